/*
 * Builds a budget-versus-actual sales report by brand. Pressing OK on the filter panel starts
 * loadState1. Its GetServerDatas handler turns the filter into one SeekCondition, checks and
 * rewrites a month range, and downloads the result into dsQuery. Its DisplayDatas handler pivots
 * that result into dtSalebrandBudget: a quantity row and an amount row per channel, area and
 * salesperson, with a budget, actual and rate column triple for the subtotal and for each brand.
 * InitGridView then creates matching grid columns and a header tree from dtBrandTable, so the
 * brand table has to be rebuilt before it runs, and the find and export buttons and the row-number
 * painter work on the resulting grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VELRANEX
{
    public partial class FrmSaleBrandBudgetRept : formBaseDefault
    {
        //定义查询条件对象   
        SeekCondition _seekCondition = new SeekCondition();
        //定义查询条件队列
        List<SeekCondition> _lstCondition = new List<SeekCondition>();

        // 定义服务端返回的DataSet 数据集对象
        DataSet dsQuery = new DataSet();
        /// <summary>
        /// dateStart and dateEnd hold the default month text for the two filter pickers;
        /// filterPanel1_Load fills them and the pickers' TextChanged handlers overwrite them with
        /// whatever the picker shows.
        /// </summary>
        String dateStart = "";
        String dateEnd = "";
        /// <summary>
        /// Distinct trimmed brand names, rebuilt on every display; its row order fixes the order of
        /// the brand column triples in both dtSalebrandBudget and the grid.
        /// </summary>
        DataTable dtBrandTable = new DataTable("BrandData");
        /// <summary>
        /// The pivoted result bound to the grid; it stays null until the first display.
        /// </summary>
        DataTable dtSalebrandBudget = null;
        /// <summary>
        /// Both counters are recomputed by InitGridView; nColumns ends at 7 plus twice the brand
        /// count, not at the total column count.
        /// </summary>
        int nBrandCount = 0;
        int nColumns = 0;

        public FrmSaleBrandBudgetRept()
        {
            InitializeComponent();
        }

        private void FrmSaleBrandBudgetRept_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles loadState1's GetServerDatas event, wired in InitializeComponent, and stores the
        /// downloaded set in dsQuery for loadState1_DisplayDatas to read.
        /// </summary>
        private void loadState1_GetServerDatas()
        {
            try
            {
                // 清空设置条件
                _lstCondition.Clear();
                _seekCondition = filterPanel1.getChooseValue20();
                // 设置条件的类型名称---名称应与服务器端一致
                _seekCondition.Name = this.Name;
                // 将服务器-条件缓存区对象-加到条件队列中
                _seekCondition.TableName = this.Name;
                // Because the list was cleared at the top, it holds only this one condition when
                // it is sent.
                _lstCondition.Add(_seekCondition);
                String ConditionStr = _seekCondition.getWhereStr();

                // Month handling applies only when the where-string mentions saleyearmonth;
                // Condlist[0] and Condlist[1] are then taken as the start and the end of the
                // range, in that order.
                if (ConditionStr.IndexOf("saleyearmonth") >= 0)
                {
                    //获取时间
                    if (!CheckMonth(ConditionStr))
                    {
                        // When the user answers No to a CheckMonth warning nothing is downloaded
                        // and dsQuery keeps the previous result.
                        return;
                    }

                    // The start becomes its year plus a two-digit month, while the end is pushed
                    // one month forward first, so the upper bound names the month after the chosen
                    // one; an end in December of year Y gives Y+1 followed by 01, since AddMonths
                    // carries into the next year.
                    _seekCondition.Condlist[0].Value = DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Year.ToString()
                                                       + DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Month.ToString("00");
                    _seekCondition.Condlist[1].Value = DateTime.Parse(_seekCondition.Condlist[1].Value.ToString()).AddMonths(1).Year.ToString()
                                                       + DateTime.Parse(_seekCondition.Condlist[1].Value.ToString()).AddMonths(1).Month.ToString("00");
                }
                // The mode, the form name, the condition list and loadState1 are passed to the web
                // access call, and the DataSet it returns replaces dsQuery.
                dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.CommandText, this.Name, _lstCondition, loadState1);

            }
            catch (Exception ex)
            {
                // Any failure, such as DateTime.Parse meeting an unparsable condition value, ends
                // in a message box before dsQuery is reassigned.
                Pubvar.MyMsgbox(ex.Message);
            }
        }
        //'------------------
        //'显示结果集
        //'------------------
        private void loadState1_DisplayDatas()
        {
            // Pivots dsQuery.Tables[0] into a quantity row and an amount row for each channel,
            // area and salesperson. Each source row fills its brand's three cells and adds to the
            // pair's subtotals; a pair is written out when the grouping key changes and once more
            // after the loop.
            try
            {
                // One distinct row per brand_name. Each brand gets three columns: <brand>budget,
                // <brand>act and <brand>rate. The names are trimmed first, as InitGridView trims
                // them for the grid columns, so two names that differ only by trailing spaces are
                // one brand.
                foreach (DataRow brand in dsQuery.Tables[0].Rows) brand["brand_name"] = brand["brand_name"].ToString().Trim();
                // ToTable with distinct set to true keeps one row per brand_name value, so each
                // brand adds its column triple only once.
                dtBrandTable = dsQuery.Tables[0].DefaultView.ToTable(true, "brand_name");
                dtSalebrandBudget = new DataTable();
                dtSalebrandBudget.Columns.Add("companygroupname");
                dtSalebrandBudget.Columns.Add("saleareaname");
                dtSalebrandBudget.Columns.Add("sale_name");
                dtSalebrandBudget.Columns.Add("itemname");
                // Subtotal and per-brand budget and act columns are Decimal, while the rate
                // columns are strings so they can hold text such as 75.00%.
                dtSalebrandBudget.Columns.Add("subtotalbudget", typeof(Decimal));
                dtSalebrandBudget.Columns.Add("subtotalact", typeof(Decimal));
                dtSalebrandBudget.Columns.Add("subtotalrate", typeof(string));

                foreach (DataRow brand in dtBrandTable.Rows)
                {
                    dtSalebrandBudget.Columns.Add(brand["brand_name"].ToString() + "budget", typeof(Decimal));
                    dtSalebrandBudget.Columns.Add(brand["brand_name"].ToString() + "act", typeof(Decimal));
                    dtSalebrandBudget.Columns.Add(brand["brand_name"].ToString() + "rate", typeof(string));
                }

                // dr1 and dr2 are the quantity and amount rows of the group being built; strCom is
                // its key, the trimmed channel, area and salesperson names joined together.
                DataRow dr1 = null;
                DataRow dr2 = null;
                string strCom = "";

                DataView dv1 = dsQuery.Tables[0].DefaultView;

                // The key is compared only with the previous row, so rows of one group are merged
                // only while this sort keeps them adjacent; a key that shows up again later starts
                // a new pair.
                dv1.Sort = " xz,qu,item,sale_name ";
                foreach (DataRow dr in dv1.ToTable().Rows)
                {
                    if (!strCom.Equals(dr["companygroupname"].ToString().Trim() + dr["saleareaname"].ToString().Trim() + dr["sale_name"].ToString().Trim()))
                    {
                        // dr1 is null only before the first group, so the first key change just
                        // starts a pair.
                        if (dr1 != null)
                        {
                            // Subtotal rates are filled only when both the quantity and the amount
                            // budget are non-zero; if either is zero, both rows show 100%. For
                            // example, an act of 90 over a budget of 120 gives 75.00%.
                            if (Convert.ToDecimal(dr1["subtotalbudget"]) != 0 && Convert.ToDecimal(dr2["subtotalbudget"]) != 0)
                            {
                                dr1["subtotalrate"] = Math.Round(
                                    Convert.ToDecimal(dr1["subtotalact"]) / Convert.ToDecimal(dr1["subtotalbudget"]) * 100, 2) + "%";
                                dr2["subtotalrate"] = Math.Round(
                                    Convert.ToDecimal(dr2["subtotalact"]) / Convert.ToDecimal(dr2["subtotalbudget"]) * 100, 2) + "%";
                            }
                            else
                            {
                                dr1["subtotalrate"] = "100%";
                                dr2["subtotalrate"] = "100%";
                            }
                            dtSalebrandBudget.Rows.Add(dr1);
                            dtSalebrandBudget.Rows.Add(dr2);
                        }
                        strCom = dr["companygroupname"].ToString().Trim() + dr["saleareaname"].ToString().Trim() + dr["sale_name"].ToString().Trim();
                        // Fresh rows start every brand cell at zero, so a brand with no source row
                        // for this salesperson shows 0 budget, act and rate.
                        dr1 = dtSalebrandBudget.NewRow();
                        dr2 = dtSalebrandBudget.NewRow();
                        foreach (DataRow brand in dtBrandTable.Rows)
                        {
                            dr1[brand["brand_name"].ToString() + "budget"] = 0;
                            dr1[brand["brand_name"].ToString() + "act"] = 0;
                            dr1[brand["brand_name"].ToString() + "rate"] = 0;
                            dr2[brand["brand_name"].ToString() + "budget"] = 0;
                            dr2[brand["brand_name"].ToString() + "act"] = 0;
                            dr2[brand["brand_name"].ToString() + "rate"] = 0;
                        }
                        // Subtotals must start at zero because the lines below read them back with
                        // Convert before adding.
                        dr1["subtotalbudget"] = 0;
                        dr1["subtotalact"] = 0;
                        dr2["subtotalbudget"] = 0;
                        dr2["subtotalact"] = 0;

                    }
                    // Identity columns are rewritten on every source row of the group and end with
                    // the values of its latest row.
                    dr1["companygroupname"] = dr["companygroupname"];
                    dr1["saleareaname"] = dr["saleareaname"];
                    dr1["sale_name"] = dr["sale_name"];
                    dr1["itemname"] = "数量";
                    // Each source row fills only its own brand's cells; a second row for the same
                    // brand in a group overwrites them, while the subtotals below still add both.
                    dr1[dr["brand_name"].ToString() + "budget"] = dr["budgetqty"];
                    dr1[dr["brand_name"].ToString() + "act"] = dr["saleqty"];

                    // A zero budget quantity shows 100% instead of dividing; otherwise the rate is
                    // act over budget times 100, rounded to two places, so 45 sold against 60
                    // budgeted gives 75.00%.
                    if (Convert.ToDecimal(dr["budgetqty"]) != 0)
                    {
                        dr1[dr["brand_name"].ToString() + "rate"] = Math.Round(
                            Convert.ToDecimal(dr["saleqty"]) / Convert.ToDecimal(dr["budgetqty"]) * 100, 2) + "%";
                    }
                    else
                    {
                        dr1[dr["brand_name"].ToString() + "rate"] = "100%";
                    }
                    // Quantity subtotals go through Convert.ToInt32, which rounds a fractional
                    // quantity to the nearest integer, halves to even, before it is added.
                    dr1["subtotalbudget"] = Convert.ToInt32(dr1["subtotalbudget"]) + Convert.ToInt32(dr["budgetqty"]);
                    dr1["subtotalact"] = Convert.ToInt32(dr1["subtotalact"]) + Convert.ToInt32(dr["saleqty"]);

                    dr2["companygroupname"] = dr["companygroupname"];
                    dr2["saleareaname"] = dr["saleareaname"];
                    dr2["sale_name"] = dr["sale_name"];
                    dr2["itemname"] = "金额";
                    dr2[dr["brand_name"].ToString() + "budget"] = dr["budgetmoney"];
                    // The act amount is rounded to two places here, while the brand rate below
                    // divides the unrounded saleamt.
                    dr2[dr["brand_name"].ToString() + "act"] = Math.Round(Convert.ToDecimal(dr["saleamt"]), 2);

                    if (Convert.ToDecimal(dr["budgetmoney"]) != 0)
                    {
                        dr2[dr["brand_name"].ToString() + "rate"] = Math.Round(
                            Convert.ToDecimal(dr["saleamt"]) / Convert.ToDecimal(dr["budgetmoney"]) * 100, 2) + "%";
                    }
                    else
                    {
                        dr2[dr["brand_name"].ToString() + "rate"] = "100%";
                    }
                    // Both addends are rounded to two decimals, so the amount subtotal is a sum of
                    // rounded values, while the brand budget cell keeps the unrounded budgetmoney.
                    dr2["subtotalbudget"] = Math.Round(Convert.ToDecimal(dr2["subtotalbudget"]), 2) + Math.Round(Convert.ToDecimal(dr["budgetmoney"]), 2);
                    dr2["subtotalact"] = Math.Round(Convert.ToDecimal(dr2["subtotalact"]), 2) + Math.Round(Convert.ToDecimal(dr["saleamt"]), 2);
                }

                // Flushes the last group, which no later key change would write; with an empty
                // result dr1 is still null and the table keeps only its columns.
                if (dr1 != null)
                {
                    if (Convert.ToDecimal(dr1["subtotalbudget"]) != 0 && Convert.ToDecimal(dr2["subtotalbudget"]) != 0)
                    {
                        dr1["subtotalrate"] = Math.Round(
                            Convert.ToDecimal(dr1["subtotalact"]) / Convert.ToDecimal(dr1["subtotalbudget"]) * 100, 2) + "%";
                        dr2["subtotalrate"] = Math.Round(
                            Convert.ToDecimal(dr2["subtotalact"]) / Convert.ToDecimal(dr2["subtotalbudget"]) * 100, 2) + "%";
                    }
                    else
                    {
                        dr1["subtotalrate"] = "100%";
                        dr2["subtotalrate"] = "100%";
                    }
                    dtSalebrandBudget.Rows.Add(dr1);
                    dtSalebrandBudget.Rows.Add(dr2);
                }
                // InitGridView reads dtBrandTable, so it has to follow the rebuild above; it
                // already binds dtSalebrandBudget, and the next line binds it again.
                InitGridView();
                holyesDataGridView1.DataSource = dtSalebrandBudget;
                holyesDataGridView1.Focus();
                this.Refresh();
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            // Searching is handed to the base form's FindRecno with this grid.
            this.FindRecno(this, holyesDataGridView1);
        }

        /// <summary>
        /// Starts loadState1 in first-fetch mode; its GetServerDatas and DisplayDatas events are
        /// wired to the two handlers above, and bringing it to the front keeps it above the grid.
        /// </summary>
        private void filterPanel1_ButtonOK_Click()
        {
            loadState1.start((int)LoadState.OptionMode.FirstGetDatas);
            loadState1.BringToFront();
        }

        private void toolButtonOutput1_Click(object sender, EventArgs e)
        {
            // With no grid rows only a no-data message appears; otherwise the grid is passed to
            // ToExcel with the user type, user id and form title.
            if (holyesDataGridView1.Rows.Count < 1) Pubvar.MyMsgbox("无数据导出！");
            else ToExcel(Pubvar.pUserType, Pubvar.pUserId, holyesDataGridView1, this.Text);
        }

        /// <summary>
        /// Warns when the chosen month range reaches into the current month or, when CheckSAP
        /// returns 0, into the previous month, and returns false only when the user answers No.
        /// </summary>
        private bool CheckMonth(string str)
        {

            // endTime is the last day of the current month, found as the first day of next month
            // minus one day.
            DateTime endTime = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1);
            endTime = endTime.AddDays(-1);
            // preTime2 is the first day of the current month and preTime1 the first day of the
            // previous one.
            DateTime preTime2 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime preTime1 = preTime2.AddMonths(-1);
            // AddMonths clamps the day, so endTime1 may not be the previous month's last day;
            // because start is always a first-of-month, start <= endTime1 still holds exactly when
            // start lies in the previous month or earlier.
            DateTime endTime1 = endTime.AddMonths(-1);

            DateTime start, end;
            // start is the first day of the start month and, after the next lines, end is the last
            // day of the end month, so whole months are compared.
            start = new DateTime(int.Parse(DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Year.ToString()),
                                 int.Parse(DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Month.ToString()), 1);
            //判断时间
            end = DateTime.Parse(_seekCondition.Condlist[1].Value.ToString());
            end = new DateTime(int.Parse(DateTime.Parse(end.ToString()).Year.ToString()),
                               int.Parse(DateTime.Parse(end.ToString()).Month.ToString()), 1);
            end = end.AddMonths(1).AddDays(-1);

            //判断SAP是否已经过帐

            int result = 0;

            // Adds 1 when the range overlaps the current month, whose data the warning calls
            // incomplete.
            if (start <= endTime && end >= preTime2)
            {
                result++;
            }
            // Adds 2 when the range overlaps the previous month and CheckSAP returns 0; result
            // then picks the warning, with 3 meaning both.
            if (start <= endTime1 && end >= preTime1)
            {
                if (CheckSAP() == 0)
                {
                    result += 2;
                }
            }

            // Each No answer sets loadState1.optMode to -1 before returning false, and the caller
            // then returns without downloading.
            if (result == 1)
            {
                DialogResult dr = MessageBox.Show("当月数据不完整,是否继续?", "提示:", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    loadState1.optMode = -1;
                    return false;
                }
            }

            if (result == 2)
            {
                DialogResult dr = MessageBox.Show("上月数据未过帐,是否继续?", "提示:", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    loadState1.optMode = -1;
                    return false;
                }
            }

            if (result == 3)
            {
                DialogResult dr = MessageBox.Show("当月数据不完整,上月数据未过帐,是否继续?", "提示:", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    loadState1.optMode = -1;
                    return false;
                }
            }

            return true;
        }

        private int CheckSAP()
        {
            return 1;
        }

        private void filterPanel1_Load(object sender, EventArgs e)
        {
            try
            {
                // Going back Day minus 1 days reaches the first of the current month, so day 17
                // goes back 16 days; AddMonths(-1) then gives the first of the previous month,
                // time included, kept as text and parsed back below.
                dateStart = DateTime.Now.AddDays(-int.Parse(DateTime.Now.Day.ToString()) + 1).AddMonths(-1).ToString();
                dateEnd = DateTime.Now.AddDays(-int.Parse(DateTime.Now.Day.ToString()) + 1).AddMonths(-1).ToString();

                // Only grandchildren of a control named tableLayoutPanel1 are searched, so the
                // pickers must sit one container inside that table; a control with a picker name
                // but another type throws on the cast and lands in the catch.
                foreach (Control ctl in filterPanel1.Controls)
                {
                    if (ctl.Name == "tableLayoutPanel1")
                    {
                        foreach (Control ctlin in ctl.Controls)
                        {
                            foreach (Control ctll in ctlin.Controls)
                            {
                                if (ctll.Name == "dateTimePicker1")
                                {
                                    ((DateTimePicker)ctll).Value = DateTime.Parse(dateStart);
                                    ((DateTimePicker)ctll).CustomFormat = "yyyy-MM";
                                    ((DateTimePicker)ctll).TextChanged += new EventHandler(dateTimePicker1_TextChanged);
                                }
                                if (ctll.Name == "dateTimePicker2")
                                {
                                    ((DateTimePicker)ctll).Value = DateTime.Parse(dateEnd);
                                    ((DateTimePicker)ctll).CustomFormat = "yyyy-MM";
                                    ((DateTimePicker)ctll).TextChanged += new EventHandler(dateTimePicker2_TextChanged);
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
        /// Rebuilds the grid columns and the multi-level header tree from dtBrandTable; it must run
        /// after that table is refreshed.
        /// </summary>
        private void InitGridView()
        {

            holyesDataGridView1.Columns.Clear();

            nBrandCount = dtBrandTable.Rows.Count;
            nColumns = 0;

            // The header tree's nodes follow the column order: four single nodes, the subtotal
            // node with budget, actual and progress children, then one such three-child node per
            // brand.
            TreeView tv = new TreeView();
            TreeNode[] nodeUpper3 = new TreeNode[]{
                    new TreeNode ("预算"),
                    new TreeNode ("实际"),
                    new TreeNode ("进度")};
            TreeNode nodeSubTotal = new TreeNode("小计", nodeUpper3);
            TreeNode[] nodeUpper = new TreeNode[nBrandCount];

            // Seven fixed columns plus three per brand, so two brands give 13 entries in each
            // array.
            string[] head = new string[3 * nBrandCount + 7]; //表头
            string[] source = new string[3 * nBrandCount + 7];//列
            string[] width = new string[3 * nBrandCount + 7];//列宽

            head[0] = "渠道";
            source[0] = "companygroupname";
            width[0] = "100";
            tv.Nodes.Add("渠道");

            head[1] = "销售区域";
            source[1] = "saleareaname";
            width[1] = "100";
            tv.Nodes.Add("销售区域");

            head[2] = "销售人员";
            source[2] = "sale_name";
            width[2] = "100";
            tv.Nodes.Add("销售人员");

            head[3] = "类别";
            source[3] = "itemname";
            width[3] = "60";
            tv.Nodes.Add("类别");


            head[4] = "预算";
            source[4] = "subtotalbudget";
            width[4] = "60";
            head[5] = "实际";
            source[5] = "subtotalact";
            width[5] = "60";
            head[6] = "进度";
            source[6] = "subtotalrate";
            width[6] = "60";
            tv.Nodes.Add(nodeSubTotal);
            nColumns = 7;


            // nColumns starts at 7 and grows by two per brand while i grows by one, so brand i
            // lands at indices 7+3i, 8+3i and 9+3i: brand 0 at 7 to 9, brand 1 at 10 to 12.
            for (int i = 0; i <= dtBrandTable.Rows.Count - 1; i++)
            {
                head[i + nColumns] = "预算";
                source[i + nColumns] = dtBrandTable.Rows[i]["brand_name"].ToString().Trim() + "budget";
                width[i + nColumns] = "60";
                nColumns++;
                head[i + nColumns] = "实际";
                source[i + nColumns] = dtBrandTable.Rows[i]["brand_name"].ToString().Trim() + "act";
                width[i + nColumns] = "60";
                nColumns++;
                head[i + nColumns] = "进度";
                source[i + nColumns] = dtBrandTable.Rows[i]["brand_name"].ToString().Trim() + "rate";
                width[i + nColumns] = "60";

                TreeNode[] nodeMiddle3 = new TreeNode[]{
                    new TreeNode ("预算"),
                    new TreeNode ("实际"),
                    new TreeNode ("进度")};

                nodeUpper[i] = new TreeNode(dtBrandTable.Rows[i]["brand_name"].ToString().Trim(), nodeMiddle3);

                tv.Nodes.Add(nodeUpper[i]);

            }

            // Each column's Name and DataPropertyName are both the source column name, which lets
            // the formatting below look columns up by their DataTable names.
            for (int i = 0; i <= head.Length - 1; i++)
            {
                DataGridViewTextBoxColumn txt = new DataGridViewTextBoxColumn();
                txt.Width = System.Convert.ToInt32(width[i]);
                txt.HeaderText = head[i];
                txt.DataPropertyName = source[i];
                txt.Name = source[i];
                holyesDataGridView1.Columns.Add(txt);
            }

            holyesDataGridView1.ColumnDeep = 3;
            holyesDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            holyesDataGridView1.ColumnTreeView = new TreeView[] { tv };
            //锁定列表可排序并且不能增行
            holyesDataGridView1.AutoGenerateColumns = false;
            // With column generation off, binding shows only the columns built above, and users
            // can neither add rows nor edit cells.
            holyesDataGridView1.AllowUserToAddRows = false;
            holyesDataGridView1.ReadOnly = true;
            holyesDataGridView1.DataSource = dtSalebrandBudget;
            // The format groups thousands and shows two decimals, so 1234567.5 displays as
            // 1,234,567.50; quantity rows share these columns and show two decimals too, while the
            // string rate columns only get right alignment.
            holyesDataGridView1.Columns["subtotalbudget"].DefaultCellStyle.Format = "##,###,###,##0.00";
            holyesDataGridView1.Columns["subtotalact"].DefaultCellStyle.Format = "##,###,###,##0.00";
            holyesDataGridView1.Columns["subtotalbudget"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            holyesDataGridView1.Columns["subtotalact"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            holyesDataGridView1.Columns["subtotalrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            for (int i = 0; i <= dtBrandTable.Rows.Count - 1; i++)
            {
                holyesDataGridView1.Columns[dtBrandTable.Rows[i]["brand_name"].ToString().Trim() + "budget"].DefaultCellStyle.Format = "##,###,###,##0.00";
                holyesDataGridView1.Columns[dtBrandTable.Rows[i]["brand_name"].ToString().Trim() + "act"].DefaultCellStyle.Format = "##,###,###,##0.00";
                holyesDataGridView1.Columns[dtBrandTable.Rows[i]["brand_name"].ToString().Trim() + "budget"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                holyesDataGridView1.Columns[dtBrandTable.Rows[i]["brand_name"].ToString().Trim() + "act"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                holyesDataGridView1.Columns[dtBrandTable.Rows[i]["brand_name"].ToString().Trim() + "rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // Freezing column 0 keeps the channel column in place when the grid scrolls sideways.
            holyesDataGridView1.Columns[0].Frozen = true;
        }


        /// <summary>
        /// Paints a 1-based row number, right-aligned and vertically centred, in each row header;
        /// the rectangle stops 4 pixels short of the header's right edge.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle
                (
                e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                holyesDataGridView1.RowHeadersWidth - 4,
                e.RowBounds.Height
                );
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            holyesDataGridView1.RowHeadersDefaultCellStyle.Font,
            rectangle, holyesDataGridView1.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }
}
