/*
 * Shows customer statement rows from the server in a read-only grid and opens an editor on the
 * selected one. The load, GetServerDatas and DisplayDatas handlers wired to loadState1 share the
 * dsQuery DataSet: the fetch handler fills it from the filter panel's conditions, and the display
 * handler binds it to the grid. Mode 0 starts on form load and mode 1 starts when the filter
 * panel's OK is pressed.
 */
using System;
using AccessWeb;
using static AccessWeb.AccessWeb;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VELRANEX
{
    public partial class FrmCheckAccountQuery : formBaseDefault
    {
        public FrmCheckAccountQuery()
        {
            InitializeComponent();

        }

        private void FrmCheckAccountQuery_Load(object sender, EventArgs e)
        {
            loadState1.start(0);
        }

        //从服务器取数据;
        private void loadState1_GetServerDatas()
        {
            try
            {
                // The two modes differ only in the fourth argument to AddReqParament; any other
                // optMode leaves dsQuery as it was.
                switch (loadState1.optMode)
                {
                    case 0:
                        PackParament.AddReqParament(this.Name, this.Name, filterPanel1, true, ref glv_lstCondition, true);
                        dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(ModeName.MN_CheckAccountQuery, this.Name, glv_lstCondition, loadState1);
                        break;
                    case 1:
                        PackParament.AddReqParament(this.Name, this.Name, filterPanel1, false, ref glv_lstCondition, true);
                        dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(ModeName.MN_CheckAccountQuery, this.Name, glv_lstCondition, loadState1);
                        break;
                }
            }
            catch (Exception e)
            {
                // If the download throws, dsQuery keeps its previous contents.
                MessageBox.Show("获取数据出错!" + e.Message);
            }
        }
        //显示数据
        private void loadState1_DisplayDatas()
        {
            try
            {
                //初始化DataGridView;
                this.holyesDataGridView1.CreatDataGrid(dsQuery.Tables[0].TableName.Trim(), dsQuery);
           


                // With an empty table, Count - 1 would be -1, so the position is left unset.
                if (dsQuery.Tables[0].Rows.Count != 0)
                {
                    //设置当前行;
                    this.BindingContext[dsQuery, dsQuery.Tables[0].TableName.Trim()].Position = dsQuery.Tables[0].Rows.Count - 1;
                }
                //焦点放置在DataGridView上;
                this.holyesDataGridView1.Focus();

                //重画界面;
                this.holyesDataGridView1.Refresh();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        //在查询条件面板里点确定;
        private void filterPanel1_ButtonOK()
        {
            loadState1.start(1);
        }

        private void toolButtonEdit1_Click(object sender, EventArgs e)
        {

            if (holyesDataGridView1.Rows.Count == 0)
            {
                Pubvar.MyMsgbox("无数据确认！");
                return;
            }

            // The search matches on recid instead of using the grid row index. For example, if the
            // current grid row has recid 17 and table row 3 holds recid 17, Row becomes 3. If
            // nothing matches, Row stays 0.
            int Row = 0;
            for (int i = 0; i <= dsQuery.Tables[0].Rows.Count - 1; i++)
                if (int.Parse(dsQuery.Tables[0].Rows[i]["recid"].ToString().Trim()) == int.Parse(holyesDataGridView1.CurrentRow.Cells["recid"].Value.ToString().Trim()))
                {
                    Row = i;
                    break;
                }


            FrmCheckAccountQueryEdit frmCheck = new FrmCheckAccountQueryEdit();
            // The editor gets the same DataSet object as this form, not a copy.
            frmCheck._dataset = dsQuery;
            frmCheck._nEditStatus = 2;
            frmCheck._nEditREcno = Row;
            frmCheck.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmCheck.Dispose();

        }


        private void toolButtonFind1_Click(object sender, System.EventArgs e)
        {
            this.FindRecno(this, holyesDataGridView1);
        }



    }
}
