using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELRANEX.Tests
{
    public class BrandSaleAdvanceTests
    {
        [Fact]
        public void ShowsTargetSalesAndRateOfTheMonthsChosen()
        {
            Db.Reset();
            Db.Exec(@"insert into company values ('1001', '甲公司');
                      insert into salesman values ('S1', '张三');
                      insert into brand values ('B1', '甲牌'), ('B2', '乙牌');
                      insert into sale_budget_target (saleyear, salemonth, ditch, sale_id, saleareaname, brand_id, targetmoney)
                      values ('2024', '03', '零售', 'S1', '华东', 'B1', 1000), ('2024', '04', '零售', 'S1', '华东', 'B1', 1000),
                             ('2024', '05', '零售', 'S1', '华东', 'B1', 5000), ('2024', '04', '零售', 'S1', '华东', 'B2', 400);
                      insert into sale_line (orderdate, saleyearmonth, company_id, companygroupname, saleareaname, sale_id, brand_id, qty, amount)
                      values ('2024-03-02', '2024-03', '1001', '零售', '华东', 'S1', 'B1', 1, 700), ('2024-04-09', '2024-04', '1001', '零售', '华东', 'S1', 'B1', 2, 800),
                             ('2024-05-01', '2024-05', '1001', '零售', '华东', 'S1', 'B1', 9, 9000), ('2024-04-10', '2024-04', '1001', '批发', '华南', 'S1', 'B2', 1, 100)");
            using (var form = Ui.Open(new FrmBrandSaleAdvanceRept()))
            {
                var grid = Ui.Find<DataGridView>(form, "holyesDataGridView1");
                Ui.Click(form, "toolButtonFilter1");
                Control month = Ui.Find<Control>(form, "saleyearmonth");
                ((DateTimePicker)month.Controls["dateTimePicker1"]).Value = new System.DateTime(2024, 3, 1);
                ((DateTimePicker)month.Controls["dateTimePicker2"]).Value = new System.DateTime(2024, 4, 1);
                Ui.Click(form, "buttonOK");
                // One row per brand with a target in the chosen months.
                Ui.Pump(() => grid.Rows.Count == 2);
                // Rate is sales over target for March and April only. For 甲牌 that is 700 + 800 =
                // 1500 against 1000 + 1000 = 2000, which gives 75. May's 5000 target and 9000 sale
                // fall outside the range.
                Assert.Equal(new object[] { "甲牌", 2000m, 1500m, 75m }, new[] { "brand_name", "targetmoney", "saleamt", "rate" }.Select(c => grid.Rows[0].Cells[c].Value));
                // 乙牌's one sale is booked as 批发 in 华南, yet it still counts against its 零售 target
                // in 华东: 100 / 400 = 25.
                Assert.Equal(new object[] { "乙牌", 400m, 100m, 25m }, new[] { "brand_name", "targetmoney", "saleamt", "rate" }.Select(c => grid.Rows[1].Cells[c].Value));
            }
        }
    }
}
