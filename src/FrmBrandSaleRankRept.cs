/*
 * Shows per-customer sales for a brand ranking in a read-only grid, with export to Excel and
 * record search. Confirming the filter panel starts loadState1; its fetch handler turns the filter
 * choice into a condition and downloads the result into dsQuery, which its display handler then
 * binds to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AccessWeb;

namespace VELRANEX
{
    public partial class FrmBrandSaleRankRept : formBaseDefault
    {
        private SeekCondition _seekCondition = new SeekCondition();
        private List<SeekCondition> _lstCondition = new List<SeekCondition>();
        DataSet dsQuery = new DataSet();

        public FrmBrandSaleRankRept()
        {
            InitializeComponent();
        }

        private void FrmBrandSaleRankRept_Load(object sender, EventArgs e)
        {
            holyesDataGridView1.initDataGrid("");
        }

        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            FindRecno(this, holyesDataGridView1);
        }

        private void filterPanel1_ButtonOK_Click()
        {
            loadState1.start(0);
            // Brings the loading indicator in front of the grid so it stays visible while data
            // loads.
            loadState1.BringToFront();
        }

        private void toolButtonOutput1_Click(object sender, EventArgs e)
        {
            ToExcel(Pubvar.pUserType, Pubvar.pUserId, holyesDataGridView1,this.Text);
        }

        private void loadState1_GetServerDatas()
        {
            try
            {
                // Cleared first so repeated queries send only the current filter, not conditions
                // from earlier runs.
                _lstCondition.Clear();

                this._seekCondition = filterPanel1.getChooseValue20();
                // The form's name tags both the condition's Name and its TableName.
                this._seekCondition.Name = this.Name;
                this._seekCondition.TableName = this.Name;
                this._lstCondition.Add(this._seekCondition);

                this.dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.BrandSaleRankRept, this.Name, _lstCondition, loadState1);
            }
            catch (Exception ex2)
            {

                // On failure dsQuery is emptied, so the display step shows no rows of an earlier
                // query as the result of this one.
                this.dsQuery.Clear();
                Pubvar.MyMsgbox(ex2.Message);
            }
        }

        private void loadState1_DisplayDatas()
        {
            try
            {
                // Binds dsQuery as it stands: the latest download, or the emptied set after a
                // failed fetch.
                holyesDataGridView1.CreatDataGrid(dsQuery);
            }
            catch (Exception ex3)
            {
                Pubvar.MyMsgbox(ex3.Message);
            }
        }
    }
}
