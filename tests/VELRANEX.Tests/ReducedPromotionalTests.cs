/*
 * Tests the reduced-promotion list and its add and edit dialog. The constructor seeds two
 * promotions, opens the form and waits for both rows, since the list loads on open. Recid reads a
 * row's database key by promotion name. Select makes a named promotion the current row, and Fill
 * types customer, name and the two amounts into the dialog. The tests cover filter, add,
 * validation, edit, delete, find and export.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace VELRANEX.Tests
{
    public class ReducedPromotionalTests
    {
        readonly FrmReducedPromotional form;
        readonly DataGridView grid;

        public ReducedPromotionalTests()
        {
            Db.Reset();
            // money3 is money1 minus money2 in both rows: 100 − 30 = 70 and 50 − 0 = 50.
            Db.Exec(@"insert into company values ('1001', '甲公司'), ('1002', '乙公司');
                      insert into reduced_promotional (company_id, promotion_name, money1, money2, money3, memo)
                      values ('1001', '春节', 100, 30, 70, '首批'), ('1002', '中秋', 50, 0, 50, '')");
            form = Ui.Open(new FrmReducedPromotional());
            grid = Ui.Find<DataGridView>(form, "holyesDataGridView1");
            Ui.Pump(() => grid.Rows.Count == 2);
        }

        /// <summary>
        /// The lookup by name assumes the name is unique, which holds for the seeded rows. Rows[0]
        /// throws if no row matches.
        /// </summary>
        static int Recid(string promotion) =>
            (int)Db.Query("select recid from reduced_promotional where promotion_name = @p0", promotion).Rows[0][0];

        /// <summary>
        /// First throws if no grid row carries that promotion name.
        /// </summary>
        void Select(string promotion) =>
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["promotionName"].Value == promotion).Cells["company_id"];

        /// <summary>
        /// m3 is not set here; the tests read it afterwards, as with 80 − 20.5 showing 59.5.
        /// </summary>
        static void Fill(Form dialog, string customer, string promotion, string money1, string money2)
        {
            Ui.Find<TextBox>(dialog, "customerID").Text = customer;
            Ui.Find<TextBox>(dialog, "promotionName").Text = promotion;
            Ui.Find<TextBox>(dialog, "m1").Text = money1;
            Ui.Find<TextBox>(dialog, "m2").Text = money2;
        }

        [Fact]
        public void ListLoadsWhenTheFormOpens()
        {
            DataGridViewRow first = grid.Rows[0];
            Assert.Equal("甲公司", first.Cells["company_na"].Value);
            Assert.Equal("春节", first.Cells["promotionName"].Value);
            Assert.Equal(70m, first.Cells["money3"].Value);
            Assert.Equal(true, first.Cells["isVisible"].Value);
            Assert.Equal(Recid("春节"), first.Cells["recid"].Value);
            form.Dispose();
        }

        [Fact]
        public void FilterReloadsWithTheValuesPicked()
        {
            Ui.Click(form, "toolButtonFilter1");
            Control filter = Ui.Find<Control>(form, "filterPanel1");
            // The promotionName field in the filter panel wraps textBox1. The text 中 matches only
            // 中秋, so one row is expected.
            filter.Controls.Find("promotionName", true)[0].Controls["textBox1"].Text = "中";
            Ui.Click(filter, "buttonOK");
            Ui.Pump(() => grid.Rows.Count == 1);
            Assert.Equal("乙公司", grid.Rows[0].Cells["company_na"].Value);
            form.Dispose();
        }

        [Fact]
        public void NewRowIsStoredAndListed()
        {
            string name = null, left = null;
            Ui.Then(d =>
            {
                Fill(d, "1002", "国庆", "80", "20.5");
                left = Ui.Find<TextBox>(d, "m3").Text;
                // Focus is moved into the customer box and then out of it to the name box. The
                // test then expects customerName to show 乙公司.
                Ui.Find<TextBox>(d, "customerID").Focus();
                Ui.Settle(100);
                Ui.Find<TextBox>(d, "promotionName").Focus();
                Ui.Settle(100);
                name = Ui.Find<TextBox>(d, "customerName").Text;
                Ui.Click(d, "buttonSelect1");
            });
            Ui.Click(form, "toolButtonNew1");
            Assert.Equal("59.5", left);
            Assert.Equal("乙公司", name);
            var stored = Db.Query("select company_id, money3, recid from reduced_promotional where promotion_name = '国庆'");
            Assert.Equal(59.5m, stored.Rows[0]["money3"]);
            Assert.Equal(3, grid.Rows.Count);
            // The new grid row carries the recid the database assigned to it, so the list row and
            // the stored row match.
            Assert.Equal(stored.Rows[0]["recid"], grid.Rows[2].Cells["recid"].Value);
            form.Dispose();
        }

        [Fact]
        public void EditDialogRefusesIncompleteOrInvalidInput()
        {
            string left = null;
            Ui.Then(d =>
            {
                // Each tuple leaves one required field empty, in the order customer, promotion,
                // m1, m2. The four refusals appear in that order in the messages checked at the
                // end.
                foreach (var (customer, promotion, m1, m2) in new[] { ("", "x", "1", "1"), ("1001", "", "1", "1"), ("1001", "x", "", "1"), ("1001", "x", "1", "") })
                {
                    Fill(d, customer, promotion, m1, m2);
                    Ui.Click(d, "buttonSelect1");
                }
                // 9999 is not a seeded customer, so the fifth message is 客户编号在系统中不存在！.
                Fill(d, "9999", "x", "1", "1");
                Ui.Click(d, "buttonSelect1");
                Fill(d, "1001", "x", "1", "1");
                // With m2 set to 1.2., m3 shows 0, and the save gives the invalid-number message.
                Ui.Find<TextBox>(d, "m2").Text = "1.2.";
                left = Ui.Find<TextBox>(d, "m3").Text;
                Ui.Click(d, "buttonSelect1");
                Ui.Click(d, "buttonEsc1");
            });
            Ui.Click(form, "toolButtonNew1");
            Assert.Equal(new[] { "客户编号不能为空！", "促销名称不能为空！", "应抵减金额不能为空！", "已抵减金额不能为空！", "客户编号在系统中不存在！" }, Ui.Messages.Take(5));
            Assert.StartsWith("金额栏位中有无效的数值字符！", Ui.Messages[5]);
            Assert.Equal("0", left);
            // The count is still 2 after every refusal, so none of these attempts stored a row.
            Assert.Equal(2L, Db.Query("select count(*) from reduced_promotional").Rows[0][0]);
            form.Dispose();
        }

        [Fact]
        public void EditChangesTheStoredRowAndTheList()
        {
            Select("中秋");
            Ui.Then(d =>
            {
                Ui.Find<TextBox>(d, "promotionName").Text = "中秋节";
                Ui.Find<TextBox>(d, "m2").Text = "20";
                Ui.Click(d, "buttonSelect1");
            });
            Ui.Click(form, "toolButtonEdit1");
            // With money1 still 50, changing money2 to 20 leaves money3 at 50 − 20 = 30, both in
            // the table and in the grid.
            var stored = Db.Query("select promotion_name, money2, money3 from reduced_promotional where recid = @p0", (int)grid.CurrentRow.Cells["recid"].Value);
            Assert.Equal(new object[] { "中秋节", 20m, 30m }, stored.Rows[0].ItemArray);
            Assert.Equal("中秋节", grid.CurrentRow.Cells["promotionName"].Value);
            Assert.Equal(30m, grid.CurrentRow.Cells["money3"].Value);
            form.Dispose();
        }

        [Fact]
        public void DeleteAsksAndRemovesOnlyOnYes()
        {
            Select("春节");
            // Answering No keeps both rows. Answering Yes removes only 春节, and the confirmation
            // text is recorded both times.
            Ui.ThenPress(DialogResult.No);
            Ui.Click(form, "toolButtonDelete1");
            Assert.Equal(2, grid.Rows.Count);
            Ui.ThenPress(DialogResult.Yes);
            Ui.Click(form, "toolButtonDelete1");
            Assert.Equal(new[] { "确定要删除吗？", "确定要删除吗？" }, Ui.Messages);
            Assert.Equal("中秋", grid.Rows.Cast<DataGridViewRow>().Single().Cells["promotionName"].Value);
            Assert.Equal("中秋", Db.Query("select promotion_name from reduced_promotional").Rows.Cast<System.Data.DataRow>().Single()[0]);
            form.Dispose();
        }

        [Fact]
        public void FindMovesToTheNextRowHoldingTheText()
        {
            Select("春节");
            // Starting from 春节, searching for 乙公 moves to the next row holding that text, which is
            // 中秋 of 乙公司.
            Ui.Then(d => { Ui.Find<TextBox>(d, "textBox1").Text = "乙公"; Ui.Click(d, "buttonOK"); });
            Ui.Click(form, "toolButtonFind1");
            Assert.Equal("中秋", grid.CurrentRow.Cells["promotionName"].Value);
            form.Dispose();
        }

        [Fact]
        public void ExportWritesTheVisibleColumnsAndRows()
        {
            // A new GUID file name keeps this export apart from other tests.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            Ui.ThenFile(path);
            Ui.Click(form, "toolButtonOutPut1");
            using (var stream = File.OpenRead(path))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal(new[] { "客户", "客户名称", "促销名称", "应抵减金额", "已抵减金额", "未抵减金额", "备注", "是否显示" },
                             sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                Assert.Equal("春节", sheet.GetRow(1).GetCell(2).StringCellValue);
                // Cell 5 is 未抵减金额, written as a number rather than text.
                Assert.Equal(70, sheet.GetRow(1).GetCell(5).NumericCellValue);
                // LastRowNum is zero-based, so 2 means a header plus the two data rows.
                Assert.Equal(2, sheet.LastRowNum);
            }
            // After the table is emptied and the list refiltered, a second export finds no rows
            // and gives 无数据导出！.
            Db.Exec("delete from reduced_promotional");
            Ui.Click(form, "toolButtonFilter1");
            Ui.Click(form, "buttonOK");
            Ui.Pump(() => grid.Rows.Count == 0);
            Ui.Click(form, "toolButtonOutPut1");
            Assert.Equal(new[] { "导出成功！", "无数据导出！" }, Ui.Messages);
            form.Dispose();
        }
    }
}
