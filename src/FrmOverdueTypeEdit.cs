/*
 * Lets the user pick an overdue type for one customer row and save it through a stored procedure.
 * The caller sets grv_Select before display, and the display handler reads it together with the
 * dictionary entries that the fetch handler stored in gsv_OverdueType. Saving sends a one-row
 * table built in gsv_Update. When the save returns a true Result, the chosen type is written back
 * into grv_Select so the caller's row shows it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VELRANEX
{
    public partial class FrmOverdueTypeEdit : formBaseBoxSaveExit
    {
        #region 变量定义
        /// <summary>
        /// Query conditions built by the fetch handler and passed to the dictionary download.
        /// </summary>
        List<SeekCondition> glv_lstCondition = new List<SeekCondition>();
        private DataSet gsv_OverdueType = new DataSet();
        public DataRow grv_Select = null;
        public DataSet gsv_Update = new DataSet();
        #endregion

        #region 初始化
        public FrmOverdueTypeEdit()
        {
            InitializeComponent();

            loadState1.start(0);
        }

        #endregion

        #region 基础函数
        private void loadState1_GetServerDatas()
        {
            try
            {
                #region 构筑查询字典表的条件
                // Adds a condition on ParaType so the download returns only the customer overdue
                // type entries.
                PackParament.AddReqParament("Dictionary", "RetailOrderBelong",
                                                               new SeekConditionParament("ParaType", "客户逾期类型"), ref glv_lstCondition, false);

                #endregion

                // The display handler reads this result later; if the call throws, the set stays
                // the initial empty DataSet and the combo box gets no items.
                gsv_OverdueType = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.DictionaryTypeSettingFromParaType, this.Name, glv_lstCondition, loadState1);
            }
            catch (Exception exp)
            {
                Pubvar.MyMsgbox(exp.Message);
            }
        }

        private void loadState1_DisplayDatas()
        {
            try
            {
                //初始化传回值
                InitUpdateStruct();

                // The id is kept in Tag because the save reads Company_id from there, while the
                // box only shows the name.
                TxtCust.Text = grv_Select["Company_name"].ToString();
                TxtCust.Tag = grv_Select["Company_id"].ToString();

                //逾期类型
                if (gsv_OverdueType.Tables.Count > 0 && gsv_OverdueType.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow lrv_drOverdueType in gsv_OverdueType.Tables[0].Rows)
                    {
                        CbxOverdueType.Items.Add(lrv_drOverdueType["DicName"].ToString());
                    }
                }

                // An empty stored type falls back to the first dictionary entry; otherwise the
                // stored text is selected by matching item text.
                if (string.IsNullOrEmpty(grv_Select["OverdueType"].ToString()))
                {
                    CbxOverdueType.SelectedIndex = 0;
                }
                else
                {
                    CbxOverdueType.SelectedItem = grv_Select["OverdueType"].ToString();
                }
            }
            catch (Exception exp)
            {
                Pubvar.MyMsgbox(exp.Message);
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Closes without saving, so grv_Select keeps its old value.
        /// </summary>
        private void buttonEsc1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonSelect1_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow lrv_drUpdate = null;
                // Emptied first, so each save sends only the choice now in the dialog.
                gsv_Update.Tables[0].Clear();
                lrv_drUpdate = gsv_Update.Tables[0].NewRow();
                lrv_drUpdate["Company_id"] = TxtCust.Tag.ToString();
                // SelectedItem holds the DicName text, so the value saved is the dictionary name.
                lrv_drUpdate["OverdueType"] = CbxOverdueType.SelectedItem.ToString();

                gsv_Update.Tables[0].Rows.Add(lrv_drUpdate);

                DataSet ds = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.StoreProceduce, "editCustOverdueType", gsv_Update, AccessWeb.AccessWeb.UpdateValue.execute, loadState1);

                // The dialog closes and the caller's row is updated only when a first result row
                // has a Result that converts to true; any other outcome leaves the dialog open for
                // another try.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToBoolean(ds.Tables[0].Rows[0]["Result"]))
                {
                    grv_Select["OverdueType"] = CbxOverdueType.SelectedItem.ToString();

                    this.Close();
                }
            }
            catch (Exception exp)
            {
                Pubvar.MyMsgbox(exp.Message);
            }
        }
        #endregion

        #region 数据维护
        /// <summary>
        /// 初始化Update结构
        /// </summary>
        private void InitUpdateStruct()
        {
            // The columns match the names the save writes; on the first call this table becomes
            // gsv_Update.Tables[0], which the save uses.
            DataTable ldaAdd = new DataTable();
            ldaAdd.Columns.Add("Company_id");
            ldaAdd.Columns.Add("Company_name");
            ldaAdd.Columns.Add("OverdueType");

            gsv_Update.Tables.Add(ldaAdd);
        }
        #endregion
    }
}
