/*
 * Tests the receivables report. The constructor seeds three customers' rows for last month, opens
 * the form and queries manager 张三, which leaves two customers plus a total row in the grid. The
 * tests then check the totals, find and export, and which edited rows Save sends. Query is the
 * shared helper that reruns the filter and waits for an expected row count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELRANEX.Tests
{
    public class ReceivablesTests
    {
        readonly FrmReceivablesRept1 form;
        readonly DataGridView grid;

        /// <summary>Last month's figures of three customers; the filter's date defaults to last month's end.</summary>
        public ReceivablesTests()
        {
            // Both the year and the month come from this one value. In January, for example, it
            // gives December of the previous year.
            DateTime last = DateTime.Today.AddMonths(-1);
            Db.Reset();
            // Manager 张三 appears in the lists of 1001 and 1002 but not 1003. The query for 张三
            // therefore gives two customers plus a total: lastsale 100 + 200 = 300 and overdue0 10
            // + 20 = 30.
            Db.Exec(@"insert into company values ('1001', '甲公司'), ('1002', '乙公司'), ('1003', '丙公司');
                      insert into receivable (year, month, company_id, manager, lastsale, overdue0, ""badAccount"") values
                        (@p0, @p1, '1001', '张三,李四,', 100, 10, 1), (@p0, @p1, '1002', '张三', 200, 20, 2), (@p0, @p1, '1003', '王五,', 400, 40, 4)",
                    last.ToString("yyyy"), last.ToString("MM"));
            form = Ui.Open(new FrmReceivablesRept1());
            grid = Ui.Find<DataGridView>(form, "DataGridView1");
            Query("张三", 3);
        }

        /// <summary>Queries the report for a manager and waits for its rows.</summary>
        void Query(string manager, int rows)
        {
            Ui.Click(form, "toolButtonFilter1");
            // The manager filter is a compound control, and its text is typed into its inner
            // textBox1.
            Ui.Find<Control>(form, "manager").Controls["textBox1"].Text = manager;
            Ui.Click(form, "buttonOK");
            // The helper waits until the grid shows exactly the expected number of rows, total row
            // included.
            Ui.Pump(() => grid.Rows.Count == rows);
        }

        [Fact]
        public void LoadsTheManagersCustomersWithATotalRow()
        {
            Assert.Equal(new[] { "甲公司", "乙公司", "总计" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["company_name"].Value));
            Assert.Equal(300m, grid.Rows[2].Cells["lastsale"].Value);
            Assert.Equal(30m, grid.Rows[2].Cells["overdue0"].Value);
            form.Dispose();
        }

        [Fact]
        public void FindAndExportWorkOnTheReport()
        {
            Ui.Then(d => { Ui.Find<TextBox>(d, "textBox1").Text = "乙公"; Ui.Click(d, "buttonOK"); });
            // Searching for 乙公 must move the current row to customer 1002.
            Ui.Click(form, "toolButtonFind1");
            Assert.Equal("1002", grid.CurrentRow.Cells["company_id"].Value);
            // GetTempFileName creates a .tmp file. The export goes to that name with .xls
            // appended.
            string path = System.IO.Path.GetTempFileName() + ".xls";
            Ui.ThenFile(path);
            Ui.Click(form, "toolButtonOutput1");
            using (var stream = System.IO.File.OpenRead(path))
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                // Sheet row 3 follows the header and the two customer rows, so the total must sit
                // there.
                Assert.Equal("总计", sheet.GetRow(3).Cells.Select(c => c.ToString()).First(v => v == "总计"));
            }
            form.Dispose();
        }

        [Fact]
        public void SaveSendsOnlyTheEditedRowsAndRefusesNonNumbers()
        {
            Ui.Click(form, "toolButtonEdit1");
            // Saving straight after Edit with nothing changed gives the first message,
            // 没有数据修改，不需要保存！.
            Ui.Click(form, "toolButtonSave1");
            Ui.Click(form, "toolButtonEdit1");
            grid.CurrentCell = grid.Rows[1].Cells["badAccount"];
            grid.BeginEdit(true);
            // abc typed into the numeric badAccount cell gives the second message when the edit
            // ends. CancelEdit then drops the bad text.
            grid.EditingControl.Text = "abc";
            grid.EndEdit();
            grid.CancelEdit();
            grid.Rows[1].Cells["badAccount"].Value = 55m;
            grid.Rows[1].Cells["evaluate"].Value = "良";
            // Only row 1, customer 1002, was changed, so only that row gets 55 and 良. 1001 keeps
            // its seeded 1.
            Ui.Click(form, "toolButtonSave1");
            Assert.Equal(new[] { "没有数据修改，不需要保存！", "请输入数值型数据！", "修改成功！" }, Ui.Messages);
            var stored = Db.Query(@"select company_id, ""badAccount"", evaluate from receivable order by company_id");
            Assert.Equal(new object[] { "1001", 1m, "" }, stored.Rows[0].ItemArray);
            Assert.Equal(new object[] { "1002", 55m, "良" }, stored.Rows[1].ItemArray);

            // An edit left unsaved when a new query replaces the rows is not sent with the next save.
            Query("", 4);
            // Query with an empty manager returns all three customers plus the total, four rows in
            // all. The 差 typed into row 2 is then left unsaved when the 王五 query replaces the
            // rows.
            Ui.Click(form, "toolButtonEdit1");
            grid.Rows[2].Cells["evaluate"].Value = "差";
            Query("王五", 2);
            Ui.Click(form, "toolButtonEdit1");
            grid.Rows[0].Cells["evaluate"].Value = "优";
            Ui.Click(form, "toolButtonSave1");
            Assert.Equal("修改成功！", Ui.Messages.Last());
            // Customer 1003 ends with 优, the value saved after the second query, not the earlier
            // 差.
            Assert.Equal("优", Db.Query("select evaluate from receivable where company_id = '1003'").Rows[0][0]);
            form.Dispose();
        }
    }
}
