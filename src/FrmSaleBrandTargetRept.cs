/*
 * Builds a brand report of targets against sales. The load-state control's GetServerDatas handler
 * turns the filter panel's choice into a query condition, checks and rewrites the month range, and
 * fetches a DataSet. Its DisplayDatas handler pivots that result into one quantity row and one
 * amount row per company group, sales area and salesperson, with target, actual and rate columns
 * for the subtotal and for each brand found. InitGridView then builds grid columns and a header
 * tree from the same brand list. The two handlers share dsQuery, and CheckMonth reads the
 * _seekCondition the fetch handler has just set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace VELRANEX
{
    /// <summary>
    /// 品牌指标销售报表
    /// </summary>
    public partial class FrmSaleBrandTargetRept : formBaseDefault
    {
        /// <summary>
        /// Replaced on every query by the filter panel's choice; CheckMonth reads its first two
        /// conditions as the start and end month.
        /// </summary>
        SeekCondition _seekCondition = new SeekCondition();
        List<SeekCondition> _lstCondition = new List<SeekCondition>();

        /// <summary>
        /// Result of the last successful fetch; the display handler reads only Tables[0].
        /// </summary>
        DataSet dsQuery = new DataSet();
        string dateStart = "";
        string dateEnd = "";

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        DataTable dtBrandTable = new DataTable("BrandData");//参与统计的品牌列表
        /// <summary>
        /// Stays null until the first display, which rebuilds it from scratch each time.
        /// </summary>
        DataTable dtSalebrandTarget = null;
        private HolyesHeaderUnitView holyesDataGridView1;
        /// <summary>
        /// Both counts are recomputed by InitGridView on every display.
        /// </summary>
        int nBrandCount = 0;//统计的品牌数量
        int nColumns = 0;//统计的列数
        private ToolButtonOutPut toolButtonOutput1;
        private Label label1;

        #region 构造函数
        public FrmSaleBrandTargetRept()
        {
            InitializeComponent();
        }
        #endregion

        private void FrmSaleBrandTargetRept_Load(object sender, EventArgs e)
        {
        }
        
        //查询
        private void loadState1_GetServerDatas()
        {
            // Any failure is shown in a message box, and dsQuery keeps the previous result.
            try
            {
                //1.生成报表查询条件
                _lstCondition.Clear();
                // The condition is rebuilt on each query, so the list holds this single condition.
                _seekCondition = filterPanel1.getChooseValue20();

                _seekCondition.Name = this.Name;
                _seekCondition.TableName = this.Name;
                _lstCondition.Add(_seekCondition);
                string sWhere = _seekCondition.getWhereStr();
                // The month checks and rewrites run only when the filter includes the sales
                // year-month field.
                if (sWhere.IndexOf("saleyearmonth") >= 0)
                {
                    // CheckMonth must run before the rewrite below, because it parses these same
                    // two values as dates.
                    if (!CheckMonth(sWhere))
                    {
                        // Stops without querying when the user declines the month warning, leaving
                        // dsQuery unchanged.
                        return;
                    }

                    //开始月
                    _seekCondition.Condlist[0].Value = DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Year.ToString() + DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Month.ToString("00");
                    //截止月：月份加1
                    _seekCondition.Condlist[1].Value = DateTime.Parse(_seekCondition.Condlist[1].Value.ToString()).AddMonths(1).Year.ToString() + DateTime.Parse(_seekCondition.Condlist[1].Value.ToString()).AddMonths(1).Month.ToString("00");
                }
                
                //2.查询,生成结果
                dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.NoModedefinition, this.Name, _lstCondition, this.loadState1);
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        //显示
        private void loadState1_DisplayDatas()
        {
            try
            {
                // Distinct brand names, one per brand found in the result. This list sets the
                // brand columns of the table built below and of the grid built in InitGridView, so
                // both must come from the same list. The names are trimmed first, as InitGridView
                // trims them for the grid columns.
                foreach (DataRow drBrand in this.dsQuery.Tables[0].Rows) drBrand["brand_name"] = drBrand["brand_name"].ToString().Trim();
                // The distinct=true overload yields one row per brand name.
                this.dtBrandTable = this.dsQuery.Tables[0].DefaultView.ToTable(true, "brand_name");
                this.dtSalebrandTarget = new DataTable();

                // Fixed part: four label columns and the subtotal triple; brand columns are
                // appended after it.
                this.dtSalebrandTarget.Columns.Add("companygroupname");
                this.dtSalebrandTarget.Columns.Add("saleareaname");
                this.dtSalebrandTarget.Columns.Add("sale_name");
                this.dtSalebrandTarget.Columns.Add("itemname");
                this.dtSalebrandTarget.Columns.Add("subtotaltarget", typeof(decimal));
                this.dtSalebrandTarget.Columns.Add("subtotalact", typeof(decimal));
                // Rate columns are strings because they hold a formatted percentage such as "75%"
                // or "100%".
                this.dtSalebrandTarget.Columns.Add("subtotalrate", typeof(string));

                // Each brand adds target, act and rate columns named by suffix. With two brands A
                // and B this adds Atarget, Aact, Arate, Btarget, Bact, Brate, for 7 + 3 × 2 = 13
                // columns, the same count InitGridView allocates.
                foreach (DataRow drBrand in this.dtBrandTable.Rows)
                {
                    this.dtSalebrandTarget.Columns.Add(drBrand["brand_name"].ToString() + "target", typeof(decimal));
                    this.dtSalebrandTarget.Columns.Add(drBrand["brand_name"].ToString() + "act", typeof(decimal));
                    this.dtSalebrandTarget.Columns.Add(drBrand["brand_name"].ToString() + "rate", typeof(string));
                }

                // Pending quantity row (itemname "数量") and amount row (itemname "金额") for the
                // current group; both stay null until the first source row arrives.
                DataRow drCuryearsal = null;
                DataRow drCumonthsal = null;
                // Group key: trimmed company group, sales area and salesperson joined together.
                string oldcompany = "";
                DataView dvOldSale = this.dsQuery.Tables[0].DefaultView;
                // Grouping below only merges rows that are adjacent with the same key, so the
                // report depends on this sort order keeping each group's rows together.
                dvOldSale.Sort = " xz,qu,item,sale_name ";
                foreach (DataRow dr1 in dvOldSale.ToTable().Rows)
                {
                    // A new key closes the pending pair and starts a fresh one.
                    if (!oldcompany.Equals(dr1["companygroupname"].ToString().Trim() + dr1["saleareaname"].ToString().Trim() + dr1["sale_name"].ToString().Trim()))
                    {
                        //加入前一汇总行
                        if (drCuryearsal != null)
                        {
                            // Subtotal rates are computed only when both subtotal targets are
                            // nonzero; if either is zero, both rows show "100%". For example, 150
                            // actual against 200 target gives 75 (at most two decimals) with a
                            // percent sign.
                            if (Convert.ToDecimal(drCuryearsal["subtotaltarget"]) != 0 && Convert.ToDecimal(drCumonthsal["subtotaltarget"]) != 0)
                            {
                                drCuryearsal["subtotalrate"] = Math.Round(Convert.ToDecimal(drCuryearsal["subtotalact"]) / Convert.ToDecimal(drCuryearsal["subtotaltarget"]) * 100, 2).ToString() + "%";
                                drCumonthsal["subtotalrate"] = Math.Round(Convert.ToDecimal(drCumonthsal["subtotalact"]) / Convert.ToDecimal(drCumonthsal["subtotaltarget"]) * 100, 2).ToString() + "%";
                            }
                            else
                            {
                                drCuryearsal["subtotalrate"] = "100%";
                                drCumonthsal["subtotalrate"] = "100%";
                            }
                            // A pair is added only once its group has ended, so it already holds
                            // every brand of that group.
                            this.dtSalebrandTarget.Rows.Add(drCuryearsal);
                            this.dtSalebrandTarget.Rows.Add(drCumonthsal);
                        }

                        oldcompany = dr1["companygroupname"].ToString().Trim() + dr1["saleareaname"].ToString().Trim() + dr1["sale_name"].ToString().Trim();
                        drCuryearsal = this.dtSalebrandTarget.NewRow();
                        drCumonthsal = this.dtSalebrandTarget.NewRow();
                        // Every brand cell is set to 0 first, so brands with no source row in this
                        // group show zero instead of being empty.
                        foreach (DataRow drBrand in this.dtBrandTable.Rows)
                        {
                            drCuryearsal[drBrand["brand_name"].ToString() + "target"] = 0;
                            drCuryearsal[drBrand["brand_name"].ToString() + "act"] = 0;
                            drCuryearsal[drBrand["brand_name"].ToString() + "rate"] = 0;
                            drCumonthsal[drBrand["brand_name"].ToString() + "target"] = 0;
                            drCumonthsal[drBrand["brand_name"].ToString() + "act"] = 0;
                            drCumonthsal[drBrand["brand_name"].ToString() + "rate"] = 0;
                        }
                        // The subtotals start at 0 because the accumulation below converts them
                        // with Convert, which cannot convert an empty cell.
                        drCuryearsal["subtotaltarget"] = 0;
                        drCuryearsal["subtotalact"] = 0;
                        drCumonthsal["subtotaltarget"] = 0;
                        drCumonthsal["subtotalact"] = 0;
                    }

                    // Label columns are copied from every source row of the group; they end up
                    // holding the last row's untrimmed values.
                    drCuryearsal["companygroupname"] = dr1["companygroupname"];
                    drCuryearsal["saleareaname"] = dr1["saleareaname"];
                    drCuryearsal["sale_name"] = dr1["sale_name"];
                    drCuryearsal["itemname"] = "数量";

                    drCuryearsal[dr1["brand_name"].ToString() + "target"] = dr1["budgetqty"];
                    drCuryearsal[dr1["brand_name"].ToString() + "act"] = dr1["saleqty"];
                    // A zero quantity target gives "100%"; otherwise, for example, 30 sold against
                    // 40 targeted gives 75 with a percent sign.
                    if (Convert.ToDecimal(dr1["budgetqty"]) != 0)
                    {
                        drCuryearsal[dr1["brand_name"].ToString() + "rate"] = Math.Round((Convert.ToDecimal(dr1["saleqty"]) / Convert.ToDecimal(dr1["budgetqty"]) * 100), 2).ToString() + "%";
                    }
                    else
                    {
                        drCuryearsal[dr1["brand_name"].ToString() + "rate"] = "100%";
                    }

                    // Quantity subtotals are summed as Int32, so a fractional quantity is rounded
                    // to the nearest integer (ties to even) before it is added, e.g. 2.5 adds 2.
                    drCuryearsal["subtotaltarget"] = Convert.ToInt32(drCuryearsal["subtotaltarget"]) + Convert.ToInt32(dr1["budgetqty"]);
                    drCuryearsal["subtotalact"] = Convert.ToInt32(drCuryearsal["subtotalact"]) + Convert.ToInt32(dr1["saleqty"]);


                    drCumonthsal["companygroupname"] = dr1["companygroupname"];
                    drCumonthsal["saleareaname"] = dr1["saleareaname"];
                    drCumonthsal["sale_name"] = dr1["sale_name"];
                    drCumonthsal["itemname"] = "金额";

                    drCumonthsal[dr1["brand_name"].ToString() + "target"] = dr1["budgetmoney"];
                    // The actual amount is rounded to two decimals; the target amount is stored as
                    // it comes.
                    drCumonthsal[dr1["brand_name"].ToString() + "act"] = Math.Round(Convert.ToDecimal(dr1["saleamt"]), 2);
                    if (Convert.ToDecimal(dr1["budgetmoney"]) != 0)
                    {
                        drCumonthsal[dr1["brand_name"].ToString() + "rate"] = Math.Round(Convert.ToDecimal(dr1["saleamt"]) / Convert.ToDecimal(dr1["budgetmoney"]) * 100, 2).ToString() + "%";
                    }
                    else
                    {
                        drCumonthsal[dr1["brand_name"].ToString() + "rate"] = "100%";
                    }

                    // Each term is rounded to two decimals before adding, so the subtotal is the
                    // sum of the rounded amounts.
                    drCumonthsal["subtotaltarget"] = Math.Round(Convert.ToDecimal(drCumonthsal["subtotaltarget"]), 2) + Math.Round(Convert.ToDecimal(dr1["budgetmoney"]), 2);
                    drCumonthsal["subtotalact"] = Math.Round(Convert.ToDecimal(drCumonthsal["subtotalact"]), 2) + Math.Round(Convert.ToDecimal(dr1["saleamt"]), 2);
                }
                //加入最后一个汇总行
                if (drCuryearsal != null)
                {
                    if (Convert.ToDecimal(drCuryearsal["subtotaltarget"]) != 0 && Convert.ToDecimal(drCumonthsal["subtotaltarget"]) != 0)
                    {
                        drCuryearsal["subtotalrate"] = Math.Round(Convert.ToDecimal(drCuryearsal["subtotalact"]) / Convert.ToDecimal(drCuryearsal["subtotaltarget"]) * 100, 2).ToString() + "%";
                        drCumonthsal["subtotalrate"] = Math.Round(Convert.ToDecimal(drCumonthsal["subtotalact"]) / Convert.ToDecimal(drCumonthsal["subtotaltarget"]) * 100, 2).ToString() + "%";
                    }
                    else
                    {
                        drCuryearsal["subtotalrate"] = "100%";
                        drCumonthsal["subtotalrate"] = "100%";
                    }
                    this.dtSalebrandTarget.Rows.Add(drCuryearsal);
                    this.dtSalebrandTarget.Rows.Add(drCumonthsal);
                }


                // Columns are built before binding so the grid shows only the designed columns.
                this.InitGridView();

                this.holyesDataGridView1.DataSource = this.dtSalebrandTarget;
                this.holyesDataGridView1.Focus();
                this.Refresh();

            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        //查找
        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            this.FindRecno(this, this.holyesDataGridView1);
        }

        //查询OK按钮
        private void filterPanel1_ButtonOK_Click()
        {
            // BringToFront puts the load-state control above the grid while it works.
            loadState1.start(0);
            loadState1.BringToFront();
        }

        //导出按钮
        private void toolButtonOutput1_Click(object sender, EventArgs e)
        {
            // Rows.Count counts only data rows here, because InitGridView turns off the new-row
            // placeholder.
            if (this.holyesDataGridView1.Rows.Count < 1)
            {
                Pubvar.MyMsgbox("无数据导出！");
                return;
            }
            this.ToExcel(Pubvar.pUserType, Pubvar.pUserId, this.holyesDataGridView1, this.Text);
        }

        /// <summary>
        /// Returns false only when the user answers No to a warning about the chosen range. The
        /// flag m adds 1 when the range overlaps the current month and 2 when it overlaps the
        /// previous month and CheckSAP returns 0, so the values 1, 2 and 3 each select their own
        /// prompt.
        /// </summary>
        private bool CheckMonth(string str)
        {
            
            // First day of next month minus one day. For example, on 2024-05-10 this is 2024-05-31
            // at midnight.
            DateTime date_now = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1);//当月最后一天
            DateTime date_first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);//当月第一天
            DateTime date_last = date_first.AddMonths(-1);//上月第一天
            DateTime date_last_end = date_now.AddMonths(-1);//上月最后一天
            // The start value is snapped to the first day of its month.
            DateTime input_start = new DateTime(int.Parse(DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Year.ToString()), int.Parse(DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Month.ToString()), 1);//起始月
            // The end value is snapped to its month's last day. For example, 2024-02-01 becomes
            // 2024-02-29.
            DateTime input_end = DateTime.Parse(_seekCondition.Condlist[1].Value.ToString());//终止月最后一天
            input_end = new DateTime(int.Parse(input_end.Year.ToString()), int.Parse(input_end.Month.ToString()), 1).AddMonths(1).AddDays(-1);

            int m = 0;
            // Overlap test against the current month. On 2024-05-10, a range from March to May has
            // start 2024-03-01 ≤ 2024-05-31 and end 2024-05-31 ≥ 2024-05-01, so m becomes 1.
            if (input_start <= date_now && input_end >= date_first)
            {
                m++;
            }
            if (input_start <= date_last_end && input_end >= date_last)
            {
                int n = CheckSAP();
                if (n == 0)
                {
                    m += 2;
                }
            }

            if (m == 1)
            {
                DialogResult dr = MessageBox.Show("当月数据不完整,是否继续?", "提示:", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    // On No, the load-state control's optMode is set to -1 before returning false.
                    loadState1.optMode = -1;
                    return false;
                }
            }
            if (m == 2)
            {
                DialogResult dr = MessageBox.Show("上月数据未过帐,是否继续?", "提示:", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    loadState1.optMode = -1;
                    return false;
                }
            }
            if (m == 3)
            {
                DialogResult dr = MessageBox.Show("当月数据不完整,上月数据未过帐,是否继续?", "提示:", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    loadState1.optMode = -1;
                    return false;
                }
            }
            // Reached when the range touches neither month or the user chose Yes.
            return true;
        }

        private int CheckSAP()
        {
            return 1;
        }

        /// <summary>
        /// Presets both month pickers to the first day of the previous month.
        /// </summary>
        private void filterPanel1_Load(object sender, EventArgs e)
        {
            try
            {
                //上月月初
                this.dateStart = (DateTime.Now.AddDays(-(int.Parse(DateTime.Now.Day.ToString()) - 1))).AddMonths(-1).ToString();
                //上月月初
                this.dateEnd = (DateTime.Now.AddDays(-(int.Parse(DateTime.Now.Day.ToString()) - 1))).AddMonths(-1).ToString();

                // The pickers are searched exactly two levels below the panel named
                // tableLayoutPanel1; pickers nested deeper are not found.
                foreach (Control c1 in this.filterPanel1.Controls)
                {
                    if (c1.Name.Equals("tableLayoutPanel1"))
                    {
                        foreach (Control c2 in c1.Controls)
                        {
                            foreach (Control c3 in c2.Controls)
                            {
                                if (c3.Name.Equals("dateTimePicker1"))
                                {
                                    ((DateTimePicker)c3).Value = DateTime.Parse(dateStart);
                                    ((DateTimePicker)c3).CustomFormat = "yyyy-MM";
                                    ((DateTimePicker)c3).TextChanged += new EventHandler(dateTimePicker1_TextChanged);
                                }
                                if (c3.Name.Equals("dateTimePicker2"))
                                {
                                    ((DateTimePicker)c3).Value = DateTime.Parse(dateEnd);
                                    ((DateTimePicker)c3).CustomFormat = "yyyy-MM";
                                    ((DateTimePicker)c3).TextChanged += new EventHandler(dateTimePicker2_TextChanged);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        /// <summary>
        /// Keeps dateStart equal to the picker's displayed text.
        /// </summary>
        private void dateTimePicker1_TextChanged(object sender, EventArgs e)
        {
            dateStart = ((DateTimePicker)sender).Text;
        }

        private void dateTimePicker2_TextChanged(object sender, EventArgs e)
        {
            dateEnd = ((DateTimePicker)sender).Text;
        }
        
        /// <summary>
        /// Builds 7 + 3n text columns for n brands and a TreeView that mirrors the header layout:
        /// four single-level nodes, a subtotal node, and one node per brand, each with target,
        /// actual and rate children.
        /// </summary>
        private void InitGridView()
        {
            this.holyesDataGridView1.Columns.Clear();

            this.nBrandCount = this.dtBrandTable.Rows.Count;
            this.nColumns = 0;

            TreeView tvFind = new TreeView();
            TreeNode[] nodeUpper3 = new TreeNode[3] { new TreeNode("指标"), new TreeNode("实际"), new TreeNode("进度") };
            TreeNode nodeSubTotal = new TreeNode("小计", nodeUpper3);
            TreeNode[] nodeUpper = new TreeNode[this.nBrandCount];

            // All three arrays are parallel: caption, bound field and width for each grid column,
            // in display order.
            string[] sColHeadName=new string[3*nBrandCount+7];
            string[] sColHeadDataName = new string[3 * nBrandCount + 7];
            string[] sColHeadDataWidth = new string[3 * nBrandCount + 7];

            sColHeadName[0] = "渠道"; sColHeadDataName[0] = "companygroupname"; sColHeadDataWidth[0] = "100";
            tvFind.Nodes.Add("渠道");
            sColHeadName[1] = "销售区域"; sColHeadDataName[1] = "saleareaname"; sColHeadDataWidth[1] = "100";
            tvFind.Nodes.Add("销售区域");
            sColHeadName[2] = "销售人员"; sColHeadDataName[2] = "sale_name"; sColHeadDataWidth[2] = "100";
            tvFind.Nodes.Add("销售人员");
            sColHeadName[3] = "类别"; sColHeadDataName[3] = "itemname"; sColHeadDataWidth[3] = "60";
            tvFind.Nodes.Add("类别");
            sColHeadName[4] = "指标"; sColHeadDataName[4] = "subtotaltarget"; sColHeadDataWidth[4] = "60";
            sColHeadName[5] = "实际"; sColHeadDataName[5] = "subtotalact"; sColHeadDataWidth[5] = "60";
            sColHeadName[6] = "进度"; sColHeadDataName[6] = "subtotalrate"; sColHeadDataWidth[6] = "60";
            tvFind.Nodes.Add(nodeSubTotal);
            nColumns = 7;

            // The slot index is lp + nColumns, and nColumns grows by 2 per brand while lp grows by
            // 1. For brand 0, slots 7, 8 and 9; for brand 1, slots 10, 11 and 12. When the loop
            // ends, nColumns is 7 + 2n, not the column count.
            for (int lp = 0; lp <= this.dtBrandTable.Rows.Count - 1; lp++)
            {
                sColHeadName[lp + nColumns] = "指标"; sColHeadDataName[lp + nColumns] = this.dtBrandTable.Rows[lp]["brand_name"].ToString().Trim() + "target"; sColHeadDataWidth[lp + nColumns] = "60";
                nColumns += 1;
                sColHeadName[lp + nColumns] = "实际"; sColHeadDataName[lp + nColumns] = this.dtBrandTable.Rows[lp]["brand_name"].ToString().Trim() + "act"; sColHeadDataWidth[lp + nColumns] = "60";
                nColumns += 1;
                sColHeadName[lp + nColumns] = "进度"; sColHeadDataName[lp + nColumns] = this.dtBrandTable.Rows[lp]["brand_name"].ToString().Trim() + "rate"; sColHeadDataWidth[lp + nColumns] = "60";
                TreeNode[] nodeMiddle3 = new TreeNode[3] { new TreeNode("指标"), new TreeNode("实际"), new TreeNode("进度") };
                nodeUpper[lp] = new TreeNode(this.dtBrandTable.Rows[lp]["brand_name"].ToString().Trim(), nodeMiddle3);
                tvFind.Nodes.Add(nodeUpper[lp]);
            }

            // Each column's Name equals its bound field, which the lookups by field name below
            // rely on.
            for (int lp = 0; lp <= sColHeadName.Length - 1; lp++)
            {
                DataGridViewTextBoxColumn gv = new DataGridViewTextBoxColumn();
                gv.Width = Convert.ToInt32(sColHeadDataWidth[lp]);
                gv.HeaderText = sColHeadName[lp];
                gv.DataPropertyName = sColHeadDataName[lp];
                gv.Name = sColHeadDataName[lp];
                this.holyesDataGridView1.Columns.Add(gv);
            }
            
            this.holyesDataGridView1.ColumnDeep = 3;
            this.holyesDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.holyesDataGridView1.ColumnTreeView = new TreeView[1] { tvFind };


            // Without this, binding the DataTable would add an automatic column for each table
            // column not already bound.
            this.holyesDataGridView1.AutoGenerateColumns = false;
            // Without a placeholder row, Rows.Count equals the number of data rows.
            this.holyesDataGridView1.AllowUserToAddRows = false;
            this.holyesDataGridView1.ReadOnly = true;
            this.holyesDataGridView1.DataSource = this.dtSalebrandTarget;
            // Amounts show thousands separators and two decimals, e.g. 1234567.5 as
            // "1,234,567.50"; rate columns are strings, so they only get right alignment.
            this.holyesDataGridView1.Columns["subtotaltarget"].DefaultCellStyle.Format = "##,###,###,##0.00";
            this.holyesDataGridView1.Columns["subtotalact"].DefaultCellStyle.Format = "##,###,###,##0.00";
            this.holyesDataGridView1.Columns["subtotaltarget"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.holyesDataGridView1.Columns["subtotalact"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.holyesDataGridView1.Columns["subtotalrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            for (int lp = 0; lp <= this.dtBrandTable.Rows.Count - 1; lp++)
            {
                this.holyesDataGridView1.Columns[this.dtBrandTable.Rows[lp]["brand_name"].ToString().Trim()+"target"].DefaultCellStyle.Format = "##,###,###,##0.00";
                this.holyesDataGridView1.Columns[this.dtBrandTable.Rows[lp]["brand_name"].ToString().Trim() + "act"].DefaultCellStyle.Format = "##,###,###,##0.00";

                this.holyesDataGridView1.Columns[this.dtBrandTable.Rows[lp]["brand_name"].ToString().Trim() + "target"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.holyesDataGridView1.Columns[this.dtBrandTable.Rows[lp]["brand_name"].ToString().Trim() + "act"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.holyesDataGridView1.Columns[this.dtBrandTable.Rows[lp]["brand_name"].ToString().Trim() + "rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // Only the first column, the company group, stays in place during horizontal
            // scrolling.
            this.holyesDataGridView1.Columns[0].Frozen = true;
        }

        /// <summary>
        /// Draws the 1-based row number right-aligned in the row header, inside a rectangle 4
        /// pixels narrower than the header.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rect = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, this.holyesDataGridView1.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            this.holyesDataGridView1.RowHeadersDefaultCellStyle.Font, rect,
            this.holyesDataGridView1.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

    }
}
