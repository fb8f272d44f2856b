/*
 * Drives the sale budget-and-target maintenance form against a reset database seeded with two
 * salesmen, two brands, two areas, two channel groups and one stored target row. The tests then
 * check the list, adding, editing and the refusal of empty fields. Each test queues the dialog's
 * actions with Ui.Then before clicking the toolbar button that opens the dialog, because a queued
 * answer runs only when the next modal form appears. Every message shown meanwhile is recorded in
 * Ui.Messages in order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELRANEX.Tests
{
    public class SaleBudgetTargetTests
    {
        /// <summary>
        /// Opened anew by the constructor, which xUnit runs once per test, so each test must
        /// dispose it.
        /// </summary>
        readonly FrmSaleBudgetTarget form;
        /// <summary>
        /// The form's list grid, read by column name after each dialog closes.
        /// </summary>
        readonly DataGridView grid;

        public SaleBudgetTargetTests()
        {
            // Clears the tables so each test starts from exactly the rows inserted below.
            Db.Reset();
            // The single stored row, 2024-05 for salesman S2 and brand B1 with figures 5, 500, 4
            // and 400, is what the list test expects and what the edit test overwrites.
            Db.Exec(@"insert into salesman values ('S1', '张三'), ('S2', '李四');
                      insert into brand values ('B1', '甲牌'), ('B2', '乙牌');
                      insert into sale_area values ('华东'), ('华南');
                      insert into company_group values ('零售'), ('批发');
                      insert into sale_budget_target (saleyear, salemonth, ditch, sale_id, saleareaname, brand_id, targetqty, targetmoney, budgetqty, budgetmoney)
                      values ('2024', '05', '零售', 'S2', '华南', 'B1', 5, 500, 4, 400)");
            // Ui.Open clears recorded messages and queued answers and restarts the
            // dialog-answering timer before showing the form.
            form = Ui.Open(new FrmSaleBudgetTarget());
            grid = Ui.Find<DataGridView>(form, "holyesDataGridView1");
            // Waits until the seeded row is loaded; throws TimeoutException after ten seconds
            // otherwise.
            Ui.Pump(() => grid.Rows.Count == 1);
        }

        /// <summary>
        /// Selects by display text; an absent item gives IndexOf -1, which clears the selection
        /// instead of failing.
        /// </summary>
        static void Pick(Form d, string name, string item)
        {
            ComboBox box = Ui.Find<ComboBox>(d, name);
            box.SelectedIndex = box.Items.IndexOf(item);
        }

        /// <summary>
        /// Takes strings so a test can also pass empty text.
        /// </summary>
        static void Figures(Form d, string targetqty, string targetmoney, string budgetqty, string budgetmoney)
        {
            Ui.Find<TextBox>(d, "txtTargetqty").Text = targetqty;
            Ui.Find<TextBox>(d, "txtTargetmoney").Text = targetmoney;
            Ui.Find<TextBox>(d, "txtBudgetqty").Text = budgetqty;
            Ui.Find<TextBox>(d, "txtBudgetmoney").Text = budgetmoney;
        }

        [Fact]
        public void ListShowsTheStoredRows()
        {
            DataGridViewRow row = grid.Rows[0];
            // Salesman and brand appear as joined names, and the cells must match by type:
            // quantities as int and money as decimal.
            Assert.Equal(new object[] { "2024", "05", "零售", "华南", "李四", "甲牌", 5, 500m, 4, 400m },
                         new[] { "saleyear", "salemonth", "ditch", "saleareaname", "sale_name", "brand_name", "targetqty", "targetmoney", "budgetqty", "budgetmoney" }.Select(c => row.Cells[c].Value));
            form.Dispose();
        }

        [Fact]
        public void NewTargetIsStoredListedAndItsDuplicateRefused()
        {
            // Saves a new 2024-06 row, then tries a second save with the same year, month,
            // salesman and brand but other figures, which must be refused, and leaves with
            // buttonEsc1.
            Ui.Then(d =>
            {
                Ui.Find<ComboBox>(d, "txtSaleYear").Text = "2024";
                Ui.Find<ComboBox>(d, "txtSaleMonth").Text = "06";
                Pick(d, "txtSale_name", "张三"); Pick(d, "txtDitch", "批发"); Pick(d, "txtSaleAreaName", "华东"); Pick(d, "txtBrand_name", "乙牌");
                Figures(d, "10", "1000", "8", "800");
                Ui.Click(d, "buttonSelect1");
                Figures(d, "1", "1", "1", "1");
                Ui.Click(d, "buttonSelect1");
                Ui.Click(d, "buttonEsc1");
            });
            Ui.Click(form, "toolButtonNew1");
            // The order shows that the first save succeeded and the second was refused as a
            // duplicate.
            Assert.Equal(new[] { "保存成功！", "该业务员已设置当前年当前月当前品牌预算指标数据！" }, Ui.Messages);
            var stored = Db.Query("select sale_id, ditch, saleareaname, brand_id, targetqty, targetmoney, budgetqty, budgetmoney, glasstype from sale_budget_target where salemonth = '06'");
            // Exactly one June row holds the first figures, so the refused save wrote nothing;
            // glasstype gets a value although the dialog was given none.
            Assert.Equal(new object[] { "S1", "批发", "华东", "B2", 10, 1000m, 8, 800m, "光学架" }, stored.Rows.Cast<System.Data.DataRow>().Single().ItemArray);
            // The list is reloaded after the dialog closes, with the new row after the seeded one.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("乙牌", grid.Rows[1].Cells["brand_name"].Value);
            form.Dispose();
        }

        [Fact]
        public void EditChangesOnlyTheFourFigures()
        {
            bool keysLocked = false;
            Ui.Then(d =>
            {
                // Checked inside the dialog, while it is open: in edit mode the salesman and brand
                // combos must be disabled.
                keysLocked = !Ui.Find<ComboBox>(d, "txtSale_name").Enabled && !Ui.Find<ComboBox>(d, "txtBrand_name").Enabled;
                Figures(d, "6", "600", "7", "700");
                Ui.Click(d, "buttonSelect1");
            });
            Ui.Click(form, "toolButtonEdit1");
            Assert.True(keysLocked);
            Assert.Equal(new[] { "保存成功！" }, Ui.Messages);
            var stored = Db.Query("select sale_id, brand_id, targetqty, targetmoney, budgetqty, budgetmoney from sale_budget_target");
            // The key stays S2 and B1 while all four figures take 6, 600, 7 and 700.
            Assert.Equal(new object[] { "S2", "B1", 6, 600m, 7, 700m }, stored.Rows[0].ItemArray);
            Assert.Equal(700m, grid.Rows[0].Cells["budgetmoney"].Value);
            form.Dispose();
        }

        [Fact]
        public void EmptyFieldsAreRefusedOneByOne()
        {
            Ui.Then(d =>
            {
                // With nothing chosen the first click raises the salesman message; each later pick
                // fills the next required combo, so the following click meets the next check.
                Ui.Click(d, "buttonSelect1");
                Pick(d, "txtSale_name", "张三");
                Ui.Click(d, "buttonSelect1");
                Pick(d, "txtDitch", "零售");
                Ui.Click(d, "buttonSelect1");
                Pick(d, "txtSaleAreaName", "华东");
                Ui.Click(d, "buttonSelect1");
                Pick(d, "txtBrand_name", "甲牌");
                // Each box is emptied, saving is tried, then the box is set to 1, so each click
                // has exactly one empty figure.
                foreach (string box in new[] { "txtTargetmoney", "txtTargetqty", "txtBudgetmoney", "txtBudgetqty" })
                {
                    Ui.Find<TextBox>(d, box).Text = "";
                    Ui.Click(d, "buttonSelect1");
                    Ui.Find<TextBox>(d, box).Text = "1";
                }
                Ui.Click(d, "buttonEsc1");
            });
            Ui.Click(form, "toolButtonNew1");
            Assert.Equal(new[] { "请选择销售代表！", "请选择客户组！", "请选择销售区域！", "请选择品牌！",
                                 "指标金额不能为空！", "指标数量不能为空！", "预算金额不能为空！", "预算数量不能为空！" }, Ui.Messages);
            // Only the seeded row remains, as no refused save wrote a row; count(*) comes back as
            // a long.
            Assert.Equal(1L, Db.Query("select count(*) from sale_budget_target").Rows[0][0]);
            form.Dispose();
        }
    }
}
