/*
 * Lists monthly target and budget rows in a read-only grid, and opens an edit dialog on the same
 * data. Load starts loadState1 in mode 0, and confirming the filter starts it in mode 1.
 * GetServerDatas packs the filter values into glv_lstCondition, downloads the main table and
 * merges four lookup tables into it. Only after all of that succeeds does it replace dsQuery,
 * which DisplayDatas then binds to the grid by the first table's name. New and Edit hand dsQuery,
 * an edit status and a row index to FrmSaleBudgetTargetEdit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VELRANEX
{
    /// <summary>
    /// 业务员销售指标预算：按月维护各业务员、客户组、区域、品牌的指标与预算
    /// </summary>
    public partial class FrmSaleBudgetTarget : formBaseEditFindList
    {
        DataSet dsQuery = new DataSet();//查询资料及编辑用的下拉资料
        /// <summary>
        /// This list is passed by ref to PackParament.AddReqParament, so the download uses whatever
        /// that call leaves in it.
        /// </summary>
        List<SeekCondition> glv_lstCondition = new List<SeekCondition>();

        public FrmSaleBudgetTarget()
        {
            InitializeComponent();
        }

        private void FrmSaleBudgetTarget_Load(object sender, EventArgs e)
        {
            loadState1.start(0);
        }

        private void loadState1_GetServerDatas()
        {
            try
            {
                // Mode 0 loads with the filter's initial values, mode 1 with the values picked.
                PackParament.AddReqParament(this.Name, this.Name, filterPanel1, loadState1.optMode == 0, ref glv_lstCondition, true);
                // The main query is fetched before the merges. Merge appends new tables after it,
                // so the query result stays Tables[0], which the display and edit code index.
                DataSet ds = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.Frmdbpubselect, this.Name, glv_lstCondition, loadState1);
                // The edit form reads these lookup tables by name from the same DataSet.
                foreach (string name in new[] { "FrmSale", "FrmBrand", "FrmArea", "FrmCompanyGroup" })
                {
                    ds.Merge(Pubvar.accWeb.DownLoadDatasForArry(AccessWeb.AccessWeb.ModeName.Frmdbpubselect, name, new string[] { }, loadState1));
                }
                // dsQuery is assigned only here, so any failure above leaves the previous data set
                // in place for display and editing.
                dsQuery = ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show("获取数据出错!" + ex.Message);
            }
        }

        private void loadState1_DisplayDatas()
        {
            try
            {
                // If no load has ever succeeded, dsQuery is still the empty initial DataSet.
                // Tables[0] then throws, and the error is shown as a message.
                holyesDataGridView1.CreatDataGrid(dsQuery.Tables[0].TableName, dsQuery);
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        private void filterPanel1_ButtonOK()
        {
            loadState1.start(1);
        }

        private void toolButtonOutPut1_Click(object sender, EventArgs e)
        {
            if (holyesDataGridView1.Rows.Count == 0)
            {
                Pubvar.MyMsgbox("无数据导出！");
                return;
            }
            this.ToExcel(Pubvar.pUserType, Pubvar.pUserId, holyesDataGridView1, this.Text);
        }

        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            FindRecno(this, holyesDataGridView1);
        }

        private void toolButtonNew1_Click(object sender, EventArgs e)
        {
            // Status 1 opens the dialog for a new record. The row argument is 0 whatever is
            // selected.
            ShowEdit(1, 0);
        }

        /// <summary>
        /// Edit passes status 2 and the selected row's index in Tables[0]. For example, if the grid
        /// is sorted so that the first row shown is table row 5, the index passed is 5, not 0.
        /// </summary>
        private void toolButtonEdit1_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, such as before the first load or after
            // a filter that matched nothing.
            if (holyesDataGridView1.CurrentRow == null)
            {
                Pubvar.MyMsgbox("无数据修改！");
                return;
            }
            // The grid may be sorted, so the table row is taken from the bound item.
            ShowEdit(2, dsQuery.Tables[0].Rows.IndexOf(((DataRowView)holyesDataGridView1.CurrentRow.DataBoundItem).Row));
        }

        /// <summary>
        /// This opens the dialog modally and does not reload the grid after it closes.
        /// </summary>
        private void ShowEdit(int tEditStatus, int tRecno)
        {
            FrmSaleBudgetTargetEdit frmEdit = new FrmSaleBudgetTargetEdit();
            frmEdit.getDsBudgetTarget = dsQuery;
            frmEdit._nEditStatus = tEditStatus;
            frmEdit._nEditREcno = tRecno;
            frmEdit.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here once the
            // dialog returns.
            frmEdit.Dispose();
        }
    }
}
