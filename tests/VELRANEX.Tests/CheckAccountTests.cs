using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELRANEX.Tests
{
    public class CheckAccountTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so every test gets its own form, grid and
        /// folder.
        /// </summary>
        readonly FrmCheckAccount form;
        readonly DataGridView grid;
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        /// <summary>Two customers; the list is queried for last month, the month the upload defaults to.</summary>
        public CheckAccountTests()
        {
            Db.Reset();
            Db.Exec(@"insert into company values ('1001', '甲公司'), ('1002', '乙公司');
                      insert into check_account (company_id, ""AccountYearMonth"", filename) values ('1001', '2020-01', 'old.pdf')");
            Directory.CreateDirectory(folder);
            // The user type is a static, so it carries over between tests and is set again here.
            Pubvar.pUserType = "财务";
            form = Ui.Open(new FrmCheckAccount());
            grid = Ui.Find<DataGridView>(form, "holyesDataGridView1");
            // The form's own loading has to finish before the filter is opened.
            Ui.Settle(500);
            Ui.Click(form, "toolButtonFilter1");
            Ui.Click(form, "buttonOK");
            // The first query has bound when the grid has a data source.
            Ui.Pump(() => grid.DataSource != null);
        }

        string MakeFile(string name, byte[] bytes)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>
        /// Opens the upload panel, answers the file dialog with the path, then starts the upload.
        /// Each call adds one "上傳成功！".
        /// </summary>
        void Upload(string path)
        {
            Ui.Click(form, "toolButtonNew2");
            Ui.ThenFile(path);
            Ui.Click(form, "toolButton1");
            Ui.Click(form, "tsbStartDts");
        }

        [Fact]
        public void UploadStoresEachFileForTheCustomerInItsNameAndDownloadGivesItBack()
        {
            // Starting with no file picked gives "请选择要上传的文件！". A path that does not exist gives
            // "文件不存在！".
            Ui.Click(form, "toolButtonNew2");
            Ui.Click(form, "tsbStartDts");
            Ui.Find<TextBox>(form, "txtDtsFile").Text = Path.Combine(folder, "none.pdf");
            Ui.Click(form, "tsbStartDts");
            byte[] pdf = { 37, 80, 68, 70, 0, 1, 2, 255 };
            // The customer is taken from the code at the start of the file name, 1002 here.
            Ui.ThenFile(MakeFile("1002-2024-乙公司.pdf", pdf));
            Ui.Click(form, "toolButton1");
            // The file dialog opened again and cancelled keeps the file picked.
            Ui.ThenPress(DialogResult.Cancel);
            Ui.Settle(200);
            Ui.Click(form, "toolButton1");
            Ui.Click(form, "tsbStartDts");
            Assert.Equal(new[] { "请选择要上传的文件！", "文件不存在！", "上傳成功！" }, Ui.Messages);
            var stored = Db.Query(@"select company_id, ""AccountYearMonth"", ""objFile"" from check_account where filename <> 'old.pdf'");
            // The stored month is last month, the upload's default, and the bytes come back
            // unchanged.
            Assert.Equal(new object[] { "1002", DateTime.Today.AddMonths(-1).ToString("yyyy-MM"), pdf }, stored.Rows[0].ItemArray);
            // Only the new row is listed, because the query covers last month and old.pdf is from
            // 2020-01.
            Assert.Equal("1002", grid.Rows.Cast<DataGridViewRow>().Single().Cells["company_id"].Value);

            // Download is done under the other user type.
            Pubvar.pUserType = "业务";
            grid.Rows[0].Selected = true;
            string saved = Path.Combine(folder, "saved");
            Ui.ThenFile(saved);
            Ui.Click(form, "toolButtonOutPut2");
            // The download adds ".pdf" to the path chosen in the dialog.
            Assert.Equal(pdf, File.ReadAllBytes(saved + ".pdf"));
            form.Dispose();
        }

        [Fact]
        public void DeleteTakesOneSelectedRow()
        {
            Upload(MakeFile("1001-a.xlsx", new byte[] { 1 }));
            Upload(MakeFile("1002-b.xlsx", new byte[] { 2 }));
            Upload(MakeFile("1002-c.xlsx", new byte[] { 3 }));
            // A new query brings all three uploads into the grid before rows are selected.
            Ui.Click(form, "toolButtonFilter1");
            Ui.Click(form, "buttonOK");
            Ui.Settle(800);
            grid.ClearSelection();
            Ui.Click(form, "toolButtonDelete1");
            grid.Rows[0].Selected = true;
            grid.Rows[1].Selected = true;
            Ui.Click(form, "toolButtonDelete1");
            // Deselecting row 0 leaves exactly one row, so the delete goes on to its confirmation.
            grid.Rows[0].Selected = false;
            Ui.ThenPress(DialogResult.Yes);
            Ui.Click(form, "toolButtonDelete1");
            // The row after the one deleted goes next.
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Ui.ThenPress(DialogResult.Yes);
            Ui.Click(form, "toolButtonDelete1");
            Assert.Equal(new[] { "上傳成功！", "上傳成功！", "上傳成功！", "请选择一条要删除的记录 !", "单次只能选择一条记录做删除操作 !", "确定要删除吗？", "删除成功", "确定要删除吗？", "删除成功" }, Ui.Messages);
            Assert.Equal("1001-a.xlsx", Db.Query("select filename from check_account where filename <> 'old.pdf'").Rows.Cast<System.Data.DataRow>().Single()[0]);
            Assert.Equal("1001-a.xlsx", grid.Rows.Cast<DataGridViewRow>().Single().Cells["filename"].Value);
            form.Dispose();
        }

        [Fact]
        public void MailStepNeedsTheFinanceAudit()
        {
            Upload(MakeFile("1001-a.xlsx", new byte[] { 1 }));
            grid.Rows[0].Selected = true;
            // Before the finance audit, the mail step is refused and the status stays unchanged.
            Ui.Click(form, "toolButtonEdit2");
            // Yes answers the audit's confirmation on the next click.
            Ui.ThenPress(DialogResult.Yes);
            Ui.Click(form, "toolButtonEdit3");
            Assert.Equal("财务已审核", Db.Query("select status from check_account where filename <> 'old.pdf'").Rows[0][0]);
            Ui.Click(form, "toolButtonEdit2");
            Assert.Equal(new[] { "上傳成功！", "财务已审核过的档案才能做此操作 ！", "请确认是否要审核这份文档", "审核成功", "操作成功" }, Ui.Messages);
            Assert.Equal("邮件待发送", Db.Query("select status from check_account where filename <> 'old.pdf'").Rows[0][0]);
            Assert.Equal("邮件待发送", grid.Rows[0].Cells["status"].Value);
            form.Dispose();
        }

        [Fact]
        public void PdfIsFetchedByTheSwappedNameAndAMissingOneIsTold()
        {
            byte[] pdf = { 37, 80, 68, 70, 9 };
            Upload(MakeFile("1001-c.xlsx", new byte[] { 7 }));
            Upload(MakeFile("1001-c.pdf", pdf));
            Upload(MakeFile("1002-d.xlsx", new byte[] { 8 }));
            // Rows 0 and 2 are the two .xlsx uploads. Only 1001-c has a PDF of the same stem;
            // 1002-d has none, hence the middle message.
            foreach (int row in new[] { 0, 2 })
            {
                grid.ClearSelection();
                grid.Rows[row].Selected = true;
                Ui.Then(d =>
                {
                    // The save dialog's controls are found by kind. The two-entry list takes its
                    // second type, and the editable box takes the file name.
                    Ui.All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDownList && c.Items.Count == 2).SelectedIndex = 1;
                    Ui.All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.Combine(folder, "got" + row);
                    Ui.All(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                });
                Ui.Click(form, "toolButtonOutPut2");
            }
            Assert.Equal(pdf, File.ReadAllBytes(Path.Combine(folder, "got0.pdf")));
            // The first three messages are the uploads'.
            Assert.Equal(new[] { "下载完成", "选择的档案还没有对应的PDF文档", "下载完成" }, Ui.Messages.Skip(3));

            // 查看PDF writes the statement's PDF under its own name; opening it is the desktop's part,
            // which this Mono refuses.
            string viewed = Path.Combine(Directory.GetCurrentDirectory(), "1001-c.pdf");
            // Deleting it first means the assertion can only pass on a fresh write.
            File.Delete(viewed);
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            // The file is written before the viewer is launched, so the launch error can be
            // ignored.
            try { Ui.Click(form, "toolButtonFind3"); } catch (System.ComponentModel.Win32Exception) { }
            Assert.Equal(pdf, File.ReadAllBytes(viewed));
            form.Dispose();
        }
    }
}
