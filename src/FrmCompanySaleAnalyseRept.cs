/*
 * Loads a filtered order report from the server into a read-only grid and lets the user search it
 * or export it to Excel. Pressing OK on the filter panel sets loadState1.optMode to 1 and starts
 * loading; the GetServerDatas handler then builds a single SeekCondition from the panel, checks
 * its date ranges against the current and previous month, and downloads into gsv_ds. The
 * DisplayDatas handler binds gsv_ds to the grid. Both handlers act only while optMode is 1, so
 * setting it to -1 stops the display step.
 */
namespace VELRANEX
{
    using AccessWeb;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmCompanySaleAnalyseRept : formBaseDefault
    {
        /// <summary>
        /// Replaced on every query; CheckMonth reads its Condlist, so it must be set before
        /// CheckMonth runs.
        /// </summary>
        private SeekCondition _seekCondition = new SeekCondition();
        /// <summary>
        /// Cleared and refilled per query, so it only ever holds the current condition.
        /// </summary>
        private List<SeekCondition> _lstCondition = new List<SeekCondition>();
        /// <summary>
        /// Shared between the two loadState1 handlers: filled by GetServerDatas, bound to the grid
        /// by DisplayDatas.
        /// </summary>
        private DataSet gsv_ds = new DataSet();

        public FrmCompanySaleAnalyseRept()
        {
            this.InitializeComponent();
        }

        private static DateTime ParseDate(string value)
        {
            // Keeps the text before the first space and splits it on '-' as year, month, day, so a
            // date followed by a time loses the time; any other shape throws, and the throw is
            // caught in loadState1_GetServerDatas.
            string[] parts = value.Trim().Split(new char[] { ' ' })[0].Split(new char[] { '-' });
            return new DateTime(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]));
        }

        private bool CheckMonth(string str)
        {
            string[] bounds = null;
            // Depends on Condlist order: with both date filters present, the first four values are
            // taken as two start/end pairs; with one, only the first two values are used.
            if (str.Contains("orderdate") && str.Contains("fauditdate"))
            {
                bounds = new string[] { this._seekCondition.Condlist[0].Value, this._seekCondition.Condlist[1].Value,
                                        this._seekCondition.Condlist[2].Value, this._seekCondition.Condlist[3].Value };
            }
            else if ((str.Contains("orderdate") && !str.Contains("fauditdate")) || (!str.Contains("orderdate") && str.Contains("fauditdate")))
            {
                bounds = new string[] { this._seekCondition.Condlist[0].Value, this._seekCondition.Condlist[1].Value };
            }
            else
            {
                // No date filter means no warning is needed.
                return true;
            }
            // Month window from the current clock: monthStart is the first day of this month,
            // monthEnd the last (e.g. for 15 Mar: 1 Mar to 31 Mar); lastMonthStart and lastMonthEnd
            // are the same bounds one month back.
            DateTime monthStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime monthEnd = monthStart.AddMonths(1).AddDays(-1.0);
            DateTime lastMonthStart = monthStart.AddMonths(-1);
            DateTime lastMonthEnd = monthStart.AddDays(-1.0);
            int flags = 0;
            if (bounds.Length == 4)
            {
                DateTime firstStart = ParseDate(bounds[0]);
                DateTime firstEnd = ParseDate(bounds[1]);
                DateTime secondStart = ParseDate(bounds[2]);
                DateTime secondEnd = ParseDate(bounds[3]);
                // A range overlaps a month when it starts on or before the month's last day and
                // ends on or after its first day; either pair overlapping counts.
                if (((firstStart <= monthEnd) && (firstEnd >= monthStart)) || ((secondStart <= monthEnd) && (secondEnd >= monthStart)))
                {
                    // Bit 1 marks the current month; bit 2 (added below) marks the previous month,
                    // and only when CheckSAP returns 0.
                    flags++;
                }
                if (((firstStart <= lastMonthEnd) && (firstEnd >= lastMonthStart)) || ((secondStart <= lastMonthEnd) && (secondEnd >= lastMonthStart)))
                {
                    if (this.CheckSAP() == 0)
                    {
                        flags += 2;
                    }
                }
            }
            else if (bounds.Length == 2)
            {
                DateTime start = ParseDate(bounds[0]);
                DateTime end = ParseDate(bounds[1]);
                if ((start <= monthEnd) && (end >= monthStart))
                {
                    flags++;
                }
                if ((start <= lastMonthEnd) && (end >= lastMonthStart))
                {
                    if (this.CheckSAP() == 0)
                    {
                        flags += 2;
                    }
                }
            }
            // Each flag combination gets its own Yes/No prompt; No sets optMode to -1 so nothing
            // is downloaded or displayed.
            if (flags == 1)
            {
                if (MessageBox.Show("当月数据不完整,是否继续?", "提示:", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.loadState1.optMode = -1;
                    return false;
                }
            }
            if (flags == 2)
            {
                if (MessageBox.Show("上月数据未过帐,是否继续?", "提示:", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.loadState1.optMode = -1;
                    return false;
                }
            }
            if (flags == 3)
            {
                if (MessageBox.Show("当月数据不完整,上月数据未过帐,是否继续?", "提示:", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.loadState1.optMode = -1;
                    return false;
                }
            }
            return true;
        }

        private int CheckSAP()
        {
            return 1;
        }

        private void FrmCompanySaleAnalyseRept_Load(object sender, EventArgs e)
        {
            this.holyesDataGridView1.initDataGrid("");
        }

        private void filterPanel1_ButtonOK_Click()
        {
            this.loadState1.optMode = 1;
            // optMode 1 is the value both loadState1 handlers check before they act.
            this.loadState1.start(1);
            this.loadState1.BringToFront();
        }

        private void loadState1_DisplayDatas()
        {
            try
            {
                if (this.loadState1.optMode == 1)
                {
                    this.holyesDataGridView1.CreatDataGrid(this.gsv_ds);
                }
            }
            catch (Exception exception)
            {
                // Binding errors are shown to the user instead of being thrown out of the event
                // handler.
                Pubvar.MyMsgbox(exception.Message);
            }
        }

        private void loadState1_GetServerDatas()
        {
            try
            {
                if (this.loadState1.optMode == 1)
                {
                    this._lstCondition.Clear();
                    this._seekCondition = this.filterPanel1.getChooseValue20();
                    this._seekCondition.Name = base.Name;
                    this._seekCondition.TableName = base.Name;
                    this._lstCondition.Add(this._seekCondition);
                    string whereStr = this._seekCondition.getWhereStr();
                    // When CheckMonth returns false, gsv_ds keeps its old contents, but optMode is
                    // then -1, so the grid is not rebound.
                    if (this.CheckMonth(whereStr))
                    {
                        this.gsv_ds = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.ModeName.version67, base.Name, this._lstCondition, this.loadState1);
                    }
                }
            }
            catch (Exception exception)
            {
                // Resetting optMode keeps DisplayDatas from binding a stale or partial gsv_ds.
                this.loadState1.optMode = -1;
                Pubvar.MyMsgbox(exception.Message);
            }
        }

        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            base.FindRecno(this, this.holyesDataGridView1);
        }

        private void toolButtonOutput1_Click(object sender, EventArgs e)
        {
            // Exports what the grid currently shows, using the form title as the sheet name.
            base.ToExcel(Pubvar.pUserType, Pubvar.pUserId, this.holyesDataGridView1, base.Text);
        }
    }
}
