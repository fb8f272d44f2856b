/*
 * Lets a user add or change one promotional-reward deduction record for a customer and sends it to
 * the server. The caller fills _dataset, sets _nEditStatus and, for changes, _nEditREcno before
 * showing the form; Load copies the chosen row into the fields and downloads the company list.
 * Editing m1 or m2 recomputes m3 as their difference, and leaving the customer ID looks up the
 * name. The save button validates, posts a single-row table, mirrors the result into _dataset and
 * closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AccessWeb;
namespace VELRANEX
{
    /// <summary>
    /// 促销信息维护修改
    /// </summary>
    public partial class FrmReducedPromotionalEdit : formBaseBoxSaveExit
    {
        /// <summary>
        /// Its first table supplies the columns for the update row and receives the added or
        /// changed row, so the caller sees the result after the form closes.
        /// </summary>
        public DataSet _dataset = new DataSet();//促销维护表
        /// <summary>
        /// 客户信息
        /// </summary>
        public DataSet gsv_Company = new DataSet();
        /// <summary>
        /// Load and the save only act on 1 or 2; any other value fills no fields and sends nothing
        /// on save.
        /// </summary>
        public int _nEditStatus = 0;//1新增2修改
        /// <summary>
        /// Row index into _dataset.Tables[0], read only when _nEditStatus is 2.
        /// </summary>
        public int _nEditREcno = 0;
        /// <summary>
        /// Stays false until Load has filled the fields, so computed() ignores the m1 and m2
        /// changes made there and the stored m3 is shown as loaded.
        /// </summary>
        private bool loadtag = false;

        /// <summary>
        /// Holds the one table sent to the server on each save; it is emptied before each use.
        /// </summary>
        private DataSet gsv_Update = new DataSet();

        /// <summary>
        /// 初始化 促销信息维护修改 类的新实例。
        /// </summary>
        public FrmReducedPromotionalEdit()
        {
            InitializeComponent();
        }
        private void FrmReducedPromotionalEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // The plain text boxes are raised to 24 pixels to match the number boxes beside
                // them.
                promotionName.Height =  24;
                brand.Height = 24;
                memo.Height = 24;
              
                if (_nEditStatus == 1)//新增
                {
                    customerID.Text = "";
                    customerName.Text = "";
                    brand.Text = "";
                    promotionName.Text = "";
                    m1.Text = "0";
                    m2.Text = "0";
                    m3.Text = "0";
                    memo.Text = "";
                }
                if (_nEditStatus == 2)//修改
                {
                    // Every value is trimmed text from the selected row; a missing row index or
                    // column throws, and the catch below shows the message.
                    customerID.Text = _dataset.Tables[0].Rows[_nEditREcno]["company_id"].ToString().Trim();
                    customerName.Text = _dataset.Tables[0].Rows[_nEditREcno]["company_na"].ToString().Trim();
                    promotionName.Text = _dataset.Tables[0].Rows[_nEditREcno]["promotionName"].ToString().Trim();
                    m1.Text = _dataset.Tables[0].Rows[_nEditREcno]["money1"].ToString().Trim();
                    m2.Text = _dataset.Tables[0].Rows[_nEditREcno]["money2"].ToString().Trim();
                    m3.Text = _dataset.Tables[0].Rows[_nEditREcno]["money3"].ToString().Trim();
                    memo.Text = _dataset.Tables[0].Rows[_nEditREcno]["memo"].ToString().Trim();
                    // bool.Parse accepts only True or False text, in any letter case; anything
                    // else throws.
                    isVisible.Checked = bool.Parse(_dataset.Tables[0].Rows[_nEditREcno]["isVisible"].ToString().Trim());
                }
                // Set before the download, so a failed download still leaves calculation on;
                // gsv_Company then serves both customer ID lookups.
                loadtag = true;
                //客户信息
                gsv_Company = Pubvar.accWeb.DownLoadDatasForArry(AccessWeb.AccessWeb.ModeName.Database, "CompanyInfor", new string[] { }, loadState1);
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        /// <summary>
        /// 确定保存
        /// </summary>
        /// <param name="sender">事件触发源</param>
        /// <param name="e">this</param>
        private void buttonSelect1_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in field order and stop at the first failure, leaving the form
                // open.
                if (string.IsNullOrEmpty(customerID.Text.Trim()))
                {
                    Pubvar.MyMsgbox("客户编号不能为空！"); return;
                }
                if (string.IsNullOrEmpty(promotionName.Text.Trim()))
                {
                    Pubvar.MyMsgbox("促销名称不能为空！"); return;
                }
                if (string.IsNullOrEmpty(m1.Text.Trim()))
                {
                    Pubvar.MyMsgbox("应抵减金额不能为空！"); return;
                }
                if (string.IsNullOrEmpty(m2.Text.Trim()))
                {
                    Pubvar.MyMsgbox("已抵减金额不能为空！"); return;
                }
                // tdecv is only a target; each Parse checks one field, and m3, which has no empty
                // check, fails here too if it is empty.
                decimal tdecv = 0;
                try
                {
                    tdecv = decimal.Parse(m1.Text.Trim());
                    tdecv = decimal.Parse(m2.Text.Trim());
                    tdecv = decimal.Parse(m3.Text.Trim());
                }
                catch (Exception ex)
                {
                    Pubvar.MyMsgbox("金额栏位中有无效的数值字符！" + Environment.NewLine + ex.Message); return;
                }
                // Doubling single quotes keeps the ID a literal inside the Select filter, e.g. A'1
                // becomes 'A''1'.
                DataRow[] tr = gsv_Company.Tables[0].Select("company_id='" + customerID.Text.Trim().Replace("'", "''") + "'");
                if (tr.Length <= 0)
                {
                    Pubvar.MyMsgbox("客户编号在系统中不存在！"); return;
                }
                gsv_Update.Tables.Clear();
                // Clone copies the columns but no rows; the extra EditMode column is set below to
                // "1" for a new row or "2" for a change.
                DataTable dt = _dataset.Tables[0].Clone();
                dt.Columns.Add("EditMode", typeof(System.String));
                DataRow dr = dt.NewRow();
                dr["company_id"] = customerID.Text.Trim();
                dr["company_na"] = customerName.Text.Trim();
                // Brand is always sent empty, matching the hidden brand box.
                dr["Brand"] = "";
                dr["PromotionName"] = promotionName.Text.Trim();
                // These parses cannot fail on format, as the same text passed the check above.
                dr["Money1"] = decimal.Parse(m1.Text.Trim());
                dr["Money2"] = decimal.Parse(m2.Text.Trim());
                dr["Money3"] = decimal.Parse(m3.Text.Trim());
                dr["Memo"] = memo.Text.Trim();
                dr["IsVisible"] = isVisible.Checked;
                // Edit mode sends the row's own recid; a new row gets its recid from the reply.
                dr["recid"] = _nEditStatus == 2 ? int.Parse(_dataset.Tables[0].Rows[_nEditREcno]["recid"].ToString()) : 0;
                dt.Rows.Add(dr);
                gsv_Update.Tables.Add(dt);

                DataRow dr1 = null;
                if (_nEditStatus == 1)
                {
                    gsv_Update.Tables[0].Rows[0]["EditMode"] = "1";
                    // If UpDate throws, the catch shows the message and _dataset is left
                    // untouched.
                    DataSet dsResult = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.Database, "EditReducedPromotional", gsv_Update, AccessWeb.AccessWeb.UpdateValue.件, loadState1);

                    dr1 = _dataset.Tables[0].NewRow();

                    dr1["company_id"] = customerID.Text.Trim();
                    dr1["company_na"] = customerName.Text.Trim();
                    dr1["brand"] = "";
                    dr1["promotionName"] = promotionName.Text.Trim();
                    dr1["money1"] = decimal.Parse(m1.Text.Trim());
                    dr1["money2"] = decimal.Parse(m2.Text.Trim());
                    dr1["money3"] = decimal.Parse(m3.Text.Trim());
                    dr1["memo"] = memo.Text;
                    dr1["isVisible"] = isVisible.Checked;
                    // The new row's recid comes from the first row of the reply's first table.
                    dr1["recid"] = dsResult.Tables[0].Rows[0]["Recid"];
                    _dataset.Tables[0].Rows.Add(dr1);
                }
                if (_nEditStatus == 2)
                {
                    gsv_Update.Tables[0].Rows[0]["EditMode"] = "2";
                    DataSet dsResult = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.Database, "EditReducedPromotional", gsv_Update, AccessWeb.AccessWeb.UpdateValue.件, loadState1);

                    // The local row is changed in place with the values that were sent.
                    _dataset.Tables[0].Rows[_nEditREcno]["company_id"] = customerID.Text.Trim();
                    _dataset.Tables[0].Rows[_nEditREcno]["company_na"] = customerName.Text.Trim();
                    _dataset.Tables[0].Rows[_nEditREcno]["brand"] = "";
                    _dataset.Tables[0].Rows[_nEditREcno]["promotionName"] = promotionName.Text.Trim();
                    _dataset.Tables[0].Rows[_nEditREcno]["money1"] = decimal.Parse(m1.Text.Trim());
                    _dataset.Tables[0].Rows[_nEditREcno]["money2"] = decimal.Parse(m2.Text.Trim());
                    _dataset.Tables[0].Rows[_nEditREcno]["money3"] = decimal.Parse(m3.Text.Trim());
                    _dataset.Tables[0].Rows[_nEditREcno]["memo"] = memo.Text;
                    _dataset.Tables[0].Rows[_nEditREcno]["isVisible"] = isVisible.Checked;
                }
                // Reached only when every step succeeded; any exception keeps the form open.
                this.Close();
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }

        }

        /// <summary>
        /// 计算剩余
        /// </summary>
        private void computed()
        {
            if (loadtag)
            {
                // An empty field counts as 0, e.g. m1 "100" and m2 "30.5" give m3 "69.5".
                // While a field does not hold a number, m3 stays as it is and the save's check
                // reports it.
                decimal tm1, tm2;
                if (decimal.TryParse(m1.Text.Trim() == "" ? "0" : m1.Text.Trim(), out tm1) && decimal.TryParse(m2.Text.Trim() == "" ? "0" : m2.Text.Trim(), out tm2))
                    m3.Text = string.Format("{0}", tm1 - tm2);
            }
        }

        /// <summary>
        /// Both amount boxes recalculate on every text change through computed().
        /// </summary>
        private void m1_TextChanged(object sender, EventArgs e)
        {
            computed();
        }

        private void m2_TextChanged(object sender, EventArgs e)
        {
            computed();
        }
        /// <summary>
        /// 客户编号离开焦点
        /// </summary>
        /// <param name="sender">事件触发源</param>
        /// <param name="e">this</param>
        private void customerID_Leave(object sender, EventArgs e)
        {
            // Uses the same quoted filter as the save; gsv_Company must already hold the list
            // downloaded in Load.
            DataRow[] tr = gsv_Company.Tables[0].Select("company_id='" + customerID.Text.Trim().Replace("'", "''") + "'");
            if (tr.Length <= 0)
            {
                Pubvar.MyMsgbox("客户编号在系统中不存在！"); return;
            }
            // Only a match overwrites customerName; on no match it keeps its earlier text, and the
            // save's own lookup still rejects the ID.
            customerName.Text = tr[0]["company_na"].ToString();
        }

    }
}
