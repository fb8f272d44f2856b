// Stand-in for the table export dialog: asks for a file name and writes the table it is given to an
// .xls (NPOI), column names as the first row.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VELRANEX
{
    public class FrmDateExpExcelNpoi : formBase
    {
        private readonly DataTable table;
        private readonly string title;

        public FrmDateExpExcelNpoi(DataTable tTable, string tType, string tTitle, int tCount)
        {
            table = tTable;
            title = tTitle;
            Text = "导出";
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel|*.xls", FileName = (string.IsNullOrEmpty(title) ? "导出" : title) + ".xls" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    formBase.WriteXls(dialog.FileName, title, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray(),
                                      table.Rows.Cast<DataRow>().Select(r => r.ItemArray));
                    Pubvar.MyMsgbox("导出成功！");
                }
            }
            Close();
        }
    }
}
