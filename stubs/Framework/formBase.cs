// Stand-in for the form framework's base forms: the find and export that every form offers.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace VELRANEX
{
    public class formBase : Form
    {
        public formBase()
        {
            Font = new Font("宋体", 9F);
        }

        /// <summary>
        /// 只在 Dispose() 时释放；未释放而被回收的窗体什么也不做，因为 Mono 的 Form 此时仍会处理
        /// Owner 与版面（.NET Framework 的不会）
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) base.Dispose(disposing);
        }

        /// <summary>
        /// 关闭时放开它拥有的窗体：Mono 以当时的活动窗体为消息框的 Owner 且不释放消息框，
        /// 之后回收消息框时会把它从 Owner 移出并重排 Owner 的版面，那时已关闭的本窗体及其字体可能已被回收
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (Form owned in OwnedForms) owned.Owner = null;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// 输入查找内容，移到其后第一笔含有该内容的资料
        /// </summary>
        public void FindRecno(Form tForm, DataGridView tGrid)
        {
            string text;
            using (Form dialog = new Form { Name = "FrmFind", Text = "查找", ClientSize = new Size(260, 70), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                TextBox textBox1 = new TextBox { Name = "textBox1", Location = new Point(10, 10), Width = 240 };
                Button ok = new Button { Name = "buttonOK", Text = "查找", Location = new Point(94, 38), DialogResult = DialogResult.OK };
                Button cancel = new Button { Name = "buttonCancel", Text = "取消", Location = new Point(175, 38), DialogResult = DialogResult.Cancel };
                dialog.Controls.AddRange(new Control[] { textBox1, ok, cancel });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog(tForm) != DialogResult.OK || textBox1.Text.Trim() == "") return;
                text = textBox1.Text.Trim();
            }
            int count = tGrid.Rows.Count;
            int start = tGrid.CurrentRow == null ? -1 : tGrid.CurrentRow.Index;
            for (int i = 1; i <= count; i++)
            {
                DataGridViewRow row = tGrid.Rows[(start + i) % count];
                DataGridViewCell cell = row.Cells.Cast<DataGridViewCell>()
                    .FirstOrDefault(c => c.Visible && c.FormattedValue != null && c.FormattedValue.ToString().Contains(text));
                if (cell != null)
                {
                    tGrid.CurrentCell = cell;
                    return;
                }
            }
            Pubvar.MyMsgbox("没有找到：" + text);
        }

        /// <summary>
        /// 询问文件名，把表格中可见的栏位与资料写入 .xls：分组表头的栏位标题带其各层文字，非数值照表格所示
        /// </summary>
        public void ToExcel(string tUserType, string tUser, DataGridView tGrid, string tTitle)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel|*.xls", FileName = tTitle + ".xls" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                var columns = tGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                var rows = tGrid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow)
                    .Select(r => columns.Select(c => r.Cells[c.Index]).Select(cell => IsNumber(cell.Value) ? cell.Value : cell.FormattedValue).ToArray());
                WriteXls(dialog.FileName, tTitle, columns.Select(c => (tGrid as HolyesHeaderUnitView)?.GroupedHeaderText(c) ?? c.HeaderText).ToArray(), rows);
            }
            Pubvar.MyMsgbox("导出成功！");
        }

        /// <summary>
        /// 写一张 .xls：首行为栏位标题，数值写为数字
        /// </summary>
        public static void WriteXls(string tFileName, string tSheetName, string[] tTitles, IEnumerable<object[]> tRows)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(tSheetName) ? "Sheet1" : tSheetName);
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < tTitles.Length; i++)
                header.CreateCell(i).SetCellValue(tTitles[i]);
            int r = 1;
            foreach (object[] values in tRows)
            {
                IRow row = sheet.CreateRow(r++);
                for (int i = 0; i < values.Length; i++)
                {
                    object v = values[i];
                    if (IsNumber(v))
                        row.CreateCell(i).SetCellValue(System.Convert.ToDouble(v));
                    else
                        row.CreateCell(i).SetCellValue(v == null ? "" : v.ToString());
                }
            }
            using (FileStream fs = File.Create(tFileName))
                book.Write(fs);
        }

        private static bool IsNumber(object v)
        {
            return v is decimal || v is double || v is float || v is int || v is long || v is short;
        }
    }
}
