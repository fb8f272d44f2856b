/*
 * A dialog for adding or editing one customer overdue rule. The constructor starts loadState1,
 * whose GetServerDatas handler downloads the overdue-type dictionary and whose DisplayDatas
 * handler builds gsv_Update's table, fills the type combo and, in edit mode, loads row
 * gnv_EditRowNum of gsv_Original. Saving puts the entered values into a single row of gsv_Update
 * and sends it with "AddOverdueRule" or "EditOverdueRule". On a non-empty reply it copies the
 * returned values into gsv_Original and closes. The caller must supply gsv_Original, and in edit
 * mode gnv_EditMode and gnv_EditRowNum, before showing the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AccessWeb;

namespace VELRANEX
{
    public partial class FrmOverdueRuleEdit : formBaseBoxSaveExit
    {
        /// <summary>
        /// Filter list that AddReqParament fills by ref and DownLoadDatasForFilter then sends.
        /// </summary>
        private List<SeekCondition> glv_lstCondition = new List<SeekCondition>();

        /// <summary>
        /// Only Tables[0] and its DicName column are read, in loadState1_DisplayDatas.
        /// </summary>
        private DataSet gsv_OverdueType = new DataSet();              //逾期类型
        
        /// <summary>
        /// Caller-owned dataset: its Tables[0] is read in edit mode, and after a successful save a
        /// row is appended (add) or overwritten in place (edit), so it must not be null then.
        /// </summary>
        public DataSet gsv_Original = null;     //传回原始ds
        /// <summary>
        /// Gets its single table from InitUpdateStruct and holds exactly one row at each save.
        /// </summary>
        public DataSet gsv_Update = new DataSet();   //返回的修改irow

        public int gnv_EditMode = 0;   //0:新增；1：修改
        public int gnv_EditRowNum = 0; //修改时--指示编辑的是gsv_Original数据集的哪一行
        
        public FrmOverdueRuleEdit()
        {
            InitializeComponent();
            
            // The two loadState1 handlers below are attached in InitializeComponent, so this call
            // must come after it.
            this.loadState1.start(LoadState.CheckdbRelations);
        }

        //定义数据加载事件
        private void loadState1_GetServerDatas()
        {
            try
            {
                // Adds the condition ParaType = "客户逾期类型" against the Dictionary /
                // RetailOrderBelong source.
                PackParament.AddReqParament("Dictionary", "RetailOrderBelong", new SeekConditionParament("ParaType", "客户逾期类型"), ref glv_lstCondition,false);
                gsv_OverdueType = Pubvar.accWeb.DownLoadDatasForFilter( AccessWeb.AccessWeb.ModeName.Dictionary, this.Name, glv_lstCondition, this.loadState1);
            }
            catch (Exception e)
            {
                // On failure gsv_OverdueType stays an empty DataSet, so the combo later holds only
                // "全部".
                Pubvar.MyMsgbox(e.Message);
            }
        }

        //加载状态完成--界面数据初始化
        private void loadState1_DisplayDatas()
        {
            try
            {
                // Creates gsv_Update.Tables[0], which buttonSelect1_Click writes into; a second
                // call would add another table.
                InitUpdateStruct();  

                #region 绑定 逾期类型
                // "全部" is always item 0, which is what add mode selects below.
                CbxOverdueType.Items.Add("全部");
                if (gsv_OverdueType.Tables.Count > 0 && gsv_OverdueType.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow vrow in gsv_OverdueType.Tables[0].Rows)
                    {
                        CbxOverdueType.Items.Add(vrow["DicName"].ToString());
                    }
                }

                if (gnv_EditMode == 0)
                {
                    CbxOverdueType.SelectedIndex = 0;
                }
                else
                {
                    // The type cannot be changed when editing; only days and amount are editable.
                    CbxOverdueType.Enabled = false;
                    CbxOverdueType.SelectedItem = gsv_Original.Tables[0].Rows[gnv_EditRowNum]["OverdueType"].ToString();
                    TxtOverdueDays.Text = gsv_Original.Tables[0].Rows[gnv_EditRowNum]["OverdueDays"].ToString();
                    TxtOverdueMoney.Text = gsv_Original.Tables[0].Rows[gnv_EditRowNum]["OverdueMoney"].ToString();
                }
                #endregion
 
             }
            catch (Exception e)
            {
                Pubvar.MyMsgbox(e.Message);
            }

        }
        //退出
        private void buttonEsc1_Click(object sender, EventArgs e)
        {
           this.Close();
        }

        //记录保存事件
        private void buttonSelect1_Click(object sender, EventArgs e)
        {
            try
            {
                // Only emptiness is checked here; a non-numeric value makes Convert throw below,
                // and the catch shows that message.
                if (string.IsNullOrEmpty(TxtOverdueDays.Text))
                {
                    Pubvar.MyMsgbox("逾期天数不能为空");
                    return;
                }

                if (string.IsNullOrEmpty(TxtOverdueMoney.Text))
                {
                    Pubvar.MyMsgbox("逾期金额不能为空");
                    return;
                }

                // gsv_Update.Tables[0] exists only after InitUpdateStruct has run in
                // loadState1_DisplayDatas; saving before loading finishes would find no table. It is
                // emptied first, so each save sends only the values now in the dialog.
                gsv_Update.Tables[0].Clear();
                DataRow vrow = gsv_Update.Tables[0].NewRow();
                vrow["OverdueType"] = CbxOverdueType.SelectedItem.ToString();
                vrow["OverdueDays"] = Convert.ToInt32(TxtOverdueDays.Text);
                vrow["OverdueMoney"] =  Convert.ToDecimal(TxtOverdueMoney.Text);
                gsv_Update.Tables[0].Rows.Add(vrow);

                if (gnv_EditMode == 0) //增加
                {
                    // The reply must carry the stored row, including its new RecId; an empty reply
                    // leaves the dialog open with nothing added.
                    DataSet lds_AddCheck = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.CustomerOverdueRule, "AddOverdueRule", gsv_Update, AccessWeb.AccessWeb.UpdateValue.newAdd, this.loadState1);
                    if (lds_AddCheck.Tables.Count > 0 && lds_AddCheck.Tables[0].Rows.Count > 0)
                    {
                        DataRow vroworder = gsv_Original.Tables[0].NewRow();
                        vroworder["OverdueType"] = lds_AddCheck.Tables[0].Rows[0]["OverdueType"].ToString();
                        vroworder["OverdueDays"] = lds_AddCheck.Tables[0].Rows[0]["OverdueDays"].ToString();
                        vroworder["OverdueMoney"] = lds_AddCheck.Tables[0].Rows[0]["OverdueMoney"].ToString();
                        vroworder["RecId"] = lds_AddCheck.Tables[0].Rows[0]["RecId"].ToString();
                        gsv_Original.Tables[0].Rows.Add(vroworder);
                        this.Close();
                    }
                }
                else
                {
                    DataSet lds_EditCheck = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.CustomerOverdueRule, "EditOverdueRule", gsv_Update, AccessWeb.AccessWeb.UpdateValue.newAdd, this.loadState1);
                    if (lds_EditCheck.Tables.Count > 0 && lds_EditCheck.Tables[0].Rows.Count > 0)
                    {
                        // Overwrites the existing row in place, so its RecId is kept.
                        DataRow vroworder = gsv_Original.Tables[0].Rows[gnv_EditRowNum];
                        vroworder["OverdueType"] = lds_EditCheck.Tables[0].Rows[0]["OverdueType"].ToString();
                        vroworder["OverdueDays"] = lds_EditCheck.Tables[0].Rows[0]["OverdueDays"].ToString();
                        vroworder["OverdueMoney"] = lds_EditCheck.Tables[0].Rows[0]["OverdueMoney"].ToString();
                        // Marks the caller's rows as unchanged after the edit is copied in.
                        this.gsv_Original.AcceptChanges();
                        this.Close();
                    }
                }


            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }

        }


        /// <summary>
        /// Days and amount are typed int and decimal, matching the Convert calls used when saving.
        /// </summary>
        private void InitUpdateStruct()//初始化数据集gsv_Update的结构
        {
            DataTable vdt = new DataTable();
            vdt.Columns.Add("OverdueType");
            vdt.Columns.Add("OverdueDays", typeof(int));
            vdt.Columns.Add("OverdueMoney", typeof(decimal));
            this.gsv_Update.Tables.Add(vdt);
        }


        private void TxtOverdueDays_Validating(object sender, CancelEventArgs e)
        {
            // When the exit button has focus, the check is skipped so the dialog can close without
            // the warning; e.Cancel is never set, and Focus() is used instead to send the user
            // back.
            if (this.buttonEsc1.Focused)
            { }
            else
            {
                if (!ValueVerify.VerifyPositiveNum(TxtOverdueDays.Text))
                {
                    Pubvar.MyMsgbox("请输入正常的天数数值！");
                    this.TxtOverdueDays.Focus();
                }
            }
        }

        private void TxtOverdueMoney_Validating(object sender, CancelEventArgs e)
        {
            if (this.buttonEsc1.Focused)
            { }
            else
            {
                // The amount must pass ValueVerify.VerifyRightFraction with an argument of 2.
                if (!ValueVerify.VerifyRightFraction(TxtOverdueMoney.Text,2))
                {
                    Pubvar.MyMsgbox("请输入正常的金额数值！");
                    this.TxtOverdueMoney.Focus();
                }
            }
        }
    }



}
