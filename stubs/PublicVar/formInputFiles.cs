// Stand-in for the spreadsheet import dialog: the user picks an .xls (read with NPOI), its rows are
// shown under the titles the caller names, and 导入 hands each row to importRow and shows its answer
// ("1," taken, "0,reason" refused) against the row.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using VELRANEX;

namespace PublicVar
{
    public class formInputFiles : formBase
    {
        public delegate string importRowHandler(DataGridViewRow row);
        public event importRowHandler importRow;

        private readonly string[] titles;
        private readonly DataGridView dataGridView1 = new DataGridView { Name = "dataGridView1", Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true };
        private readonly Button buttonOpen = new Button { Name = "buttonOpen", Text = "选择文件", Size = new Size(90, 28), Location = new Point(8, 6) };
        private readonly Button buttonImport = new Button { Name = "buttonImport", Text = "导入", Size = new Size(90, 28), Location = new Point(106, 6) };

        public formInputFiles(string[] tTitles)
        {
            titles = tTitles;
            Text = "导入";
            ClientSize = new Size(800, 480);
            StartPosition = FormStartPosition.CenterParent;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 40 };
            top.Controls.AddRange(new Control[] { buttonOpen, buttonImport });
            Controls.Add(dataGridView1);
            Controls.Add(top);
            buttonOpen.Click += buttonOpen_Click;
            buttonImport.Click += buttonImport_Click;
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel|*.xls" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    dataGridView1.DataSource = Read(dialog.FileName);
                }
                catch (Exception ex)
                {
                    Pubvar.MyMsgbox(ex.Message);
                }
            }
        }

        /// <summary>
        /// 读第一张工作表：首行为栏位标题，须含每个欲导入的栏位
        /// </summary>
        private DataTable Read(string tFileName)
        {
            ISheet sheet;
            using (FileStream fs = File.OpenRead(tFileName))
                sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            DataFormatter formatter = new DataFormatter();
            IRow header = sheet.GetRow(0);
            var columns = header.Cells.ToDictionary(c => formatter.FormatCellValue(c).Trim(), c => c.ColumnIndex);
            string missing = titles.FirstOrDefault(t => !columns.ContainsKey(t));
            if (missing != null) throw new Exception("文件中没有栏位：" + missing);
            DataTable table = new DataTable();
            foreach (string title in titles) table.Columns.Add(title);
            table.Columns.Add("导入结果");
            for (int r = 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                table.Rows.Add(titles.Select(t => (object)formatter.FormatCellValue(row.GetCell(columns[t]))).ToArray());
            }
            return table;
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                string answer = importRow?.Invoke(row) ?? "";
                string[] parts = answer.Split(new[] { ',' }, 2);
                row.Cells["导入结果"].Value = parts[0] == "1" ? "成功" : "失败：" + (parts.Length > 1 ? parts[1] : answer);
            }
        }
    }
}
