/*
 * Builds a sales-versus-target report for a range of months. When the filter panel's OK is
 * clicked, loadState1 is started, and its two event handlers do the work.
 * loadState1_GetServerDatas reads the filter, checks the month range with CheckMonth, rewrites
 * both dates as year-month text and downloads the result into dsQuery. loadState1_DisplayDatas
 * copies those rows into dtTargetDiffe, works out actual minus target for quantity and money, and
 * hands the grid a copy of dsShowGrid. dtTargetDiffe gets its columns in FrmTargetDiffeRept_Load,
 * so the form must load before any rows are filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccessWeb;

namespace VELRANEX
{
    public partial class FrmTargetDiffeRept : formBaseDefault
    {
        /// <summary>
        /// Replaced on each query by the filter panel's choice. Condlist[0] is read as the start
        /// date and Condlist[1] as the end date.
        /// </summary>
        SeekCondition _seekCondition = new SeekCondition();
        List<SeekCondition> _lstCondition = new List<SeekCondition>();
        /// <summary>
        /// Holds the last download. loadState1_DisplayDatas reads only Tables[0] from it.
        /// </summary>
        DataSet dsQuery = new DataSet();
        /// <summary>
        /// dateStart and dateEnd start at the first day of the previous month. They then follow the
        /// text of the two date pickers.
        /// </summary>
        string dateStart = "";
        string dateEnd = "";
        DataSet dsShowGrid = new DataSet();
        /// <summary>
        /// Its column names match the grid columns' DataPropertyName values.
        /// </summary>
        DataTable dtTargetDiffe = new DataTable("BudgetDiffeRept");
        public FrmTargetDiffeRept()
        {
            InitializeComponent();
        }

        private void FrmTargetDiffeRept_Load(object sender, EventArgs e)
        {
            // Added with no type, so this column holds strings.
            dtTargetDiffe.Columns.Add("ditch");
            dtTargetDiffe.Columns.Add("brand_name", typeof(System.String));
            dtTargetDiffe.Columns.Add("saleareaname", typeof(System.String));
            dtTargetDiffe.Columns.Add("sale_name", typeof(System.String));
            dtTargetDiffe.Columns.Add("actsaleqty", typeof(System.Int32));
            dtTargetDiffe.Columns.Add("targetqty", typeof(System.Int32));
            dtTargetDiffe.Columns.Add("budgetqty", typeof(System.Int32));
            dtTargetDiffe.Columns.Add("budgetdiffeqty", typeof(System.Int32));
            dtTargetDiffe.Columns.Add("actsalemny", typeof(System.Decimal));
            dtTargetDiffe.Columns.Add("budgetmoney", typeof(System.Decimal));
            dtTargetDiffe.Columns.Add("targetmoney", typeof(System.Decimal));
            dtTargetDiffe.Columns.Add("budgetdiffemny", typeof(System.Decimal));
            // dtTargetDiffe lives inside dsShowGrid, so refilling the table changes what the next
            // display passes to the grid.
            dsShowGrid.Tables.Add(dtTargetDiffe);
            this.holyesDataGridView1.initDataGrid("");
        }

        private void loadState1_GetServerDatas()
        {
            try
            {
                // Cleared first, so each download sends just the one current condition.
                _lstCondition.Clear();
                _seekCondition = this.filterPanel1.getChooseValue20();
                _seekCondition.Name = this.Name;
                _seekCondition.TableName = this.Name;
                _lstCondition.Add(_seekCondition);
                string strvalue = _seekCondition.getWhereStr();
                // The month check and the date rewrite run only when the filter text mentions
                // saleyearmonth.
                if (strvalue.IndexOf("saleyearmonth") >= 0)
                {
                    // CheckMonth must run before the rewrite below, because it parses both
                    // condition values as dates. When it returns false, nothing is downloaded and
                    // dsQuery keeps the previous result.
                    if (!CheckMonth(strvalue))
                    {
                        return;
                    }

                    // The start becomes year plus two-digit month, so 2024-03-15 becomes "202403".
                    // The end moves one month forward first: 2024-05-10 becomes "202406", and
                    // December 2024 becomes "202501".
                    _seekCondition.Condlist[0].Value = Convert.ToDateTime(_seekCondition.Condlist[0].Value.ToString()).Year.ToString() + Convert.ToDateTime(_seekCondition.Condlist[0].Value.ToString()).Month.ToString("00");
                    _seekCondition.Condlist[1].Value = Convert.ToDateTime(_seekCondition.Condlist[1].Value.ToString()).AddMonths(1).Year.ToString() + Convert.ToDateTime(_seekCondition.Condlist[1].Value.ToString()).AddMonths(1).Month.ToString("00");
                }
                dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.BudgetDiffRept, this.Name, _lstCondition, loadState1);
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
                // Old rows are cleared so that repeated queries don't pile up.
                dtTargetDiffe.Rows.Clear();
                DataRow dr = null;
                foreach (DataRow lr in dsQuery.Tables[0].Rows)
                {
                    dr = dtTargetDiffe.NewRow();
                    dr["ditch"] = lr["companygroupname"];//销渠
                    dr["brand_name"] = lr["brand_name"];//品牌
                    dr["saleareaname"] = lr["saleareaname"];//销售区域
                    dr["sale_name"] = lr["sale_name"];//销售人员
                    dr["actsaleqty"] = lr["saleqty"];
                    dr["targetqty"] = lr["targetqty"];
                    dr["budgetqty"] = lr["budgetqty"];
                    // The difference is actual minus target, and a blank or DBNull value counts as
                    // 0. For example, saleqty 120 with an empty targetqty gives 120.
                    dr["budgetdiffeqty"] = (string.IsNullOrEmpty(lr["saleqty"].ToString().Trim()) ? 0 : Convert.ToInt32(lr["saleqty"].ToString().Trim())) -
                        (string.IsNullOrEmpty(lr["targetqty"].ToString().Trim()) ? 0 : Convert.ToInt32(lr["targetqty"].ToString().Trim()));
                    dr["actsalemny"] = lr["saleamt"];
                    dr["targetmoney"] = lr["targetmoney"];
                    dr["budgetmoney"] = lr["budgetmongy"];
                    // The money difference works the same way: saleamt 1000.50 minus targetmoney
                    // 800 gives 200.50.
                    dr["budgetdiffemny"] = (string.IsNullOrEmpty(lr["saleamt"].ToString().Trim()) ? Convert.ToDecimal(0) : Convert.ToDecimal(lr["saleamt"].ToString().Trim())) -
                        (string.IsNullOrEmpty(lr["targetmoney"].ToString().Trim()) ? Convert.ToDecimal(0) : Convert.ToDecimal(lr["targetmoney"].ToString().Trim()));
                    dtTargetDiffe.Rows.Add(dr);
                }
                // The grid gets a copy, so clearing dtTargetDiffe on the next query leaves the
                // data already shown untouched.
                this.holyesDataGridView1.CreatDataGrid(dsShowGrid.Copy());

            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            this.FindRecno(this, this.holyesDataGridView1);
        }

        private void filterPanel1_ButtonOK_Click()
        {
            // Starts loadState1, whose GetServerDatas and DisplayDatas events are wired to the
            // handlers above. BringToFront keeps it visible above the grid.
            loadState1.start(0);
            this.loadState1.BringToFront();
        }

        private void toolButtonOutput1_Click(object sender, EventArgs e)
        {
            // An empty grid shows a message instead of exporting.
            if (this.holyesDataGridView1.Rows.Count < 1)
            {
                Pubvar.MyMsgbox("无数据导出！");
            }
            else
                ToExcel(Pubvar.pUserType, Pubvar.pUserId, this.holyesDataGridView1, this.Text);
        }

        /// <summary>
        /// Warns when the chosen range touches the current month, or touches last month while
        /// CheckSAP returns 0. Say today is 2024-03-20: dateThisM is 2024-03-31, dateThisMbefore is
        /// 2024-03-01, dateLastM is 2024-02-01 and dateLastMbefore is 2024-02-29. The start is
        /// moved to the first day of its month and the end to the last day of its month.
        /// </summary>
        private bool CheckMonth(string str)
        {
            //用时间的月和 累计的月 判断  取月份数据 时用
            //当前月
            DateTime dateThisM = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1);
            DateTime dateThisMbefore = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            //当前月的 上个月
            DateTime dateLastM = dateThisMbefore.AddMonths(-1);
            DateTime dateLastMbefore = dateThisM.AddMonths(-1);


            //开始结束时间，用于查询
            DateTime startTime = new DateTime(int.Parse(Convert.ToDateTime(_seekCondition.Condlist[0].Value.ToString()).Year.ToString()), int.Parse(Convert.ToDateTime(_seekCondition.Condlist[0].Value.ToString()).Month.ToString()), 1);
            // The end value moves to the first of its month, adds a month and takes a day off.
            // The result is the last day of the chosen end month.
            DateTime endtTime = new DateTime(int.Parse(Convert.ToDateTime(_seekCondition.Condlist[1].Value.ToString()).Year.ToString()), int.Parse(Convert.ToDateTime(_seekCondition.Condlist[1].Value.ToString()).Month.ToString()), 1).AddMonths(1).AddDays(-1);
            int flg = 0;//0  正常  1  当月数据不完整     2 上月数据未过账    3 都有问题
            // Checks whether the two ranges overlap. A range from 2024-01-01 to 2024-03-31,
            // checked in March, overlaps the current month and adds 1.
            if (startTime <= dateThisM && endtTime >= dateThisMbefore)
            {
                flg++;
            }
            // Adds 2 only when last month overlaps the range and CheckSAP reports 0, so both
            // problems together give 3.
            if (startTime <= dateLastM && endtTime >= dateLastMbefore)
            {
                if (0 == CheckSAP())
                    flg += 2;
            }


            if (flg == 1)
            {
                if (MessageBox.Show("当月数据不完整,是否继续?", "提示:", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    // When the user answers No, optMode is set to -1 and false is returned. The
                    // caller then returns before downloading.
                    this.loadState1.optMode = -1;
                    return false;
                }
            }
            if (flg == 2)
            {
                if (MessageBox.Show("上月数据未过帐,是否继续?", "提示:", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.loadState1.optMode = -1;
                    return false;
                }
            }
            if (flg == 3)
            {
                if (MessageBox.Show("当月数据不完整,上月数据未过帐,是否继续?", "提示:", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.loadState1.optMode = -1;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A result of 0 is what makes CheckMonth add 2 to its flag. This body returns 1.
        /// </summary>
        private int CheckSAP()
        {
            return 1;
        }

        private void filterPanel1_Load(object sender, EventArgs e)
        {
            try
            {
                // Subtracting Day minus 1 days gives the first of this month, and AddMonths(-1)
                // then gives the first of last month. So 2024-03-20 becomes 2024-02-01, keeping
                // the time of day. Both defaults are the same month.
                dateStart = DateTime.Now.AddDays(-int.Parse(DateTime.Now.Day.ToString()) + 1).AddMonths(-1).ToString();
                dateEnd = DateTime.Now.AddDays(-int.Parse(DateTime.Now.Day.ToString()) + 1).AddMonths(-1).ToString();
                // Searches only filterPanel1, then tableLayoutPanel1, then its children's
                // children, and finds the two pickers by name. A picker nested at any other depth
                // is not set.
                foreach (Control item in this.filterPanel1.Controls)
                {
                    if (item.Name == "tableLayoutPanel1")
                    {
                        foreach (Control item1 in item.Controls)
                        {
                            foreach (Control item2 in item1.Controls)
                            {
                                // Sets the default date and the yyyy-MM format, then subscribes to
                                // TextChanged so dateStart follows later edits.
                                if (item2.Name == "dateTimePicker1")
                                {
                                    (item2 as DateTimePicker).Value = DateTime.Parse(dateStart);
                                    (item2 as DateTimePicker).CustomFormat = "yyyy-MM";
                                    (item2 as DateTimePicker).TextChanged += new EventHandler(dateTimePicker1_TextChanged);
                                }
                                if (item2.Name == "dateTimePicker2")
                                {
                                    (item2 as DateTimePicker).Value = DateTime.Parse(dateEnd);
                                    (item2 as DateTimePicker).CustomFormat = "yyyy-MM";
                                    (item2 as DateTimePicker).TextChanged += new EventHandler(dateTimePicker2_TextChanged);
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
        /// Stores the picker's displayed text, not its DateTime value.
        /// </summary>
        void dateTimePicker1_TextChanged(object sender, EventArgs e)
        {
            dateStart = (sender as DateTimePicker).Text;
        }

        /// <summary>
        /// Does the same for the end picker and dateEnd.
        /// </summary>
        void dateTimePicker2_TextChanged(object sender, EventArgs e)
        {
            dateEnd = (sender as DateTimePicker).Text;
        }

    }
}
