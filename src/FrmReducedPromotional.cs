/*
 * Lists filtered records fetched from the server in a read-only grid and lets the user export,
 * find, add, edit or delete them. Loading goes through loadState1: start(mode) leads to
 * GetServerDatas, which fills dsQuery, and DisplayDatas, which binds dsQuery to the grid; mode 0
 * runs on form load and mode 1 after the filter panel's OK. The add and edit buttons hand the same
 * dsQuery object to the edit dialog with a status and row index. Delete sends a one-row copy to
 * the server and removes the row locally only when the server reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using AccessWeb;

namespace VELRANEX
{
    public partial class FrmReducedPromotional : formBaseEditFindList
    {
        /// <summary>
        /// Replaced on every fetch and shared by display, edit and delete.
        /// </summary>
        DataSet dsQuery = new DataSet();//查询资料用
        DataSet dsCompany = new DataSet();//业务用到
        /// <summary>
        /// Passed by reference to PackParament.AddReqParament before each download and then sent as
        /// the filter conditions.
        /// </summary>
        List<SeekCondition> glv_lstCondition = new List<SeekCondition>();

        public FrmReducedPromotional()
        {
            InitializeComponent();
        }

        private void FrmReducedPromotional_Load(object sender, EventArgs e)
        {
            //加载数据
            loadState1.start(0);
        }

        private void loadState1_GetServerDatas()
        {
            try
            {
                // Modes 0 and 1 differ only in the fourth argument to AddReqParament; the download
                // call is the same. Any other mode leaves dsQuery unchanged.
                switch (loadState1.optMode)
                {
                    //装载数据
                    case 0:
                        PackParament.AddReqParament(this.Name, this.Name,filterPanel1, true, ref glv_lstCondition, true);
                        dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.account, this.Name, glv_lstCondition, loadState1);
                        break;

                    //查询数据
                    case 1:
                        PackParament.AddReqParament(this.Name, this.Name, filterPanel1, false, ref glv_lstCondition, true);
                        dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.account, this.Name, glv_lstCondition, loadState1);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("获取数据出错!" + ex.Message);
            }
        }


      
        //显示装载的数据
        private void loadState1_DisplayDatas()
        {
            try
            {
                if (loadState1.optMode == 0 || loadState1.optMode == 1)
                {
                    // Assumes the download returned at least one table; if not, the exception is
                    // caught below and shown.
                    holyesDataGridView1.CreatDataGrid(dsQuery.Tables[0].TableName.Trim(), dsQuery);
                    if (dsQuery.Tables[0].Rows.Count != 0)
                    {
                        // Moves the current position to the last row, e.g. 5 rows gives position
                        // 4; skipped on zero rows, where Count - 1 would be -1.
                        this.BindingContext[dsQuery, dsQuery.Tables[0].TableName.Trim()].Position = dsQuery.Tables[0].Rows.Count - 1;
                    }
                    holyesDataGridView1.Focus();
                    holyesDataGridView1.Refresh();
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        private void filterPanel1_ButtonOK()
        {
            loadState1.start(1);
        }

        private void toolButtonOutPut1_Click(object sender, EventArgs e)
        {
            //导出EXCEL
            if (holyesDataGridView1.Rows.Count == 0)
            {
                Pubvar.MyMsgbox("无数据导出！");
                return;
            }
            this.ToExcel(Pubvar.pUserType, this.Text, holyesDataGridView1, this.Text);
        }

        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            FindRecno(this, holyesDataGridView1);
        }

        private void toolButtonNew1_Click(object sender, EventArgs e)
        {
            //新增
            FrmReducedPromotionalEdit frmReducedPromotionalEdit = new FrmReducedPromotionalEdit();
            // Status 1 with index 0 is passed for a new record.
            frmReducedPromotionalEdit._dataset = dsQuery;
            frmReducedPromotionalEdit._nEditStatus = 1;
            frmReducedPromotionalEdit._nEditREcno = 0;
            frmReducedPromotionalEdit.ShowDialog();
        }

        private void toolButtonEdit1_Click_1(object sender, EventArgs e)
        {
            //编辑
            if (holyesDataGridView1.Rows.Count == 0)
            {
                Pubvar.MyMsgbox("无数据修改！");
                return;
            }
            // Stays 0 when no recid matches, so the dialog then opens on the first table row.
            int iRecno = 0;
            for (int i = 0; i <= dsQuery.Tables[0].Rows.Count - 1; i++)
            {
                // Matches by recid instead of grid index because the grid can be sorted
                // differently from the table; both sides are parsed as integers, so an empty or
                // non-numeric recid throws here.
                if (int.Parse(dsQuery.Tables[0].Rows[i]["recid"].ToString().Trim()) == int.Parse(holyesDataGridView1.CurrentRow.Cells["recid"].Value.ToString().Trim()))
                {
                    iRecno = i;
                    break;
                }
            }
            FrmReducedPromotionalEdit frmReducedPromotionalEdit = new FrmReducedPromotionalEdit();
            frmReducedPromotionalEdit._dataset = dsQuery;
            // Status 2 with the matched table index is passed for an edit.
            frmReducedPromotionalEdit._nEditStatus = 2;
            frmReducedPromotionalEdit._nEditREcno = iRecno;
            frmReducedPromotionalEdit.ShowDialog();
        }

        private void toolButtonDelete1_Click_1(object sender, EventArgs e)
        {
            try
            {
                //删除
                if (holyesDataGridView1.Rows.Count == 0)
                {
                    Pubvar.MyMsgbox("无数据删除！");
                    return;
                }
                DialogResult result = MessageBox.Show("确定要删除吗？", "消息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    return;
                }
                else
                {
                    DataSet dataset = new DataSet();
                    // Clone copies only the schema, and ImportRow adds the selected row with its
                    // values, so exactly one row goes to the server.
                    dataset.Tables.Add(this.dsQuery.Tables[0].Clone());
                    dataset.Tables[0].ImportRow((holyesDataGridView1.CurrentRow.DataBoundItem as DataRowView).Row);
                    DataSet tmp = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.account, "DelReducedPromotional", dataset, AccessWeb.AccessWeb.UpdateValue.optModeDelete, loadState1);
                    // Success needs a first table with a first row whose Result converts to true;
                    // otherwise the grid is left untouched.
                    if (tmp.Tables.Count > 0 && tmp.Tables[0].Rows.Count > 0 && Convert.ToBoolean(tmp.Tables[0].Rows[0]["Result"]) == true)
                    {
                        // Removing through the currency manager deletes the row from the bound
                        // table; AcceptChanges then commits it so the row is dropped instead of
                        // staying marked as deleted.
                        holyesDataGridView1.BindingContext[holyesDataGridView1.DataSource, holyesDataGridView1.DataMember].RemoveAt(holyesDataGridView1.CurrentRow.Index);
                        this.dsQuery.Tables[0].AcceptChanges();
                    }
                    holyesDataGridView1.Focus();
                    holyesDataGridView1.Refresh();
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
    }
}
