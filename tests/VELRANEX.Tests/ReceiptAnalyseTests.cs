/*
 * Tests the receipt analysis form. The constructor resets the database, seeds two customers and
 * their analysis rows, creates a private temp folder and opens the form. Load runs the filter and
 * waits for the two customer rows plus a total row. Write builds .xls input sheets, and Import
 * drives the import dialog and collects each row's result text. Each test disposes the form
 * itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace VELRANEX.Tests
{
    public class ReceiptAnalyseTests
    {
        readonly FrmReceiptAnalyse form;
        /// <summary>
        /// A new GUID folder is made for each test instance, so files from different tests never
        /// collide.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// Last and Laster hold the previous month and the month before it as two digits plus 月.
        /// For example, in March they are 02月 and 01月. They are computed once, when the class is
        /// first used, and serve as column titles in the import sheets.
        /// </summary>
        static readonly string Last = DateTime.Now.AddMonths(-1).ToString("MM") + "月", Laster = DateTime.Now.AddMonths(-2).ToString("MM") + "月";

        public ReceiptAnalyseTests()
        {
            Db.Reset();
            // The totals row checked later sums these values. sale04 is 500 + 700 = 1200, and
            // curunreceivables is 40 + 2 = 42. Customer 1001 starts with 100 in each of its four
            // overdue bands.
            Db.Exec(@"insert into company values ('1001', '甲公司'), ('1002', '乙公司');
                      insert into receipt_analyse (company_id, ""OverdueType"", sale04, overdue0, overdue1, overdue2, overdue3, ""OverdeSum"", curunreceivables, ""CloseAccount"", ""DangerousType"")
                      values ('1001', '其他', 500, 100, 100, 100, 100, 10000, 40, '否', '是'), ('1002', '宝岛', 700, 0, 0, 0, 0, 0, 2, '', '')");
            Directory.CreateDirectory(folder);
            form = Ui.Open(new FrmReceiptAnalyse());
        }

        DataGridView Load()
        {
            var grid = Ui.Find<DataGridView>(form, "DataGridView1");
            Ui.Click(form, "toolButtonFilter1");
            Ui.Click(form, "buttonOK");
            // Three rows are expected: the two seeded customers and the 总计 row.
            Ui.Pump(() => grid.Rows.Count == 3);
            return grid;
        }

        /// <summary>Picks the file in the import dialog, imports it and gives each row's answer.</summary>
        string[] Import(string button, string file)
        {
            string[] answers = null;
            Ui.Then(d =>
            {
                Ui.ThenFile(file);
                Ui.Click(d, "buttonOpen");
                Ui.Click(d, "buttonImport");
                // 导入结果 holds the per-row outcome, either 成功 or a message starting with 失败.
                answers = Ui.Find<DataGridView>(d, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["导入结果"].Value).ToArray();
                d.Close();
            });
            Ui.Click(form, button);
            return answers;
        }

        static void Write(string file, string[] titles, params string[][] rows)
        {
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // Each row array is paired with its index, so titles go to sheet row 0 and data rows
            // follow from row 1. Every cell is written as a string.
            foreach (var (values, r) in new[] { titles }.Concat(rows).Select((v, i) => (v, i)))
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < values.Length; c++) row.CreateCell(c).SetCellValue(values[c]);
            }
            using (var fs = File.Create(file)) book.Write(fs);
        }

        [Fact]
        public void AnalysisLoadsWithATotalRowAndExports()
        {
            var grid = Load();
            Assert.Equal("总计", grid.Rows[2].Cells["company_name"].Value);
            Assert.Equal(1200m, grid.Rows[2].Cells["sale04"].Value);
            Assert.Equal(42m, grid.Rows[2].Cells["curunreceivables"].Value);
            string file = Path.Combine(folder, "out.xls");
            Ui.ThenFile(file);
            Ui.ThenPress(DialogResult.Yes);
            Ui.Click(form, "toolButtonOutPut3");
            // The export is read as plain text lines split on tabs. Four lines means a header, the
            // two customers and the total row.
            string[] lines = File.ReadAllLines(file);
            Assert.Contains("客户名称", lines[0].Split('\t'));
            Assert.Equal(4, lines.Length);
            form.Dispose();
        }

        [Fact]
        public void ReceiptImportPaysTheOldestBandsFirstAndTellsEachRow()
        {
            string file = Path.Combine(folder, "receipt.xls");
            // Row one pays 250 for 1001 as a small customer, with Y under the older month and N
            // under the last one. Row two has no customer code, and row three gives a non-numeric
            // amount.
            Write(file, new[] { "客户代码", "分类", "小客户", "本月已收款", "收到对账单日期", Laster, Last },
                  new[] { "1001", "其他", "小客户", "250", "2026-12-01", "Y", "N" },
                  new[] { "", "其他", "", "1", "", "", "" },
                  new[] { "1002", "宝岛", "", "abc", "", "", "" });
            string[] answers = Import("btnUp", file);
            Assert.Equal("成功", answers[0]);
            Assert.Equal("失败：客户代号不能为空！", answers[1]);
            Assert.StartsWith("失败：", answers[2]);
            var stored = Db.Query(@"select curreceivables, overdue0, overdue1, overdue2, overdue3, ""OverdeSum"", is_rec_account_file, ""CloseAccount"", ""DangerousType""
                                    from receipt_analyse where company_id = '1001'");
            // The 250 paid clears overdue3 from 100 to 0 and overdue2 from 100 to 0, then cuts
            // overdue1 from 100 to 50. overdue0 stays at 100, so the remaining sum is 100 + 50 =
            // 150. CloseAccount and DangerousType keep their seeded 否 and 是.
            Assert.Equal(new object[] { 250m, 100m, 50m, 0m, 0m, 150m, true, "否", "是" }, stored.Rows[0].ItemArray);
            // A small customer with any amount over 30 days is flagged, and the list shows it.
            var grid = Load();
            // Only the first customer, 1001, is flagged 重点逾期. The second row's cell stays blank.
            Assert.Equal(new object[] { "重点逾期", "" }, new[] { 0, 1 }.Select(i => grid.Rows[i].Cells["empLast"].Value));
            form.Dispose();
        }

        [Fact]
        public void TemplateHoldsTheBasicTitlesAndABasicImportStoresTheRow()
        {
            string template = Path.Combine(folder, "template.xls");
            Ui.Then(exportForm => { });
            Ui.ThenFile(template);
            // The designer hides the template button.
            Ui.Find<Button>(form, "toolButtonNew2").Visible = true;
            Ui.Click(form, "toolButtonNew2");
            string[] titles;
            using (var fs = File.OpenRead(template))
                titles = new HSSFWorkbook(fs).GetSheetAt(0).GetRow(0).Cells.Select(c => c.StringCellValue).ToArray();
            // The exported template header must have 46 titles.
            Assert.Equal(46, titles.Length);
            string[] texts = { "小客户", "收到对账单日期", Laster, Last, "重点逾期", "关户", "危险客户" };
            // Builds one data row for the template: customer code 1002, category K客户, blank in
            // every text column, and 10 in every other column.
            string[] row = titles.Select(t => t == "客户代码" ? "1002" : t == "分类" ? "K客户" : texts.Contains(t) ? "" : "10").ToArray();
            string file = Path.Combine(folder, "basic.xls");
            Write(file, titles, row);
            Assert.Equal(new[] { "成功" }, Import("toolButtonNew1", file));
            var stored = Db.Query(@"select ""OverdueType"", sale04, receivables03, ""OverdeSum"" from receipt_analyse where company_id = '1002'");
            // Every numeric column carries 10, yet OverdeSum is expected as 40, not 10.
            Assert.Equal(new object[] { "K客户", 10m, 10m, 40m }, stored.Rows[0].ItemArray);
            form.Dispose();
        }
    }
}
