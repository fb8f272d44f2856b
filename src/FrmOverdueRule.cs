/*
 * Shows the overdue rules in a read-only grid and lets the user add, edit, delete, find and export
 * them. Loading goes through loadState1: Load calls start(0), and the GetServerDatas handler
 * downloads the data into gsv_OverdueRule before the DisplayDatas handler binds it to the grid.
 * Add and edit pass that same DataSet to a modal FrmOverdueRuleEdit, with gnv_EditMode set to 0 or
 * 1, so any changes it makes go into the table behind the grid. Delete sends one row to the server
 * and removes it locally only if the reply reports success.
 */
using System;
using System.Windows.Forms;
using System.Data;
using AccessWeb;


namespace VELRANEX
{
    /// <summary>
    /// 逾期规则
    /// </summary>
    public partial class FrmOverdueRule : formBaseExit
    {
        public FrmOverdueRule()
        {
            InitializeComponent();
        }

        private void FrmOverdueRule_Load(object sender, EventArgs e)
        {
            try
            {
                // Errors raised while starting the load are shown in a message box instead of
                // being thrown from the Load event.
                this.loadState1.start(0);//启用进度条
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        /// <summary>
        /// 响应主窗体载入进度事件，从服务器下载数据
        /// </summary>
        private void loadState1_GetServerDatas()
        {
            try
            {
                this.gsv_OverdueRule = (Pubvar.accWeb.DownLoadDatasForArry(AccessWeb.AccessWeb.ModeName.Test, "FrmOverdueRule", new string[] { }, this.loadState1));


            }
            catch (Exception ex)
            {
                // Setting optMode to -1 sends loadState1_DisplayDatas to its default branch, so
                // the grid is not rebuilt from a failed download.
                this.loadState1.optMode = -1;
                Pubvar.MyMsgbox(ex.Message);
            }
        }
        /// <summary>
        /// 响应主窗体载入进度事件，显示数据到窗口
        /// </summary>
        private void loadState1_DisplayDatas()
        {
            try
            {
                switch (this.loadState1.optMode)
                {
                    case 0:
                        // CreatDataGrid runs only while optMode is still 0, which is the value
                        // Load passes to start.
                        this.HolyesDataGridView1.CreatDataGrid(gsv_OverdueRule);
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

       

        /// <summary>
        /// 修改按钮点击时做相应的操作，一般为弹出修改模态窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolButtonEdit1_Click(object sender, EventArgs e)
        {
            if (this.HolyesDataGridView1.CurrentRow == null)
                return;

            try
            {
                //原始数据中修改行号
                int lnv_EditRowNum = 0;
                //求出编辑行数在原始数据中的行数
                for (int i = 0; i <= this.gsv_OverdueRule.Tables[0].Rows.Count - 1; i++)
                {
                    // Both sides are trimmed and parsed as integers, so a RecId that is not
                    // numeric throws here and is reported by the catch below.
                    if (int.Parse(this.gsv_OverdueRule.Tables[0].Rows[i]["RecId"].ToString().Trim()) == int.Parse(this.HolyesDataGridView1.CurrentRow.Cells["RecId"].Value.ToString().Trim()))
                    {
                        lnv_EditRowNum = i;
                        break;
                    }
                }

                FrmOverdueRuleEdit lfv_OverdueRuleEdit = new FrmOverdueRuleEdit();
                // The form is given the live DataSet rather than a copy, so changes it makes to
                // that table affect this grid directly.
                lfv_OverdueRuleEdit.gsv_Original = this.gsv_OverdueRule;
                lfv_OverdueRuleEdit.gnv_EditRowNum = lnv_EditRowNum;
                lfv_OverdueRuleEdit.gnv_EditMode = 1;
                lfv_OverdueRuleEdit.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once the modal loop returns.
                lfv_OverdueRuleEdit.Dispose();


            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }
        
        /// <summary>
        /// 查找按钮点击时做相应的操作，一般为弹出查找模态窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            FindRecno(this, HolyesDataGridView1);
        }

        /// <summary>
        /// 导出按钮点击时做相应的操作，一般为把dataGridView中的数据导出到其他格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolButtonOutPut1_Click(object sender, EventArgs e)
        {
            // Tables.Count is checked first, so Tables[0] is never read on a DataSet that has no
            // table, for example after a failed download.
            if (this.gsv_OverdueRule.Tables.Count <= 0 || this.gsv_OverdueRule.Tables[0].Rows.Count == 0)
            {
                Pubvar.MyMsgbox("无数据导出！");
            }

            else
                this.ToExcel(Pubvar.pUserType, this.Text, this.HolyesDataGridView1, this.Text);
        }

        /// <summary>
        /// 新增按钮点击时做相应的操作，一般为弹出添加模态窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolButtonNew1_Click(object sender, EventArgs e)
        {
            try
            {
                FrmOverdueRuleEdit lfv_OverdueRuleEdit = new FrmOverdueRuleEdit();
                lfv_OverdueRuleEdit.gsv_Original = this.gsv_OverdueRule;
                // Mode 0 opens the edit form for a new record, so no row number is passed.
                lfv_OverdueRuleEdit.gnv_EditMode = 0;
                lfv_OverdueRuleEdit.ShowDialog();
                lfv_OverdueRuleEdit.Dispose();
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }
        /// <summary>
        /// 删除按钮点击时做相应的操作，一般为向服务器发送删除命令并从数据源中删除当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolButtonDelete1_Click(object sender, EventArgs e)
        {
            if (this.gsv_OverdueRule.Tables.Count <= 0 || this.gsv_OverdueRule.Tables[0].Rows.Count == 0)
            {
                Pubvar.MyMsgbox("无数据删除！");
                return;
            }
            //确认删除
            DialogResult result = MessageBox.Show("确定要删除吗？", "消息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            // Only an explicit No cancels, and the dialog offers no other choice.
            if (result == DialogResult.No)
            {
                return;
            }

            try
            {
                DataSet myTable = new DataSet();
                // Clone copies only the schema; ImportRow then adds the current grid row with its
                // values, so the request holds just that one row.
                myTable.Tables.Add(gsv_OverdueRule.Tables[0].Clone());
                myTable.Tables[0].ImportRow((this.HolyesDataGridView1.CurrentRow.DataBoundItem as DataRowView).Row);
                DataSet ds = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.Test, "DelOverdueRule", myTable, AccessWeb.AccessWeb.UpdateValue.Delete,loadState1);
                // The local row is removed only if the reply has a table whose first row has a
                // Result value of true; otherwise the grid stays unchanged.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0&& Convert.ToBoolean(ds.Tables[0].Rows[0]["Result"]))
                {
                    //删除本地表中的数据
                    this.HolyesDataGridView1.BindingContext[this.HolyesDataGridView1.DataSource, this.HolyesDataGridView1.DataMember].RemoveAt(this.HolyesDataGridView1.CurrentRow.Index);
                    // Removing the row through the binding manager deletes it from the DataTable,
                    // and AcceptChanges commits that deletion so the table holds no pending
                    // change.
                    this.gsv_OverdueRule.Tables[0].AcceptChanges();
                    
                    
                }
            }

            catch (Exception ex)
            {
                // Exceptions from the server call or the local removal end up here.
                Pubvar.MyMsgbox(ex.Message.Trim());
            }
        }
    }

}
