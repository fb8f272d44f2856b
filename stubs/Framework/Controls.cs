// Stand-in for the form framework's plain controls.
using System.Windows.Forms;

namespace VELRANEX
{
    public class HolyesLabel : Label { }

    public class HolyesTextBox : TextBox { }

    public class HolyesComboBox : ComboBox { }

    public class HolyesNumTextBox : TextBox
    {
        /// <summary>
        /// 只允许输入整数；否则也可输入小数点与负号
        /// </summary>
        public bool IntegerOnly { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (IntegerOnly || (e.KeyChar != '.' && e.KeyChar != '-')))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public class HolyesDataGridView : DataGridView
    {
        public string Alias { get; set; }
        public bool IsCopyToRAM { get; set; }
        public bool IsEnableCopyMenu { get; set; }

        /// <summary>
        /// 绑定数据集的第一张表
        /// </summary>
        /// <summary>
        /// 清空资料，准备绑定
        /// </summary>
        public void initDataGrid(string tMember = "")
        {
            AllowUserToAddRows = false;
            DataSource = null;
        }

        public void CreatDataGrid(System.Data.DataSet tDataSet)
        {
            CreatDataGrid(tDataSet.Tables[0].TableName, tDataSet);
        }

        /// <summary>
        /// 绑定数据集中名为 tMember 的表；设计器中的列按 DataPropertyName 绑定
        /// </summary>
        public void CreatDataGrid(string tMember, System.Data.DataSet tDataSet)
        {
            AutoGenerateColumns = Columns.Count == 0;
            DataSource = tDataSet;
            DataMember = tMember;
        }
    }
}
