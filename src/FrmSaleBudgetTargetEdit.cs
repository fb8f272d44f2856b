/*
 * Adds or edits one salesperson budget-and-target record for a year and month, choosing the mode
 * from _nEditStatus (1 adds, anything else edits row _nEditREcno of the records table). Before the
 * form loads, the caller fills getDsBudgetTarget with the records table at index 0 and the lookup
 * tables FrmSale, FrmBrand, FrmArea and FrmCompanyGroup. Load copies the lookups into dsQuery and
 * fills the drop-downs from them in row order, so a combo's SelectedIndex is also the dsQuery row
 * index. The confirm handler validates the inputs, uploads a one-row copy of the records table
 * through Pubvar.accWeb.UpDate and, on success, mirrors the change into the caller's table. When
 * loadState1's optMode is 0, its two handlers repeat the lookup copy and the form fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace VELRANEX
{
    public partial class FrmSaleBudgetTargetEdit : formBaseBoxSaveExit
    {

        /// <summary>
        /// The setter keeps the caller's DataSet reference rather than a copy, so rows the confirm
        /// handler adds or changes in Tables[0] appear in the caller's own table. The four lookup
        /// tables must exist by name before Load runs: Tables["name"] returns null for a missing
        /// table, so the Copy call throws and Load shows only the error message.
        /// </summary>
        public DataSet getDsBudgetTarget
        {
            get { return this._dsBudgetTarget; }
            set { this._dsBudgetTarget = value; }
        }

        public DataTable dtSale
        {
            get { return this._dtSale; }
            set { this._dtSale = value; }
        }

        public DataTable dtBrand
        {
            get { return this._dtBrand; }
            set { this._dtBrand = value; }
        }

        DataTable _dtSale;

        DataTable _dtBrand;

        /// <summary>
        /// Starts empty and has none of the tables Load needs, so the caller must assign
        /// getDsBudgetTarget before showing the form.
        /// </summary>
        DataSet _dsBudgetTarget = new DataSet();

        SeekCondition _seekCondition = new SeekCondition();

        List<SeekCondition> _lstCondition = new List<SeekCondition>();

        /// <summary>
        /// 查询数据集
        /// </summary>
        DataSet dsQuery = new DataSet();

        /// <summary>
        /// 上传数据集
        /// </summary>
        DataSet dsUpLoadData = new DataSet();

        /// <summary>
        /// 父窗体编辑状态用于赋值 0为查看 1为增加 2为编辑
        /// </summary>
        public int _nEditStatus = 0;

        /// <summary>
        /// 子窗体编辑项的行号编辑状态用于赋值
        /// </summary>
        public int _nEditREcno = 0;

        /// <summary>
        /// 父窗体名称
        /// </summary>
        public string _cFrmName = "FrmSaleBudgetTarget";

        /// <summary>
        /// Receives the new record after a successful add and is appended to the caller's records
        /// table, so the parent list shows the entry without another server query.
        /// </summary>
        DataRow AddRow = null;

        int nRecId = 0;

        /// <summary>
        /// Holds the rows matched by the duplicate check in add mode. A non-empty result stops the
        /// save.
        /// </summary>
        DataRow[] drArry = null;

        public FrmSaleBudgetTargetEdit()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Fills the drop-downs first and only then sets their Text. Every combo is a DropDownList,
        /// so an assigned Text takes effect only when it matches an existing item.
        /// </summary>
        private void FrmSaleBudgetTargetEdit_Load(object sender, EventArgs e)
        {
            try
            {
                #region //下拉框赋值

                // Offers the years from 2014 through five years after the current year, written
                // with four digits. For example, in 2025 this adds 2014 to 2030, which is 17
                // items, and includes the current year that add mode selects below.
                for (int i = 2014; i <= DateTime.Today.Year + 5; i++)
                {
                    this.txtSaleYear.Items.Add(i.ToString("D4"));
                }

                // Months are padded to two digits ("01" to "12"), so
                // DateTime.Now.Month.ToString("D2") and stored salemonth values in that form match
                // an item.
                for (int i = 1; i <= 12; i++)
                {
                    this.txtSaleMonth.Items.Add(i.ToString("D2"));
                }

                // Adds copies rather than the caller's tables because a DataTable can belong to
                // only one DataSet at a time. Adding the originals would throw an
                // ArgumentException.
                dsQuery.Tables.Add(_dsBudgetTarget.Tables["FrmSale"].Copy());
                dsQuery.Tables.Add(_dsBudgetTarget.Tables["FrmBrand"].Copy());
                dsQuery.Tables.Add(_dsBudgetTarget.Tables["FrmArea"].Copy());
                dsQuery.Tables.Add(_dsBudgetTarget.Tables["FrmCompanyGroup"].Copy());

                // Inserts each name at position i, following FrmSale row order, so
                // txtSale_name.SelectedIndex equals the FrmSale row index. The confirm handler
                // depends on this to read sale_id.
                for (int i = 0; i < dsQuery.Tables["FrmSale"].Rows.Count; i++)
                {
                    txtSale_name.Items.Insert(i, dsQuery.Tables["FrmSale"].Rows[i]["sale_name"].ToString());
                }

                // Brand names are inserted in the same row order, so txtBrand_name.SelectedIndex
                // picks the brand_id row in the confirm handler.
                for (int i = 0; i < dsQuery.Tables["FrmBrand"].Rows.Count; i++)
                {
                    txtBrand_name.Items.Insert(i, dsQuery.Tables["FrmBrand"].Rows[i]["brand_name"].ToString());
                }

                // The confirm handler reads only the text of the area and customer-group combos,
                // so these two lists need no index-to-row mapping.
                for (int i = 0; i < dsQuery.Tables["FrmArea"].Rows.Count; i++)
                {
                    txtSaleAreaName.Items.Add(dsQuery.Tables["FrmArea"].Rows[i]["beat_name"].ToString());
                }

                for (int i = 0; i < dsQuery.Tables["FrmCompanyGroup"].Rows.Count; i++)
                {
                    txtDitch.Items.Add(dsQuery.Tables["FrmCompanyGroup"].Rows[i]["Cumtype"].ToString());
                }

                #endregion

                // In add mode, year and month default to today and the four amounts start at zero.
                // Salesperson, group, area and brand stay unselected, so the confirm checks force
                // the user to pick each one.
                if (this._nEditStatus == 1)           //增加
                {
                    this.txtSaleYear.Text = DateTime.Now.Year.ToString("D4");
                    this.txtSaleMonth.Text = DateTime.Now.Month.ToString("D2");
                    this.txtTargetmoney.Text = "0";
                    this.txtTargetqty.Text = "0";
                    this.txtBudgetmoney.Text = "0";
                    this.txtBudgetqty.Text = "0";
                }
                else//编辑
                {

                    // Every status other than 1, including 0, takes this path and reads row
                    // _nEditREcno of table 0. That index must be within the table's row count, or
                    // the indexer throws and the catch below shows the message.
                    this.txtSaleYear.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["saleyear"].ToString().Trim();
                    this.txtSaleMonth.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["salemonth"].ToString().Trim();
                    this.txtSale_name.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["sale_name"].ToString().Trim();
                    this.txtDitch.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["ditch"].ToString().Trim();
                    this.txtSaleAreaName.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["saleareaname"].ToString().Trim();
                    this.txtBrand_name.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["brand_name"].ToString().Trim();
                    
                    // The identifying fields are locked because an edit writes back only the four
                    // amounts to the local row. The key values are still sent to the server from
                    // these controls.
                    this.txtSaleYear.Enabled = false;
                    this.txtSaleMonth.Enabled = false;
                    this.txtSale_name.Enabled = false;
                    this.txtDitch.Enabled = false;
                    this.txtBrand_name.Enabled = false;
                    this.txtSaleAreaName.Enabled = false;
                  
                    this.txtSaleMonth.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["salemonth"].ToString().Trim();
                    this.txtTargetmoney.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["targetmoney"].ToString().Trim();
                    this.txtTargetqty.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["targetqty"].ToString().Trim();
                    this.txtBudgetmoney.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["budgetmoney"].ToString().Trim();
                    this.txtBudgetqty.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["budgetqty"].ToString().Trim();

                }

                this.txtTargetmoney.Focus();
            }
            catch (Exception ex)
            {
                // An exception leaves the form open with whatever had been filled before it, and
                // shows only the message text.
                Pubvar.MyMsgbox(ex.Message );
            }
        }


        /// <summary>
        /// 从服务器获取数据
        /// </summary>
        private void loadState1_GetServerDatas()
        {
            try
            {
                // When loadState1's optMode is 0, copies the four lookup tables into dsQuery again
                // for loadState1_DisplayDatas to read. Any failure is shown as a message instead
                // of being raised.
                if (loadState1.optMode == 0)//查询状态
                {
                    dsQuery.Tables.Add(_dsBudgetTarget.Tables["FrmSale"].Copy());
                    dsQuery.Tables.Add(_dsBudgetTarget.Tables["FrmBrand"].Copy());
                    dsQuery.Tables.Add(_dsBudgetTarget.Tables["FrmArea"].Copy());
                    dsQuery.Tables.Add(_dsBudgetTarget.Tables["FrmCompanyGroup"].Copy());
                }
            }
            catch (Exception err)
            {
                Pubvar.MyMsgbox(err.Message);
            }
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void loadState1_DisplayDatas()
        {
            try
            {
                // When optMode is 0, fills the lists and fields by the same rules as Load. The
                // name and brand combos use Insert at index i, so their positions still follow the
                // FrmSale and FrmBrand row order.
                if (loadState1.optMode == 0)//查询状态
                {
                    #region //下拉框赋值
             
                     for (int i = 0; i < dsQuery.Tables["FrmSale"].Rows.Count; i++)
                    {
                        txtSale_name.Items.Insert(i, dsQuery.Tables["FrmSale"].Rows[i]["sale_name"].ToString());
                    }

                    for (int i = 0; i < dsQuery.Tables["FrmBrand"].Rows.Count; i++)
                    {
                        txtBrand_name.Items.Insert(i, dsQuery.Tables["FrmBrand"].Rows[i]["brand_name"].ToString());
                    }

                    for (int i = 0; i < dsQuery.Tables["FrmArea"].Rows.Count; i++)
                    {
                        txtSaleAreaName.Items.Add(dsQuery.Tables["FrmArea"].Rows[i]["beat_name"].ToString());
                    }

                    for (int i = 0; i < dsQuery.Tables["FrmCompanyGroup"].Rows.Count; i++)
                    {
                        txtDitch.Items.Add(dsQuery.Tables["FrmCompanyGroup"].Rows[i]["Cumtype"].ToString());
                    }

                    #endregion

                    if (this._nEditStatus == 1)           //增加
                    {
                        this.txtSaleYear.Text = DateTime.Now.Year.ToString("D4");
                        this.txtSaleMonth.Text = DateTime.Now.Month.ToString("D2");
                        this.txtTargetmoney.Text = "0";
                        this.txtTargetqty.Text = "0";
                        this.txtBudgetmoney.Text = "0";
                        this.txtBudgetqty.Text = "0";
                     
                    }
                    else//编辑
                    {
                        this.txtSaleYear.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["saleyear"].ToString().Trim();
                        this.txtSaleMonth.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["salemonth"].ToString().Trim();
                        this.txtSale_name.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["sale_name"].ToString().Trim();
                        this.txtDitch.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["ditch"].ToString().Trim();
                        this.txtSaleAreaName.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["saleareaname"].ToString().Trim();
                        this.txtBrand_name.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["brand_name"].ToString().Trim();
                        this.txtSaleYear.Enabled = false;
                        this.txtSaleMonth.Enabled = false;
                        this.txtSale_name.Enabled = false;
                        this.txtDitch.Enabled = false;
                        this.txtBrand_name.Enabled = false;
                        this.txtSaleAreaName.Enabled = false;
    
                        this.txtSaleMonth.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["salemonth"].ToString().Trim();
                        this.txtTargetmoney.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["targetmoney"].ToString().Trim();
                        this.txtTargetqty.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["targetqty"].ToString().Trim();
                        this.txtBudgetmoney.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["budgetmoney"].ToString().Trim();
                        this.txtBudgetqty.Text = _dsBudgetTarget.Tables[0].Rows[_nEditREcno]["budgetqty"].ToString().Trim();


                    }

                    this.txtTargetmoney.Focus();
                }
            }
            catch (Exception err)
            {
                Pubvar.MyMsgbox(err.Message);
            }
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        private void buttonSelect1_Click(object sender, EventArgs e)
        {
            // Runs the checks in a fixed order: the four selections first, then the four amounts.
            // The first failure shows its message, moves focus to the field where one is set, and
            // returns before anything is sent.
            if (this.txtSale_name.SelectedIndex == -1)
            {
                Pubvar.MyMsgbox("请选择销售代表！");
                return;
            }

            if (this.txtDitch.SelectedIndex == -1)
            {
                Pubvar.MyMsgbox("请选择客户组！");
                return;
            }

            if (this.txtSaleAreaName.SelectedIndex == -1)
            {
                Pubvar.MyMsgbox("请选择销售区域！");
                return;
            }

            if (this.txtBrand_name.SelectedIndex == -1)
            {
                Pubvar.MyMsgbox("请选择品牌！");
                return;
            }


            // Only empty input is rejected here. Non-numeric text passes these checks, then
            // decimal.Parse below throws a FormatException, which the final catch shows as a
            // message.
            if (string.IsNullOrEmpty(this.txtTargetmoney.Text.Trim()))
            {
                Pubvar.MyMsgbox("指标金额不能为空！");
                this.txtTargetmoney.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txtTargetqty.Text.Trim()))
            {
                Pubvar.MyMsgbox("指标数量不能为空！");
                this.txtTargetqty.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txtBudgetmoney.Text.Trim()))
            {
                Pubvar.MyMsgbox("预算金额不能为空！");
                this.txtBudgetmoney.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txtBudgetqty.Text.Trim()))
            {
                Pubvar.MyMsgbox("预算数量不能为空！");
                this.txtBudgetqty.Focus();
                return;
            }



            try
            {
                // The add path first searches the local records table for a row with the same
                // year, month, sale_id, brand_id, group and area. Single quotes are doubled so the
                // filter expression stays valid, for example O'Neil becomes O''Neil. Year and
                // month are compared as text, so "03" matches only a stored "03".
                if (_nEditStatus == 1)
                {
                    //判断是否存在

                    drArry = this._dsBudgetTarget.Tables[0].Select("saleyear='" + this.txtSaleYear.Text.Trim().Replace("'", "''") + "' and salemonth='" + this.txtSaleMonth.Text.Trim().Replace("'", "''") + "' and  sale_id='" + dsQuery.Tables["FrmSale"].Rows[txtSale_name.SelectedIndex]["sale_id"].ToString().Trim().Replace("'", "''") + "' and brand_id='" + dsQuery.Tables["FrmBrand"].Rows[txtBrand_name.SelectedIndex]["brand_id"].ToString().Trim().Replace("'", "''") + "' and  ditch='" + this.txtDitch.Text.Trim().Replace("'", "''") + "' and saleareaname='" + this.txtSaleAreaName.Text.Trim().Replace("'", "''") + "'");

                    // A matching row rejects the add without contacting the server.
                    if (drArry.Length != 0)
                    {
                        Pubvar.MyMsgbox("该业务员已设置当前年当前月当前品牌预算指标数据！");
                        return;

                    }

                    // Clears tables from any earlier save, because the dialog stays open after an
                    // add and dsUpLoadData is reused, so only this one table is uploaded.
                    dsUpLoadData.Tables.Clear();

                    // Copy followed by Clear gives an empty table with the records table's
                    // columns, so the uploaded row has the same schema as the local data.
                    DataTable dt = this._dsBudgetTarget.Tables[0].Copy();

                    dt.Clear();
                    // Only for this one customer-group value is a glasstype column added and
                    // filled with fixed text. Other groups upload without the column, and the
                    // local mirror row built later never receives it.
                    if (this.txtDitch.Text.Trim() == "批发")
                    {
                        dt.Columns.Add("glasstype", System.Type.GetType("System.String"));

                    }

                    DataRow dr = dt.NewRow();

                    dr["saleyear"] = this.txtSaleYear.Text.Trim();
                    dr["salemonth"] = this.txtSaleMonth.Text.Trim();
                    dr["ditch"] = this.txtDitch.Text.Trim();
                    // sale_id comes from the FrmSale row at the combo's selected index, which
                    // depends on the insertion order used when the list was filled.
                    dr["sale_id"] = dsQuery.Tables["FrmSale"].Rows[txtSale_name.SelectedIndex]["sale_id"].ToString().Trim();
                    dr["sale_name"] = this.txtSale_name.Text.Trim();
                    dr["brand_id"] = dsQuery.Tables["FrmBrand"].Rows[txtBrand_name.SelectedIndex]["brand_id"].ToString().Trim();
                    dr["brand_name"] = this.txtBrand_name.Text.Trim();
                    dr["saleareaname"] = this.txtSaleAreaName.Text.Trim();
                    // decimal.Parse uses the current culture and throws on text it cannot read,
                    // for example "abc". This happens before the upload, so nothing is sent.
                    dr["budgetqty"] = decimal.Parse(this.txtBudgetqty.Text.Trim());
                    dr["budgetmoney"] = decimal.Parse(this.txtBudgetmoney.Text.Trim());
                    dr["targetqty"] = decimal.Parse(this.txtTargetqty.Text.Trim());
                    dr["targetmoney"] = decimal.Parse(this.txtTargetmoney.Text.Trim());
                    if (this.txtDitch.Text.Trim() == "批发")
                    {
                        dr["glasstype"] = "光学架";

                    }

                    dt.Rows.Add(dr);

                    dsUpLoadData.Tables.Add(dt);

                    // The add is sent as a non-query call. The result is treated as saved when the
                    // first returned table has at least one row; otherwise nothing is added here.
                    DataSet dsResult = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.Frmdbpubselect, "addSaleBudgetTarget", dsUpLoadData, AccessWeb.AccessWeb.UpdateValue.ExecuteNonQueryTypedParams, loadState1);

                    if (dsResult.Tables[0].Rows.Count > 0)
                    {
                        Pubvar.MyMsgbox("保存成功！");
                    }
                    else
                    {
                        Pubvar.MyMsgbox("保存失败！");
                        return;
                    }


                    // Builds the local copy only after the server reports success, taking the
                    // values already trimmed and parsed into the upload row.
                    AddRow = _dsBudgetTarget.Tables[0].NewRow();

                    AddRow["saleyear"] = dr["saleyear"];
                    AddRow["salemonth"] = dr["salemonth"];
                    AddRow["ditch"] = dr["ditch"];
                    AddRow["sale_id"] = dr["sale_id"];
                    AddRow["sale_name"] = dr["sale_name"];
                    AddRow["brand_id"] = dr["brand_id"];
                    AddRow["brand_name"] = dr["brand_name"];
                    AddRow["saleareaname"] = dr["saleareaname"];
                    AddRow["budgetqty"] = dr["budgetqty"];
                    AddRow["budgetmoney"] = dr["budgetmoney"];
                    AddRow["targetqty"] = dr["targetqty"];
                    AddRow["targetmoney"] = dr["targetmoney"];

                    this._dsBudgetTarget.Tables[0].Rows.Add(AddRow);

                    // Add mode resets only the amounts and keeps the dialog open. Year, month,
                    // salesperson, group, area and brand stay selected, so another brand can be
                    // added straight away, and the duplicate check then covers the row just added.
                    this.txtTargetmoney.Text = "0";
                    this.txtTargetqty.Text = "0";
                    this.txtBudgetmoney.Text = "0";
                    this.txtBudgetqty.Text = "0";
                    this.txtTargetmoney.Focus(); 

                }
                else
                {
                    // The edit path builds the same one-row upload, but skips the duplicate check
                    // and never adds the glasstype column, whatever the group.
                    dsUpLoadData.Tables.Clear();

                    DataTable dt = this._dsBudgetTarget.Tables[0].Copy();

                    dt.Clear();

                    DataRow dr = dt.NewRow();

                    dr["saleyear"] = this.txtSaleYear.Text.Trim();
                    dr["salemonth"] = this.txtSaleMonth.Text.Trim();
                    dr["ditch"] = this.txtDitch.Text.Trim();
                    dr["sale_id"] = dsQuery.Tables["FrmSale"].Rows[txtSale_name.SelectedIndex]["sale_id"].ToString().Trim();
                    dr["sale_name"] = this.txtSale_name.Text.Trim();
                    dr["brand_id"] = dsQuery.Tables["FrmBrand"].Rows[txtBrand_name.SelectedIndex]["brand_id"].ToString().Trim();
                    dr["brand_name"] = this.txtBrand_name.Text.Trim();
                    dr["saleareaname"] = this.txtSaleAreaName.Text.Trim();
                    dr["budgetqty"] = decimal.Parse(this.txtBudgetqty.Text.Trim());
                    dr["budgetmoney"] = decimal.Parse(this.txtBudgetmoney.Text.Trim());
                    dr["targetqty"] = decimal.Parse(this.txtTargetqty.Text.Trim());
                    dr["targetmoney"] = decimal.Parse(this.txtTargetmoney.Text.Trim());

                    dt.Rows.Add(dr);

                    dsUpLoadData.Tables.Add(dt);

                    // Unlike the add call, this uses ExecuteDataSetTypedParams and expects a
                    // returned table whose first row has a result column.
                    DataSet dsResult = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.Frmdbpubselect, "editSaleBudgetTarget", dsUpLoadData, AccessWeb.AccessWeb.UpdateValue.ExecuteDataSetTypedParams, loadState1);

                    // For an edit, success is read from the "result" column of the first returned
                    // row; any other result leaves the local row and the dialog as they are.
                    if (dsResult.Tables[0].Rows[0]["result"].ToString() == "success")
                    {
                        Pubvar.MyMsgbox("保存成功！");

                    }
                    else
                    {
                        Pubvar.MyMsgbox("保存失败！");
                        return;
                    }

                    // Only the four amounts are written back to row _nEditREcno, parsed again from
                    // the text boxes. The key fields were locked at load, so they still match the
                    // row.
                    this._dsBudgetTarget.Tables[0].Rows[_nEditREcno]["budgetqty"] = decimal.Parse(this.txtBudgetqty.Text.Trim());
                    this._dsBudgetTarget.Tables[0].Rows[_nEditREcno]["budgetmoney"] = decimal.Parse(this.txtBudgetmoney.Text.Trim());
                    this._dsBudgetTarget.Tables[0].Rows[_nEditREcno]["targetqty"] = decimal.Parse(this.txtTargetqty.Text.Trim());
                    this._dsBudgetTarget.Tables[0].Rows[_nEditREcno]["targetmoney"] = decimal.Parse(this.txtTargetmoney.Text.Trim());

                    // Closes the dialog only after a successful edit. After a failure the return
                    // above keeps it open.
                    this.Close();


                }


            }
            catch (Exception err)
            {
                // Parse errors, failed lookups and errors from the server call all end here as a
                // message, and the dialog stays open.
                Pubvar.MyMsgbox(err.Message.Trim());
            }

        }





    }
}
