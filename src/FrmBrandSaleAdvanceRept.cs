/*
 * Shows per-brand report rows in a read-only grid. Confirming the filter starts loadState1 in mode
 * 0 and brings it to the front. Its GetServerDatas handler turns the filter values into one
 * condition and downloads the result into dsQuery. Its DisplayDatas handler binds whatever dsQuery
 * then holds to the grid. Find and Export work only on the rows already shown in the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace VELRANEX
{
    /// <summary>
    /// 品牌销售进度：所选月份各品牌的指标、实际销售与达成率
    /// </summary>
    public partial class FrmBrandSaleAdvanceRept : formBaseDefault
    {
        private SeekCondition _seekCondition = new SeekCondition();
        private List<SeekCondition> _lstCondition = new List<SeekCondition>();
        /// <summary>
        /// Written by loadState1_GetServerDatas and read by loadState1_DisplayDatas. If a download
        /// throws, the assignment never happens, so the next display rebinds the previous result.
        /// </summary>
        DataSet dsQuery = new DataSet();

        public FrmBrandSaleAdvanceRept()
        {
            InitializeComponent();
        }

        private void FrmBrandSaleAdvanceRept_Load(object sender, EventArgs e)
        {
            // Load only clears the grid. Nothing is fetched until the filter's OK button is
            // pressed, since that handler holds this form's only call to start.
            holyesDataGridView1.initDataGrid("");
        }

        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            FindRecno(this, holyesDataGridView1);
        }

        private void filterPanel1_ButtonOK_Click()
        {
            loadState1.start(0);
            loadState1.BringToFront();
        }

        private void toolButtonOutput1_Click(object sender, EventArgs e)
        {
            // The designer turns off the new-row placeholder, so a count of zero means there are
            // no data rows at all.
            if (holyesDataGridView1.Rows.Count == 0)
            {
                Pubvar.MyMsgbox("无数据导出！");
                return;
            }
            ToExcel(Pubvar.pUserType, Pubvar.pUserId, holyesDataGridView1, this.Text);
        }

        private void loadState1_GetServerDatas()
        {
            try
            {
                // The list is cleared first so that each request carries only the condition read
                // just below, not those of earlier searches.
                _lstCondition.Clear();
                this._seekCondition = filterPanel1.getChooseValue20();
                // Name and TableName both take the form name, which is also the tName passed in
                // the download request below.
                this._seekCondition.Name = this.Name;
                this._seekCondition.TableName = this.Name;
                this._lstCondition.Add(this._seekCondition);
                this.dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.BrandSaleRankRept, this.Name, _lstCondition, loadState1);
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        private void loadState1_DisplayDatas()
        {
            try
            {
                holyesDataGridView1.CreatDataGrid(dsQuery);
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }
    }
}
