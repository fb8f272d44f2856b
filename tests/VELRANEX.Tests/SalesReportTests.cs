/*
 * Checks seven sales report forms against the sale lines and monthly targets and budgets seeded by
 * the constructor. Each test goes through Query, which opens the form, sets a two-picker date
 * range on one filter field and presses OK. Grid rows are then compared by column name through
 * Cells. ExportedRow answers the export's save dialog with a temporary .xls path and reads one row
 * back with NPOI. The last test adds a line in the current month to reach the confirmation asked
 * before loading an incomplete month.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELRANEX.Tests
{
    /// <summary>
    /// The sales reports against three sales lines and three months of targets and budgets in
    /// March to May 2024, and one line in June that no range below takes.
    /// </summary>
    public class SalesReportTests
    {
        /// <summary>
        /// From March to May, company 1001 (S1, retail, east) sold 10+5 pieces for 1000+500, and
        /// 1002 (S2) sold 20 pieces for 3000. SO3 is ordered in April but audited and booked in
        /// May, which the date-field test relies on.
        /// </summary>
        public SalesReportTests()
        {
            Db.Reset();
            Db.Exec(@"insert into company values ('1001', '甲公司'), ('1002', '乙公司');
                      insert into salesman values ('S1', '张三'), ('S2', '李四');
                      insert into brand values ('B1', '甲牌'), ('B2', '乙牌');
                      insert into sale_line (orderdate, fauditdate, saleyearmonth, company_id, companygroupname, saleareaname, sale_id, brand_id, orderslno, qty, amount) values
                        ('2024-03-05', '2024-03-06', '2024-03', '1001', '零售', '华东', 'S1', 'B1', 'SO1', 10, 1000),
                        ('2024-04-10', '2024-04-12', '2024-04', '1001', '零售', '华东', 'S1', 'B2', 'SO2', 5, 500),
                        ('2024-04-20', '2024-05-02', '2024-05', '1002', '批发', '华南', 'S2', 'B1', 'SO3', 20, 3000),
                        ('2024-06-01', '2024-06-01', '2024-06', '1002', '批发', '华南', 'S2', 'B1', 'SO4', 7, 700);
                      insert into sale_budget_target (saleyear, salemonth, ditch, sale_id, saleareaname, brand_id, targetqty, targetmoney, budgetqty, budgetmoney) values
                        ('2024', '03', '零售', 'S1', '华东', 'B1', 8, 900, 12, 1100),
                        ('2024', '04', '零售', 'S1', '华东', 'B2', 5, 400, 6, 600),
                        ('2024', '05', '批发', 'S2', '华南', 'B1', 25, 2500, 20, 2800)");
        }

        /// <summary>Opens the form, sets the filter's range and presses OK.</summary>
        static DataGridView Query(Form form, string field, DateTime start, DateTime end, string gridName = "holyesDataGridView1")
        {
            // Ui.Open clears Ui.Messages and the answer queue, so a test must queue answers only
            // after Query returns.
            Ui.Open(form);
            Ui.Click(form, "toolButtonFilter1");
            Control row = Ui.Find<Control>(form, field);
            // Each filter field holds a start picker, whose Checked state switches the condition
            // on, and an end picker.
            var first = (DateTimePicker)row.Controls["dateTimePicker1"];
            first.Checked = true;
            first.Value = start;
            ((DateTimePicker)row.Controls["dateTimePicker2"]).Value = end;
            Ui.Click(form, "buttonOK");
            // A fixed wait rather than a condition, since the expected row count differs per
            // report.
            Ui.Settle(800);
            return Ui.Find<DataGridView>(form, gridName);
        }

        /// <summary>
        /// Values come back boxed as the grid holds them, so expected arrays must use the same
        /// types: long, int, decimal or string.
        /// </summary>
        static object[] Cells(DataGridViewRow row, params string[] columns) => columns.Select(c => row.Cells[c].Value).ToArray();

        /// <summary>Exports the report and reads back the row of the file as text.</summary>
        static string[] ExportedRow(Form form, int row)
        {
            // A new file name for each export, so an old file is never read back.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xls");
            // Queued before the click, so the save dialog opened by the export gets this path
            // typed in and its Save button pressed.
            Ui.ThenFile(path);
            Ui.Click(form, "toolButtonOutput1");
            using (var stream = System.IO.File.OpenRead(path))
                return new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0).GetRow(row).Cells.Select(c => c.ToString()).ToArray();
        }

        [Fact]
        public void BrandSaleRankListsCompaniesByAmountSold()
        {
            using (var form = new FrmBrandSaleRankRept())
            {
                // The range takes year-months 2024-03 to 2024-05. 1002 has 3000 against 1001's
                // 1500, so it ranks first; summed quantities come back as long.
                var grid = Query(form, "saleyearmonth", new DateTime(2024, 3, 1), new DateTime(2024, 5, 1));
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(new object[] { "1002", "乙公司", 20L, 3000m }, Cells(grid.Rows[0], "company_id", "company_name", "saleqty", "saleamt"));
                Assert.Equal(new object[] { "1001", "甲公司", 15L, 1500m }, Cells(grid.Rows[1], "company_id", "company_name", "saleqty", "saleamt"));
            }
        }

        [Fact]
        public void CompanySaleAnalyseTakesTheOrderOrAuditDatesChosen()
        {
            using (var form = new FrmCompanySaleAnalyseRept())
            {
                // By order date, April holds SO2 (04-10) and SO3 (04-20), although SO3 was audited
                // in May.
                var grid = Query(form, "orderdate", new DateTime(2024, 4, 1), new DateTime(2024, 4, 30));
                Assert.Equal(new[] { "SO2", "SO3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["orderslno"].Value));
                Ui.Click(form, "toolButtonFilter1");
                ((DateTimePicker)Ui.Find<Control>(form, "orderdate").Controls["dateTimePicker1"]).Checked = false;
                Control audit = Ui.Find<Control>(form, "fauditdate");
                ((DateTimePicker)audit.Controls["dateTimePicker1"]).Checked = true;
                ((DateTimePicker)audit.Controls["dateTimePicker1"]).Value = new DateTime(2024, 5, 1);
                ((DateTimePicker)audit.Controls["dateTimePicker2"]).Value = new DateTime(2024, 5, 31);
                Ui.Click(form, "buttonOK");
                // Waits until the grid holds only SO3, the single line audited in May.
                Ui.Pump(() => grid.Rows.Count == 1);
                Assert.Equal(new object[] { "SO3", "乙公司", "甲牌", 20 }, Cells(grid.Rows[0], "orderslno", "company_name", "brand_name", "orderqty"));
                // Row 1 is the first data row under the header; its third cell is the audit date
                // as text.
                Assert.Equal("2024-05-02", ExportedRow(form, 1)[2]);
            }
        }

        [Fact]
        public void SaleTargetListsTheMonthlyTargetsOfTheRangeAndNames()
        {
            using (var form = new FrmSaleTarget())
            {
                // April to May takes the targets of months 04 and 05; March's target falls
                // outside.
                var grid = Query(form, "saleyearmonth", new DateTime(2024, 4, 1), new DateTime(2024, 5, 1));
                Assert.Equal(new[] { "04", "05" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["salemonth"].Value));
                Ui.Click(form, "toolButtonFilter1");
                // One character of a name is enough to narrow the list to S2's May target.
                Ui.Find<Control>(form, "sale_name").Controls["textBox1"].Text = "李";
                Ui.Click(form, "buttonOK");
                Ui.Pump(() => grid.Rows.Count == 1);
                Assert.Equal(new object[] { "2024", "05", "甲牌", "批发", "华南", "李四", 25, 2500m },
                             Cells(grid.Rows[0], "saleyear", "salemonth", "brand_name", "companygroupname", "saleareaname", "sale_name", "targetqty", "targetmoney"));
            }
        }

        /// <summary>A brand name padded with spaces, and an amount budget or target with cents.</summary>
        const string PaddedBrandAndCents = "update brand set brand_name = '乙牌  ' where brand_id = 'B2'; update sale_budget_target set budgetmoney = 1100.5, targetmoney = 900.5 where salemonth = '03'";

        [Fact]
        public void SaleBrandBudgetShowsBudgetAgainstActualPerBrand()
        {
            // The padded brand name must still yield columns such as 乙牌budget, and the cents make
            // the rates round to two decimals.
            Db.Exec(PaddedBrandAndCents);
            using (var form = new FrmSaleBrandBudgetRept())
            {
                var grid = Query(form, "saleyearmonth", new DateTime(2024, 3, 1), new DateTime(2024, 5, 1));
                // There is a quantity row and an amount row for each channel and salesman pair.
                Assert.Equal(4, grid.Rows.Count);
                // Retail S1 quantities: 10 sold against budget 12 is 83.33%, 5 against 6 is
                // 83.33%, and the subtotal 15 against 18 is also 83.33%.
                Assert.Equal(new object[] { "零售", "张三", "数量", 12m, 10m, "83.33%", 6m, 5m, "83.33%", 18m, 15m, "83.33%" },
                             Cells(grid.Rows[2], "companygroupname", "sale_name", "itemname", "甲牌budget", "甲牌act", "甲牌rate", "乙牌budget", "乙牌act", "乙牌rate", "subtotalbudget", "subtotalact", "subtotalrate"));
                // Amounts with cents: 1000/1100.5 gives 90.87%, and the subtotal 1500/(1100.5+600)
                // = 1500/1700.5 gives 88.21%.
                Assert.Equal(new object[] { "金额", 1100.5m, 1000m, "90.87%", 1700.5m, 1500m, "88.21%" },
                             Cells(grid.Rows[3], "itemname", "甲牌budget", "甲牌act", "甲牌rate", "subtotalbudget", "subtotalact", "subtotalrate"));
                // In the export's header row the subtotal columns come before the per-brand
                // columns.
                Assert.Equal(new[] { "渠道", "销售区域", "销售人员", "类别", "小计 预算", "小计 实际", "小计 进度", "甲牌 预算", "甲牌 实际", "甲牌 进度", "乙牌 预算", "乙牌 实际", "乙牌 进度" },
                             ExportedRow(form, 0));
            }
        }

        [Fact]
        public void SaleBrandTargetShowsTargetAgainstActualPerBrand()
        {
            Db.Exec(PaddedBrandAndCents);
            using (var form = new FrmSaleBrandTargetRept())
            {
                var grid = Query(form, "saleyearmonth", new DateTime(2024, 3, 1), new DateTime(2024, 5, 1));
                Assert.Equal(4, grid.Rows.Count);
                // Wholesale S2: 20 sold against target 25 shows "80.0%", while a brand with no
                // target shows 0, 0 and the rate "0".
                Assert.Equal(new object[] { "批发", "李四", "数量", 25m, 20m, "80.0%", 0m, 0m, "0" },
                             Cells(grid.Rows[0], "companygroupname", "sale_name", "itemname", "甲牌target", "甲牌act", "甲牌rate", "乙牌target", "乙牌act", "乙牌rate"));
                // Retail S1 amounts: 1000/900.5 gives 111.05%, and the subtotal 1500/(900.5+400)
                // gives 115.34%.
                Assert.Equal(new object[] { "金额", 900.5m, 1000m, "111.05%", 1300.5m, 1500m, "115.34%" },
                             Cells(grid.Rows[3], "itemname", "甲牌target", "甲牌act", "甲牌rate", "subtotaltarget", "subtotalact", "subtotalrate"));
            }
        }

        /// <summary>
        /// Shared by both difference reports, which differ only in whether sales are set against
        /// budget or target.
        /// </summary>
        static readonly string[] DiffeColumns = { "ditch", "brand_name", "saleareaname", "sale_name", "actsaleqty", "targetqty", "budgetqty", "budgetdiffeqty", "actsalemny", "targetmoney", "budgetmoney", "budgetdiffemny" };

        [Fact]
        public void BudgetDiffeShowsSalesLessBudget()
        {
            using (var form = new FrmBudgetDiffeRept())
            {
                var grid = Query(form, "saleyearmonth", new DateTime(2024, 3, 1), new DateTime(2024, 5, 1));
                // There is one row per channel, brand, area and salesman combination from March to
                // May.
                Assert.Equal(3, grid.Rows.Count);
                // Wholesale B1: 20 sold less budget 20 gives 0, and 3000 less 2800 gives 200.
                Assert.Equal(new object[] { "批发", "甲牌", "华南", "李四", 20, 25, 20, 0, 3000m, 2500m, 2800m, 200m }, Cells(grid.Rows[0], DiffeColumns));
                // Retail B1 in March: 10 less budget 12 gives -2, and 1000 less 1100 gives -100.
                Assert.Equal(new object[] { "零售", "甲牌", "华东", "张三", 10, 8, 12, -2, 1000m, 900m, 1100m, -100m }, Cells(grid.Rows[2], DiffeColumns));
            }
        }

        [Fact]
        public void TargetDiffeShowsSalesLessTarget()
        {
            using (var form = new FrmTargetDiffeRept())
            {
                // April to May leaves out the March line and its target.
                var grid = Query(form, "saleyearmonth", new DateTime(2024, 4, 1), new DateTime(2024, 5, 1));
                Assert.Equal(2, grid.Rows.Count);
                // Differences use the target: 20 less 25 is -5 and 3000 less 2500 is 500, while
                // the budget columns are still shown.
                Assert.Equal(new object[] { "批发", "甲牌", "华南", "李四", 20, 25, 20, -5, 3000m, 2500m, 2800m, 500m }, Cells(grid.Rows[0], DiffeColumns));
                // Retail B2: 5 less target 5 is 0, and 500 less 400 is 100.
                Assert.Equal(new object[] { "零售", "乙牌", "华东", "张三", 5, 5, 6, 0, 500m, 400m, 600m, 100m }, Cells(grid.Rows[1], DiffeColumns));
            }
        }

        [Fact]
        public void RangeTouchingTheCurrentMonthAsksFirstAndNoKeepsTheGrid()
        {
            // The first day of the current month, the month the reports treat as incomplete.
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The date and its yyyy-MM text are bound as parameters; this line has no audit date
            // or order number.
            Db.Exec("insert into sale_line (orderdate, saleyearmonth, company_id, companygroupname, saleareaname, sale_id, brand_id, qty, amount) values (@p0, @p1, '1001', '零售', '华东', 'S1', 'B1', 1, 10)",
                    month, month.ToString("yyyy-MM"));
            using (var form = new FrmBudgetDiffeRept())
            {
                // A March-to-May range asks nothing and loads three rows.
                var grid = Query(form, "saleyearmonth", new DateTime(2024, 3, 1), new DateTime(2024, 5, 1));
                Assert.Equal(3, grid.Rows.Count);
                Ui.Click(form, "toolButtonFilter1");
                Control row = Ui.Find<Control>(form, "saleyearmonth");
                ((DateTimePicker)row.Controls["dateTimePicker1"]).Value = month;
                ((DateTimePicker)row.Controls["dateTimePicker2"]).Value = month;
                // Queued after Query's Open, which would clear it, and before OK, so the
                // confirmation box gets No.
                Ui.ThenPress(DialogResult.No);
                Ui.Click(form, "buttonOK");
                // Waits for the box, then pumps further so that any reload would have finished
                // before the grid is read.
                Ui.Pump(() => Ui.Messages.Count == 1);
                Ui.Settle(500);
                Assert.Equal("当月数据不完整,是否继续?", Ui.Messages[0]);
                // Answering No keeps the earlier rows instead of loading.
                Assert.Equal(3, grid.Rows.Count);
                // Yes loads the current-month range, whose only line is the one inserted above.
                Ui.ThenPress(DialogResult.Yes);
                Ui.Click(form, "toolButtonFilter1");
                Ui.Click(form, "buttonOK");
                Ui.Pump(() => grid.Rows.Count == 1);
                Assert.Equal(1, grid.Rows[0].Cells["actsaleqty"].Value);
            }
            // The other month reports ask the same of a range that ends in this month.
            foreach (Form form in new Form[] { new FrmSaleBrandBudgetRept(), new FrmSaleBrandTargetRept(), new FrmTargetDiffeRept() })
                using (form)
                {
                    // No answer is queued, so Ui's default presses OK on the message box; since
                    // Query's Open clears Messages, each form records just its one question.
                    Query(form, "saleyearmonth", month.AddMonths(-1), month);
                    Assert.Equal(new[] { "当月数据不完整,是否继续?" }, Ui.Messages);
                }
        }
    }
}
