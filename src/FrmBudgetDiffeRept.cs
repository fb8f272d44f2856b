/*
 * Builds a sales budget variance report. The filter panel supplies a month range, loadState1's
 * GetServerDatas handler downloads matching rows into dsQuery, and its DisplayDatas handler copies
 * them into dtBudgetDiffe with actual-minus-budget columns before handing the grid a copy of
 * dsShowGrid. FrmBudgetDiffeRept_Load must create dtBudgetDiffe's columns before any display pass
 * fills it. CheckMonth can stop a download after asking the user.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VELRANEX
{
    public partial class FrmBudgetDiffeRept : formBaseDefault
    {
        public FrmBudgetDiffeRept()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column names match the grid columns' DataPropertyName values; 'ditch' is given no type,
        /// so it holds strings.
        /// </summary>
        private void FrmBudgetDiffeRept_Load(object sender, EventArgs e)
        {
            dtBudgetDiffe.Columns.Add("ditch");
            dtBudgetDiffe.Columns.Add("brand_name", typeof(string));
            dtBudgetDiffe.Columns.Add("saleareaname", typeof(string));
            dtBudgetDiffe.Columns.Add("sale_name", typeof(string));
            dtBudgetDiffe.Columns.Add("actsaleqty", typeof(System.Int32));
            dtBudgetDiffe.Columns.Add("targetqty", typeof(System.Int32));
            dtBudgetDiffe.Columns.Add("budgetqty", typeof(System.Int32));
            dtBudgetDiffe.Columns.Add("budgetdiffeqty", typeof(System.Int32));
            dtBudgetDiffe.Columns.Add("actsalemny", typeof(System.Decimal));
            dtBudgetDiffe.Columns.Add("budgetmoney", typeof(System.Decimal));
            dtBudgetDiffe.Columns.Add("targetmoney", typeof(System.Decimal));
            dtBudgetDiffe.Columns.Add("budgetdiffemny", typeof(System.Decimal));
            dsShowGrid.Tables.Add(dtBudgetDiffe);
            holyesDataGridView1.initDataGrid("");
        }

        /// <summary>
        /// Wraps the filter choice in one SeekCondition named after the form; any exception is
        /// shown in a message box.
        /// </summary>
        private void loadState1_GetServerDatas()
        {
            try
            {
                _lstCondition.Clear();
                _seekCondition = filterPanel1.getChooseValue20();
                _seekCondition.Name = this.Name;
                _seekCondition.TableName = this.Name;
                _lstCondition.Add(_seekCondition);
                string where_str =  _seekCondition.getWhereStr();
                // CheckMonth parses Condlist[0] and Condlist[1] as dates, so it must run before
                // they are replaced by month codes below.
                if (where_str.IndexOf("saleyearmonth") >= 0)
                {
                    if (!CheckMonth(where_str))
                    {
                        // The download is skipped, so dsQuery still holds the previous result.
                        return;
                    }
                    // The start becomes year plus a two-digit month, and the end moves to the
                    // following month first: an end in December gives 01 of the next year.
                    _seekCondition.Condlist[0].Value = System.DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Year.ToString() + System.DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Month.ToString("00");
                    _seekCondition.Condlist[1].Value = System.DateTime.Parse(_seekCondition.Condlist[1].Value.ToString()).AddMonths(1).Year.ToString() + System.DateTime.Parse(_seekCondition.Condlist[1].Value.ToString()).AddMonths(1).Month.ToString("00");
                }
                dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.SEL_CONDITION_NEW, this.Name, _lstCondition, loadState1);
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        /// <summary>
        /// Server columns are renamed for display: companygroupname becomes ditch, saleqty becomes
        /// actsaleqty, saleamt becomes actsalemny, and budgetmongy becomes budgetmoney. A parse
        /// failure or a missing table ends in the catch.
        /// </summary>
        private void loadState1_DisplayDatas()
        {
            try
            {
                dtBudgetDiffe.Rows.Clear();
                foreach (DataRow dr in dsQuery.Tables[0].Rows)
                {
                    DataRow drNew = dtBudgetDiffe.NewRow();
                    drNew["ditch"] = dr["companygroupname"];
                    drNew["brand_name"] = dr["brand_name"];
                    drNew["saleareaname"] = dr["saleareaname"];
                    drNew["sale_name"] = dr["sale_name"];
                    drNew["actsaleqty"] = dr["saleqty"];
                    drNew["targetqty"] = dr["targetqty"];
                    drNew["budgetqty"] = dr["budgetqty"];
                    // Blank or null values (DBNull prints as empty) count as 0. A saleqty of 120
                    // with an empty budgetqty gives 120, and 80 against 100 gives -20.
                    drNew["budgetdiffeqty"] = (string.IsNullOrEmpty(dr["saleqty"].ToString().Trim()) ? 0 : Convert.ToInt32(dr["saleqty"].ToString().Trim())) - (string.IsNullOrEmpty(dr["budgetqty"].ToString().Trim()) ? 0 : Convert.ToInt32(dr["budgetqty"].ToString().Trim()));
                    drNew["actsalemny"] = dr["saleamt"];
                    drNew["targetmoney"] = dr["targetmoney"];
                    drNew["budgetmoney"] = dr["budgetmongy"];
                    // Same rule with decimal.Parse: 1500.50 against 2000 gives -499.50.
                    drNew["budgetdiffemny"] = (string.IsNullOrEmpty(dr["saleamt"].ToString().Trim()) ? 0 : decimal.Parse(dr["saleamt"].ToString().Trim())) - (string.IsNullOrEmpty(dr["budgetmongy"].ToString().Trim()) ? 0 : decimal.Parse(dr["budgetmongy"].ToString().Trim()));
                    dtBudgetDiffe.Rows.Add(drNew);
                }
                // The grid gets a copy, so clearing dtBudgetDiffe on the next pass leaves the
                // displayed data untouched.
                holyesDataGridView1.CreatDataGrid(dsShowGrid.Copy());
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            this.FindRecno(this, holyesDataGridView1);
        }

        private void filterPanel1_ButtonOK_Click()
        {
            // BringToFront keeps loadState1 above the grid and filter panel inside UserArea.
            this.loadState1.start(0);
            this.loadState1.BringToFront();
        }

        /// <summary>
        /// Refuses to export an empty grid; otherwise it passes the form title to ToExcel as the
        /// report name.
        /// </summary>
        private void toolButtonOutput1_Click(object sender, EventArgs e)
        {
            if (holyesDataGridView1.Rows.Count < 1)
            {
                Pubvar.MyMsgbox("无数据导出！");
            }
            else
                this.ToExcel(Pubvar.pUserType, Pubvar.pUserId, holyesDataGridView1, this.Text);
        }

        /// <summary>
        /// mg sums flags: 1 when the range overlaps the current month, and 2 when it overlaps the
        /// previous month and CheckSAP returns 0. Answering No sets loadState1.optMode to -1 and
        /// returns false.
        /// </summary>
        private bool CheckMonth(string str)
        {
            // This is the last day of the current month, taken as the day before the first of next
            // month.
            DateTime dtmedAndSapMonth = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1);
            DateTime dtmedMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime dtmedLastMonth = dtmedMonth.AddMonths(-1);
            DateTime dtmedAndSapLastMonth = dtmedAndSapMonth.AddMonths(-1);
            // The start is pinned to the 1st, so any day selects its whole month.
            DateTime dtmStart = new DateTime(int.Parse(DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Year.ToString()), int.Parse(DateTime.Parse(_seekCondition.Condlist[0].Value.ToString()).Month.ToString()), 1);
            // The end value's month is taken, so an end value on the 1st counts toward its own
            // month, as the query does. The next two lines then move dtmEnd to the last day of
            // that month.
            DateTime dtmEnd = new DateTime(int.Parse(DateTime.Parse(_seekCondition.Condlist[1].Value.ToString()).Year.ToString()), int.Parse(DateTime.Parse(_seekCondition.Condlist[1].Value.ToString()).Month.ToString()), 1);
            dtmEnd = dtmEnd.AddMonths(1);
            dtmEnd = dtmEnd.AddDays(-1);
            int mg = 0;
            // Ranges overlap when each starts on or before the other ends. A range ending last
            // month fails dtmEnd >= dtmedMonth, so mg stays 0.
            if (dtmStart <= dtmedAndSapMonth && dtmEnd >= dtmedMonth)
            {
                mg++;
            }
            if (dtmStart <= dtmedAndSapLastMonth && dtmEnd >= dtmedLastMonth)
            {
                if (CheckSAP() == 0)
                {
                    mg = mg + 2;
                }
            }
            if (mg == 1)
            {
                DialogResult drs = MessageBox.Show("当月数据不完整,是否继续?", "提示:", MessageBoxButtons.YesNo);
                if (drs == DialogResult.No)
                {
                    this.loadState1.optMode = -1;
                    return false;
                }
            }
            if (mg == 2)
            {
                DialogResult drs = MessageBox.Show("上月数据未过帐,是否继续?", "提示:", MessageBoxButtons.YesNo);
                if (drs == DialogResult.No)
                {
                    this.loadState1.optMode = -1;
                    return false;
                }
            }
            if (mg == 3)
            {
                DialogResult drs = MessageBox.Show("当月数据不完整,上月数据未过帐,是否继续?", "提示:", MessageBoxButtons.YesNo);
                if (drs == DialogResult.No)
                {
                    this.loadState1.optMode = -1;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Always returns 1, so CheckMonth never adds 2 and mg is only 0 or 1.
        /// </summary>
        private int CheckSAP()
        {
            return 1;
        }

        /// <summary>
        /// Finds the month pickers by name two levels below tableLayoutPanel1. If a picker sits
        /// elsewhere, it keeps its own value and raises no error.
        /// </summary>
        private void filterPanel1_Load(object sender, EventArgs e)
        {
            try
            {
                // On the 20th, AddDays(-19) reaches the 1st and AddMonths(-1) moves to the 1st of
                // the prior month. Both defaults are equal, so the first query covers one month.
                dateStart = DateTime.Now.AddDays(-int.Parse(DateTime.Now.Day.ToString()) + 1).AddMonths(-1).ToString();
                dateEnd = DateTime.Now.AddDays(-int.Parse(DateTime.Now.Day.ToString()) + 1).AddMonths(-1).ToString();
                foreach (Control c in filterPanel1.Controls)
                {
                    if (c.Name == "tableLayoutPanel1")
                    {
                        foreach (Control ctr in c.Controls)
                        {
                            foreach (Control ct in ctr.Controls)
                            {
                                if (ct.Name == "dateTimePicker1")
                                {
                                    ((DateTimePicker)ct).Value = DateTime.Parse(dateStart);
                                    ((DateTimePicker)ct).CustomFormat = "yyyy-MM";
                                    ((DateTimePicker)ct).TextChanged += new EventHandler(dateTimePicker1_TextChanged);
                                }
                                if (ct.Name == "dateTimePicker2")
                                {
                                    ((DateTimePicker)ct).Value = DateTime.Parse(dateEnd);
                                    ((DateTimePicker)ct).CustomFormat = "yyyy-MM";
                                    ((DateTimePicker)ct).TextChanged += new EventHandler(dateTimePicker2_TextChanged);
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
        /// Keeps dateStart equal to the picker's current text; dateEnd is kept the same way below.
        /// </summary>
        private void dateTimePicker1_TextChanged(object sender, EventArgs e)
        {
            dateStart = ((DateTimePicker)sender).Text;
        }

        private void dateTimePicker2_TextChanged(object sender, EventArgs e)
        {
            dateEnd = ((DateTimePicker)sender).Text;
        }

    }
}
