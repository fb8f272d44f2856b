/*
 * Shows a customer report of sales, receipts and overdue aging in a grid, and imports two kinds of
 * spreadsheet rows back to the server. Pressing OK on the filter panel starts load mode 1 on
 * loadState1. GetServerDatas downloads the rows, and DisplayDatas appends a 总计 row and binds the
 * table to the grid. InitGridView builds the columns and a two-level header tree through the two
 * AddColumn overloads, which share treeV and ParentNode. Each import button first rebuilds the
 * one-row staging table gtv_ImportData through InitImportData, then opens formInputFiles, whose
 * per-row handler fills that table and uploads it. Receipt rows also get their overdue bands
 * recomputed against the customer's current aging.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Security.Cryptography;

using PublicVar;
using AccessWeb;

namespace VELRANEX
{
    public class FrmReceiptAnalyse : VELRANEX.formBaseDefault
    {
        /// <summary>
        /// Filled from the filter panel by PackParament.AddReqParament, which receives it by ref,
        /// and then passed as the download criteria in GetServerDatas.
        /// </summary>
        List<SeekCondition> glv_lstCondition = new List<SeekCondition>();
        /// <summary>
        /// Holds the last download; table 0 gets the total row and is bound to the grid, and the
        /// export button checks it for rows before writing.
        /// </summary>
        DataSet dsReceivables = null;
        /// <summary>
        /// Scratch row shared by the total-row code and both import handlers; each of them replaces
        /// it with a fresh NewRow, so no value carries over between uses.
        /// </summary>
        DataRow addRow = null;
        /// <summary>
        /// Staging table holding at most one row at a time. Its schema depends on the ImportType
        /// passed to InitImportData, so it must be rebuilt before a different import's handler
        /// runs.
        /// </summary>
        DataTable gtv_ImportData = null;
        /// <summary>
        /// Aging of the customer being imported, downloaded again for every receipt row; only the
        /// first row of table 0 is read.
        /// </summary>
        DataSet gsv_CustOverdue = null;
        /// <summary>
        /// Both labels are the two-digit month followed by 月, so a form opened in January gets
        /// "12月" here and "11月" below. The same strings are grid headers, import column names and
        /// template headers, so spreadsheet headers must match them exactly.
        /// </summary>
        string lcv_AccountLast;     //上个月
        string lcv_AccountLaster;   //上上个月
        /// <summary>
        /// Header tree handed to the grid after all columns exist; its top-level nodes follow
        /// column order, and a merged group appears as one node with a child per column.
        /// </summary>
        TreeView treeV = new TreeView();
        /// <summary>
        /// Merge group still being collected. It is attached to treeV only when a column with a
        /// different MergeTitle or a plain column comes next.
        /// </summary>
        System.Windows.Forms.TreeNode ParentNode;
        private System.ComponentModel.IContainer components = null;
        private HolyesHeaderUnitView DataGridView1;
        private ToolButtonOutPut toolButtonOutPut3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Chooses which staging schema InitImportData builds: Receipt for the receipt import,
        /// anything else for the basic import.
        /// </summary>
        public enum ImportType
        {
            Basic = 0,
            Receipt = 1
        };

        /// <summary>
        /// The month labels are fixed when the form is built, so a form left open across a month
        /// boundary keeps the old labels. They are set before InitializeComponent, which comes
        /// before Load and InitGridView use them as headers.
        /// </summary>
        public FrmReceiptAnalyse()
        {
            DateTime currentDate = DateTime.Now;
            currentDate = currentDate.AddMonths(-1);
            lcv_AccountLast = currentDate.ToString("MM") + "月";

            currentDate = DateTime.Now;
            currentDate = currentDate.AddMonths(-2);
            lcv_AccountLaster = currentDate.ToString("MM") + "月";
            InitializeComponent();
        }

        /// <summary>
        /// Columns must exist before any data is bound, because InitGridView turns off
        /// AutoGenerateColumns.
        /// </summary>
        private void FrmReceiptAnalyse_Load(object sender, EventArgs e)
        {
            this.InitGridView();
        }

        /// <summary>
        /// Runs as the loadState1 GetServerDatas handler; only mode 1, started by
        /// filterPanel1_ButtonOK, does anything. The filter conditions are collected into
        /// glv_lstCondition and then sent with the form name to the Account module.
        /// </summary>
        private void loadState1_GetServerDatas()
        {
            try
            {
                switch (this.loadState1.optMode)
                {
                    case 1:
                        // Assigned before the download, so if the download throws, dsReceivables
                        // is left as an empty DataSet. DisplayDatas then sees no tables and skips
                        // binding.
                        dsReceivables = new DataSet();
                        PackParament.AddReqParament(this.Name, "ReceiptAnalyse", this.filterPanel1, false, ref glv_lstCondition, true);
                        dsReceivables = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.Account, this.Name, glv_lstCondition, this.loadState1);
                        break;
                }
            }
            catch (Exception E)
            {
                Pubvar.MyMsgbox(E.Message);
            }
        }

        /// <summary>
        /// Runs as the loadState1 DisplayDatas handler for mode 1. When the downloaded table has
        /// rows, it appends one total row and binds the table. With no rows, nothing is rebound and
        /// only focus and refresh happen.
        /// </summary>
        private void loadState1_DisplayDatas()
        {
            try
            {
                switch (this.loadState1.optMode)
                {
                    case 1:
                        if (dsReceivables != null && dsReceivables.Tables.Count > 0)
                        {
                            if (dsReceivables.Tables[0].Rows.Count > 0)
                            {
                                //总计
                                addRow = dsReceivables.Tables[0].NewRow();
                                // The total row has an empty customer code and 总计 as its name. Its
                                // descriptive columns, such as sales region or salesman, stay
                                // unset.
                                addRow["company_id"] = "";
                                addRow["company_name"] = "总计";
                                // Compute with the always-true filter "1=1" sums every customer
                                // row. Rows where the column is null are skipped by Sum, and a
                                // column with no values gives a null total.
                                addRow["PreSaleSum"] = dsReceivables.Tables[0].Compute("Sum(PreSaleSum)", "1=1");
                                addRow["sale04"] = dsReceivables.Tables[0].Compute("Sum(sale04)", "1=1");
                                addRow["sale05"] = dsReceivables.Tables[0].Compute("Sum(sale05)", "1=1");
                                addRow["sale06"] = dsReceivables.Tables[0].Compute("Sum(sale06)", "1=1");
                                addRow["sale07"] = dsReceivables.Tables[0].Compute("Sum(sale07)", "1=1");
                                addRow["sale08"] = dsReceivables.Tables[0].Compute("Sum(sale08)", "1=1");
                                addRow["sale09"] = dsReceivables.Tables[0].Compute("Sum(sale09)", "1=1");
                                addRow["sale10"] = dsReceivables.Tables[0].Compute("Sum(sale10)", "1=1");
                                addRow["sale11"] = dsReceivables.Tables[0].Compute("Sum(sale11)", "1=1");
                                addRow["sale12"] = dsReceivables.Tables[0].Compute("Sum(sale12)", "1=1");
                                addRow["sale01"] = dsReceivables.Tables[0].Compute("Sum(sale01)", "1=1");
                                addRow["sale02"] = dsReceivables.Tables[0].Compute("Sum(sale02)", "1=1");
                                addRow["sale03"] = dsReceivables.Tables[0].Compute("Sum(sale03)", "1=1");
                                addRow["SaleSum"] = dsReceivables.Tables[0].Compute("Sum(SaleSum)","1=1");
                                addRow["PreReceivablesSum"] = dsReceivables.Tables[0].Compute("Sum(PreReceivablesSum)", "1=1");
                                addRow["receivables04"] = dsReceivables.Tables[0].Compute("Sum(receivables04)", "1=1");
                                addRow["receivables05"] = dsReceivables.Tables[0].Compute("Sum(receivables05)", "1=1");
                                addRow["receivables06"] = dsReceivables.Tables[0].Compute("Sum(receivables06)", "1=1");
                                addRow["receivables07"] = dsReceivables.Tables[0].Compute("Sum(receivables07)", "1=1");
                                addRow["receivables08"] = dsReceivables.Tables[0].Compute("Sum(receivables08)", "1=1");
                                addRow["receivables09"] = dsReceivables.Tables[0].Compute("Sum(receivables09)", "1=1");
                                addRow["receivables10"] = dsReceivables.Tables[0].Compute("Sum(receivables10)", "1=1");
                                addRow["receivables11"] = dsReceivables.Tables[0].Compute("Sum(receivables11)", "1=1");
                                addRow["receivables12"] = dsReceivables.Tables[0].Compute("Sum(receivables12)", "1=1");
                                addRow["receivables01"] = dsReceivables.Tables[0].Compute("Sum(receivables01)", "1=1");
                                addRow["receivables02"] = dsReceivables.Tables[0].Compute("Sum(receivables02)", "1=1");
                                addRow["receivables03"] = dsReceivables.Tables[0].Compute("Sum(receivables03)", "1=1");
                                addRow["ReceivablesSum"] = dsReceivables.Tables[0].Compute("Sum(ReceivablesSum)","1=1");
                                addRow["totalSum"] = dsReceivables.Tables[0].Compute("Sum(totalSum)", "1=1");
                                addRow["undistribution"] = dsReceivables.Tables[0].Compute("Sum(undistribution)","1=1");
                                addRow["unexpire"] = dsReceivables.Tables[0].Compute("Sum(unexpire)", "1=1");
                                addRow["overdue0"] = dsReceivables.Tables[0].Compute("Sum(overdue0)", "1=1");
                                addRow["overdue1"] = dsReceivables.Tables[0].Compute("Sum(overdue1)", "1=1");
                                addRow["overdue2"] = dsReceivables.Tables[0].Compute("Sum(overdue2)", "1=1");
                                addRow["overdue3"] = dsReceivables.Tables[0].Compute("Sum(overdue3)", "1=1");
                                addRow["OverdeSum"] = dsReceivables.Tables[0].Compute("Sum(OverdeSum)", "1=1");
                                addRow["curreceivables"] = dsReceivables.Tables[0].Compute("Sum(curreceivables)", "1=1");
                                addRow["curunreceivables"] = dsReceivables.Tables[0].Compute("Sum(curunreceivables)", "1=1");
                                // The total row becomes an ordinary last row of the bound table,
                                // so the export writes it as well.
                                dsReceivables.Tables[0].Rows.Add(addRow);
                                // Binding happens only after the total row is in, so the grid
                                // shows the totals with the data.
                                DataGridView1.DataSource = dsReceivables.Tables[0];
                            }
                        }
                        // Runs whether or not rows came back, so the grid takes focus after every
                        // mode-1 load.
                        this.DataGridView1.Focus();
                        this.Refresh();
                        break;
                }
            }
            catch (Exception E)
            {
                Pubvar.MyMsgbox(E.Message);
            }
        }

        /// <summary>
        /// Starts load mode 1. The two loadState1 handlers above act only on that mode, and
        /// InitializeComponent wires them up.
        /// </summary>
        private void filterPanel1_ButtonOK()
        {
            this.loadState1.start(1);
        }

        /// <summary>
        /// Adds an ungrouped column with a top-level header node. If a merge group is pending, that
        /// group is attached first and cleared. For example, after the 收款 columns, adding TotalSum
        /// puts node 收款 with its fifteen children into the tree and then node 总计.
        /// </summary>
        private void AddColumn(string columnName, string columnHeaderText, string columnDataname, int columnWidth)
        {
            DataGridViewTextBoxColumn tmpColumn = new DataGridViewTextBoxColumn();
            tmpColumn.Width = columnWidth;
            tmpColumn.HeaderText = columnHeaderText;
            tmpColumn.DataPropertyName = columnDataname;
            tmpColumn.Name = columnName;
            this.DataGridView1.Columns.Add(tmpColumn);
            if (ParentNode == null)
            {
                treeV.Nodes.Add(columnHeaderText);
            }
            else
            {
                // The pending group must go in before this column's node so the tree keeps the
                // same left-to-right order as the grid columns.
                treeV.Nodes.Add(ParentNode);
                treeV.Nodes.Add(columnHeaderText);
                ParentNode = null;
            }
        }

        /// <summary>
        /// Adds a column under the header group MergeTitle. Consecutive calls with the same title
        /// collect children under one node. A call with a new title attaches the finished group and
        /// starts another. The last group is attached only by a following call, so a run of merged
        /// columns must be followed by a plain AddColumn.
        /// </summary>
        private void AddColumn(string columnName, string columnHeaderText, string columnDataname, int columnWidth, string MergeTitle)
        {
            DataGridViewTextBoxColumn tmpColumn = new DataGridViewTextBoxColumn();
            tmpColumn.Width = columnWidth;
            tmpColumn.HeaderText = columnHeaderText;
            tmpColumn.DataPropertyName = columnDataname;
            tmpColumn.Name = columnName;
            this.DataGridView1.Columns.Add(tmpColumn);

            if (ParentNode == null)
            {
                // Only the first grouped column after a flush creates a node, and this node
                // matches MergeTitle, so the check below does not fire for it.
                ParentNode = new System.Windows.Forms.TreeNode(MergeTitle);
            }

            // Example: PreSaleSum starts group 销售, the twelve month columns and SaleSum join it,
            // and then PreReceivablesSum with 收款 attaches 销售 and opens 收款.
            if (!ParentNode.Text.Equals(MergeTitle))
            {
                treeV.Nodes.Add(ParentNode);
                ParentNode = new System.Windows.Forms.TreeNode(MergeTitle);
            }

            System.Windows.Forms.TreeNode addTagname = new System.Windows.Forms.TreeNode(columnHeaderText);
            ParentNode.Nodes.Add(addTagname);
        }

        /// <summary>
        /// Rebuilds every column from scratch, then hands the finished header tree to the grid. In
        /// order, the grid gets eight customer columns, a 销售 group, a 收款 group, and the aging and
        /// status columns. Errors only show a message, which can leave a partly built grid.
        /// </summary>
        private void InitGridView()
        {
            try
            {
                this.DataGridView1.Columns.Clear();
                AddColumn("company_id", "客户编号", "company_id", 80);
                AddColumn("company_name", "客户名称", "company_name", 120);
                AddColumn("OverdueType", "逾期分类", "OverdueType", 80);
                AddColumn("SmallOverdueType", "小客户类型", "SmallOverdueType", 85);
                AddColumn("empLast", "重点逾期", "empLast", 85);
                AddColumn("SalesManager", "销售经理", "SalesManager", 80);
                AddColumn("SalesArea", "销售区域", "SalesArea", 80);
                AddColumn("SalesMan", "销售代表", "SalesMan", 80);
                // PreSaleSum opens the 销售 group, which then holds fourteen columns: this one,
                // twelve months and SaleSum.
                AddColumn("PreSaleSum", "本财年之前销售总金额", "PreSaleSum", 120, "销售");

                this.DataGridView1.Columns["PreSaleSum"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["PreSaleSum"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                // Months are added April through December and then January through March, matching
                // the sale04…sale03 columns. "D2" pads the name, so i = 4 gives column sale04 with
                // header 4月销售.
                for (int i = 4; i <= 12; i++)
                {
                    AddColumn("sale" + i.ToString("D2"), i.ToString() + "月销售", "sale" + i.ToString("D2"), 120, "销售");
                    this.DataGridView1.Columns["sale" + i.ToString("D2")].DefaultCellStyle.Format = "###,##0.00";
                    this.DataGridView1.Columns["sale" + i.ToString("D2")].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }

                for (int i = 1; i <= 3; i++)
                {
                    AddColumn("sale" + i.ToString("D2"), i.ToString() + "月销售", "sale" + i.ToString("D2"), 120, "销售");
                    this.DataGridView1.Columns["sale" + i.ToString("D2")].DefaultCellStyle.Format = "###,##0.00";
                    this.DataGridView1.Columns["sale" + i.ToString("D2")].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }

                AddColumn("SaleSum", "销售总金额", "SaleSum", 120, "销售");
                this.DataGridView1.Columns["SaleSum"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["SaleSum"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                AddColumn("PreReceivablesSum", "本财年之前收款总金额", "PreReceivablesSum", 120, "收款");
                this.DataGridView1.Columns["PreReceivablesSum"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["PreReceivablesSum"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                for (int i = 4; i <= 12; i++)
                {
                    AddColumn("receivables" + i.ToString("D2"), i.ToString() + "月收款", "receivables" + i.ToString("D2"), 120, "收款");
                    this.DataGridView1.Columns["receivables" + i.ToString("D2")].DefaultCellStyle.Format = "###,##0.00";
                    this.DataGridView1.Columns["receivables" + i.ToString("D2")].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }
                for (int i = 1; i <= 3; i++)
                {
                    AddColumn("receivables" + i.ToString("D2"), i.ToString() + "月收款", "receivables" + i.ToString("D2"), 120, "收款");
                    this.DataGridView1.Columns["receivables" + i.ToString("D2")].DefaultCellStyle.Format = "###,##0.00";
                    this.DataGridView1.Columns["receivables" + i.ToString("D2")].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }
                AddColumn("ReceivablesSum", "收款总金额", "ReceivablesSum", 120, "收款");
                // badAccount is still inside the 收款 group. The group is closed by the plain
                // TotalSum column on the next line.
                AddColumn("badAccount", "坏账", "badAccount", 120, "收款");
                AddColumn("TotalSum", "总计", "TotalSum", 120);
                AddColumn("RecAccountDate", "收到对账单日期", "RecAccountDate", 120);
                // These headers use the month labels, but the bound columns keep fixed names, so
                // the data columns do not change from month to month.
                AddColumn("RecAccountLast", lcv_AccountLast, "RecAccountLast",120);
                AddColumn("RecAccountLaster", lcv_AccountLaster, "RecAccountLaster",120);
                AddColumn("undistribution", "未分配金额", "undistribution", 120);
                AddColumn("unexpire", "未到期金额", "unexpire", 120);
                // The grid header says 0-30 days, while the basic import reads the same band from
                // a column headed 逾期1-30天金额.
                AddColumn("overdue0", "逾期0-30天金额", "overdue0", 120);
                AddColumn("overdue1", "逾期31-60天金额", "overdue1", 120);
                AddColumn("overdue2", "逾期61-90天金额", "overdue2", 120);
                AddColumn("overdue3", "逾期大于90天金额", "overdue3", 125);    
                AddColumn("OverdeSum", "逾期总金额", "OverdeSum", 120);
                AddColumn("curreceivables", "本月已收款", "curreceivables", 120);
                AddColumn("curunreceivables", "应收未收金额", "curunreceivables", 120);
                AddColumn("CloseAccount", "关户", "CloseAccount", 120);
                AddColumn("DangerousType", "危险客户", "DangerousType",120);

                this.DataGridView1.Columns["OverdeSum"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["OverdeSum"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                this.DataGridView1.Columns["ReceivablesSum"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["ReceivablesSum"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                this.DataGridView1.Columns["badAccount"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["badAccount"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                this.DataGridView1.Columns["TotalSum"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["TotalSum"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                this.DataGridView1.Columns["undistribution"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["undistribution"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                this.DataGridView1.Columns["unexpire"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["unexpire"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                this.DataGridView1.Columns["overdue0"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["overdue0"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                this.DataGridView1.Columns["overdue1"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["overdue1"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                this.DataGridView1.Columns["overdue2"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["overdue2"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                this.DataGridView1.Columns["overdue3"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["overdue3"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                this.DataGridView1.Columns["curreceivables"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["curreceivables"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                this.DataGridView1.Columns["curunreceivables"].DefaultCellStyle.Format = "###,##0.00";
                this.DataGridView1.Columns["curunreceivables"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                // The tree is assigned only after all AddColumn calls, so every group attached
                // during them is already under treeV.
                this.DataGridView1.ColumnDeep = 4;
                this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                this.DataGridView1.ColumnTreeView = new System.Windows.Forms.TreeView[] { treeV };
                // With auto-generation off, only the columns defined above are shown, each bound
                // through its DataPropertyName.
                this.DataGridView1.AutoGenerateColumns = false;
                this.DataGridView1.AllowUserToAddRows = false;
                // In WinForms, freezing a column also freezes every column to its left. Here the
                // first five columns, from customer code to 重点逾期, stay visible during horizontal
                // scrolling.
                this.DataGridView1.Columns[4].Frozen = true;
                this.DataGridView1.DefaultCellStyle.BackColor = System.Drawing.Color.Lavender;
                // Every column is read-only, so the grid cannot be edited; data changes only
                // through the imports.
                for (int n = 0; n < this.DataGridView1.ColumnCount; n++)
                {
                    this.DataGridView1.Columns[n].ReadOnly = true;
                }
            }
            catch (System.Exception theException)
            {
                Pubvar.MyMsgbox(theException.Message);
            }
        }

        /// <summary>
        /// Writes the grid as tab-separated text: one header line from the column headers, then one
        /// line per grid row, including the total row. Values are written with ToString, so the
        /// grid's ###,##0.00 display format is not applied. Null cells become empty fields between
        /// tabs.
        /// </summary>
        private void toolButtonOutPut3_Click(object sender, EventArgs e)
        {
            if (dsReceivables == null || dsReceivables.Tables.Count == 0 || dsReceivables.Tables[0].Rows.Count == 0)
            {
                Pubvar.MyMsgbox("无数据导出！");
                return;
            }
            else
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                // The filter offers .xls, but the content written below is plain tab-separated
                // text.
                saveFileDialog.Filter = "Execl files (*.xls)|*.xls";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.CreatePrompt = true;
                saveFileDialog.Title = "Export Excel File";
                saveFileDialog.ShowDialog();

                // The dialog result is not checked; cancelling leaves FileName empty, and that is
                // what ends the export here.
                if (saveFileDialog.FileName == "")
                    return;

                System.IO.Stream myStream;
                myStream = saveFileDialog.OpenFile();
                // Encoding.GetEncoding(0) picks the system's default ANSI code page, so the
                // Chinese headers are written in that code page, not UTF-8.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string str = "";
                try
                {
                    //写标题
                    for (int i = 0; i < this.DataGridView1.ColumnCount; i++)
                    {
                        if (i > 0)
                        {
                            str += "\t";
                        }
                        str += this.DataGridView1.Columns[i].HeaderText;
                    }
                    sw.WriteLine(str);
                    //写内容
                    for (int j = 0; j < this.DataGridView1.Rows.Count; j++)
                    {
                        string tempStr = "";
                        for (int k = 0; k < this.DataGridView1.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                tempStr += "\t";
                            }
                            if (this.DataGridView1.Rows[j].Cells[k].Value != null && this.DataGridView1.Rows[j].Cells[k].Value != "")
                            {
                                tempStr += this.DataGridView1.Rows[j].Cells[k].Value.ToString();
                            }

                        }
                        sw.WriteLine(tempStr);
                    }
                    sw.Close();
                    myStream.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// Only horizontal scrolling forces a full grid repaint; vertical scrolling is left to the
        /// control.
        /// </summary>
        private void DataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                DataGridView1.Refresh();
            }
        }

        /// <summary>
        /// Searching is handled by the base form's FindRecno on this grid.
        /// </summary>
        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            base.FindRecno(this, this.DataGridView1);
        }

        private ToolButtonNew btnUp;
        

        /// <summary>
        /// Receipt import. The Receipt schema must be built before the dialog opens, because the
        /// row handler writes into gtv_ImportData. The titles are the seven columns formInputFiles
        /// is given, with the month-before-last label placed before last month's.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                this.InitImportData(ImportType.Receipt);
                string[] arry_strTitle = new string[7]
                { 
                    "客户代码",
                    "分类",
                    "小客户",
                    "本月已收款",
                    "收到对账单日期",
                    this.lcv_AccountLaster,
                    this.lcv_AccountLast 
                };       //欲导入列

                formInputFiles df = new formInputFiles(arry_strTitle);
                df.importRow += new PublicVar.formInputFiles.importRowHandler(inputFile_importReceipt);
                df.ShowDialog();
            }
            catch (Exception theException)
            {
                Pubvar.MyMsgbox(theException.Message);
            }
        }

        /// <summary>
        /// 逐行导入数据
        /// </summary>
        /// <param name="row">gridview行</param>
        /// <returns></returns>
        private string inputFile_importReceipt(DataGridViewRow row)
        {
            try
            {
                DataSet tmp_ds = new DataSet();

                if (string.IsNullOrEmpty(row.Cells["客户代码"].Value.ToString()))
                {
                    return "0,客户代号不能为空！";
                }
                // The table is reused for every row, so clearing it ensures only the current row
                // is uploaded.
                gtv_ImportData.Clear();
                addRow = gtv_ImportData.NewRow();    //当先行

                addRow["Company_Id"] = row.Cells["客户代码"].Value.ToString().Trim();
                addRow["overdueType"] = row.Cells["分类"].Value.ToString().Trim();
                addRow["SmallOverdueType"] = row.Cells["小客户"].Value.ToString().Trim();
                // Convert.ToDecimal turns a null value into 0 but throws on text such as "" or
                // "abc", which fails the row.
                addRow["Curreceivables"] = Convert.ToDecimal(row.Cells["本月已收款"].Value);
                addRow["RecAccountDate"] = row.Cells["收到对账单日期"].Value.ToString().Trim();
                addRow["RecAccountLast"] = row.Cells[this.lcv_AccountLast].Value.ToString().Trim();
                addRow["RecAccountLaster"] = row.Cells[this.lcv_AccountLaster].Value.ToString().Trim();


                // The comparison is exact after trimming, so "Y" in either month cell sets the
                // flag, while "y" or "Yes" do not.
                if (row.Cells[this.lcv_AccountLast].Value.ToString().Trim() == "Y" || row.Cells[this.lcv_AccountLaster].Value.ToString().Trim() == "Y")
                {
                    addRow["IsRecAccountFile"] = true;
                }
                else
                {
                    addRow["IsRecAccountFile"] = false;
                }

                //增加逾期时间等数据，触发器要用到
                //逾期数据
                this.UpdateInsertOverdue(addRow);
                //增加完毕
                gtv_ImportData.Rows.Add(addRow);
                // A DataTable can belong to only one DataSet, and each row's upload uses a new
                // tmp_ds. Adding a copy keeps the reused staging table out of every DataSet.
                tmp_ds.Tables.Add(gtv_ImportData.Copy());
                // Sent as an insert through EditCurreceivables in the Account module. The returned
                // DataSet is not read, so success means only that no exception was thrown.
                DataSet tmp_dataSet = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.Account, "EditCurreceivables", tmp_ds, AccessWeb.AccessWeb.UpdateValue.Insert, loadState1);
                return "1,";
            }
            catch (System.Exception theException)
            {
                return "0," + theException.Message;
            }
        }

        /// <summary>
        /// Applies a payment to the customer's aging bands from oldest (overdue3) to newest
        /// (overdue0) and writes what stays overdue into tInsertOver. Example: bands 3→0 are 100,
        /// 200, 300, 400 and the payment is 250. Band 3 becomes 0, then 150 − 200 = −50 leaves band
        /// 2 at 50, and bands 1 and 0 are copied as 300 and 400.
        /// </summary>
        private void ComputerOverMoney(decimal tRemainNum, DataRow tCustOver, DataRow tInsertOver, int tIndex)
        {
            try
            {
                string tFlag = "overdue" + tIndex.ToString();
                // A DBNull band would make Convert.ToDecimal throw; the catch below rethrows, so
                // the row's import fails.
                decimal tResultNum = tRemainNum - Convert.ToDecimal(tCustOver[tFlag]);
                // A payment exactly equal to the band gives 0 here and goes to the else branch,
                // which writes 0 and copies the younger bands unchanged.
                if (tResultNum > 0)
                {
                    tInsertOver[tFlag] = 0;         //当前金额无逾期
                    // When the payment covers every band, for example 1500 against a total of
                    // 1000, all four bands end at 0 and the extra is not recorded anywhere.
                    if (tFlag == "overdue0")        //逾期0天也就是无逾期
                        return;

                    this.ComputerOverMoney(tResultNum, tCustOver, tInsertOver, tIndex - 1);
                }
                else
                {
                    // The result is zero or negative here, so its absolute value is the part of
                    // this band the payment did not cover.
                    tInsertOver[tFlag] = Math.Abs(tResultNum);

                    //逾期金额大于客户所有逾期，赋于同样的金额
                    if (tIndex > 0)
                    {
                        for (int i = tIndex - 1; i >= 0; i--)
                        {
                            tFlag = "overdue" + i.ToString();
                            tInsertOver[tFlag] = tCustOver[tFlag];
                        }
                    }
                    return;
                }
            }
            catch (System.Exception)
            {
                // The row's import reports the error, so no row goes up with its bands half set.
                throw;
            }
        }


        /// <summary>
        /// Sets IsOVerdueCust from the recomputed bands. Any amount over 90 days marks the
        /// customer, whatever its type. A small customer (小客户 in either type field) is marked for
        /// any amount in bands 1–3. Type 其他 needs more than 10000, and 宝岛 or K客户 need more than
        /// 50000. Other types leave the flag unset. Band 0 never counts.
        /// </summary>
        private void JudgeInserOverType(DataRow tInsertRow)
        {
            decimal OverDueNum = 0;
            if (Convert.ToDecimal(tInsertRow["overdue3"]) > 0)
            {
                tInsertRow["IsOVerdueCust"] = true;

            }
            else if (tInsertRow["SmallOverdueType"].ToString() == "小客户" || tInsertRow["overdueType"].ToString() == "小客户")
            {
                // Because the first test failed, overdue3 adds nothing positive here; in practice
                // only bands 1 and 2 can push the sum above zero.
                OverDueNum = Convert.ToDecimal(tInsertRow["overdue1"]) + Convert.ToDecimal(tInsertRow["overdue2"]) + Convert.ToDecimal(tInsertRow["overdue3"]);
                if (OverDueNum > 0)
                {
                    tInsertRow["IsOVerdueCust"] = true;
                }
                else
                {
                    tInsertRow["IsOVerdueCust"] = false;
                }
            }
            else if (tInsertRow["overdueType"].ToString() == "其他")
            {
                // Example: overdue1 = 6000 and overdue2 = 5000 give 11000, which exceeds 10000, so
                // the flag is true; 10000 exactly is false.
                OverDueNum = Convert.ToDecimal(tInsertRow["overdue1"]) + Convert.ToDecimal(tInsertRow["overdue2"]) + Convert.ToDecimal(tInsertRow["overdue3"]);
                if (OverDueNum > 10000)
                {
                    tInsertRow["IsOVerdueCust"] = true;
                }
                else
                {
                    tInsertRow["IsOVerdueCust"] = false;
                }
            }
            else if (tInsertRow["overdueType"].ToString() == "宝岛" || tInsertRow["overdueType"].ToString() == "K客户")
            {
                OverDueNum = Convert.ToDecimal(tInsertRow["overdue1"]) + Convert.ToDecimal(tInsertRow["overdue2"]) + Convert.ToDecimal(tInsertRow["overdue3"]);
                if (OverDueNum > 50000)
                {
                    tInsertRow["IsOVerdueCust"] = true;
                }
                else
                {
                    tInsertRow["IsOVerdueCust"] = false;
                }
            }

        }

        /// <summary>
        /// Downloads the customer's current aging by the row's Company_Id and recomputes the row's
        /// bands from last band (index 3) down. If the customer has no aging row, all four bands
        /// are zero and the flag is false. A null download result would throw here and fail the row
        /// through the handler's catch.
        /// </summary>
        private void UpdateInsertOverdue(DataRow tInsertRow)
        {
            gsv_CustOverdue = Pubvar.accWeb.DownLoadDatasForArry(AccessWeb.AccessWeb.ModeName.Account, "GetCustOverDue", new string[]{tInsertRow["Company_Id"].ToString()}, this.loadState1);
            if (gsv_CustOverdue.Tables.Count > 0 && gsv_CustOverdue.Tables[0].Rows.Count > 0)
            {
                // Curreceivables was already converted to decimal when the row was filled, so only
                // the customer's aging values can fail conversion here.
                this.ComputerOverMoney(Convert.ToDecimal(tInsertRow["Curreceivables"]), gsv_CustOverdue.Tables[0].Rows[0], tInsertRow, 3);
                this.JudgeInserOverType(tInsertRow);
            }
            else
            {
                tInsertRow["Overdue0"] = 0;
                tInsertRow["Overdue1"] = 0;
                tInsertRow["Overdue2"] = 0;
                tInsertRow["Overdue3"] = 0;
                tInsertRow["IsOVerdueCust"] = false;
            }
        }

        /// <summary>
        /// Replaces gtv_ImportData with a new empty table instead of clearing it, so the column set
        /// always matches the import type. Receipt rows leave CloseAccount and DangerousType unset.
        /// Column names are matched without regard to case, which is why the handlers' differently
        /// cased names still resolve.
        /// </summary>
        private void InitImportData(ImportType tImportType)
        {
            this.gtv_ImportData = new DataTable();
            if (tImportType == ImportType.Receipt)
            {
                this.gtv_ImportData.Columns.Add("Company_Id", typeof(string));
                this.gtv_ImportData.Columns.Add("overdueType", typeof(string));
                this.gtv_ImportData.Columns.Add("SmalloverdueType", typeof(string));
                this.gtv_ImportData.Columns.Add("Curreceivables", typeof(decimal));
                this.gtv_ImportData.Columns.Add("RecAccountDate", typeof(string));
                this.gtv_ImportData.Columns.Add("RecAccountLast", typeof(string));
                this.gtv_ImportData.Columns.Add("RecAccountLaster", typeof(string));
                this.gtv_ImportData.Columns.Add("CloseAccount", typeof(string));
                this.gtv_ImportData.Columns.Add("DangerousType", typeof(string));
                this.gtv_ImportData.Columns.Add("IsRecAccountFile", typeof(bool));
                this.gtv_ImportData.Columns.Add("IsOVerdueCust", typeof(bool));
                this.gtv_ImportData.Columns.Add("Overdue0", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Overdue1", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Overdue2", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Overdue3", typeof(decimal));

            }
            else
            {
                this.gtv_ImportData.Columns.Add("Company_id", typeof(string));
                this.gtv_ImportData.Columns.Add("OverdueType", typeof(string));
                this.gtv_ImportData.Columns.Add("SmallOverdueType", typeof(string));
                this.gtv_ImportData.Columns.Add("PreSaleSum", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale04", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale05", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale06", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale07", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale08", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale09", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale10", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale11", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale12", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale01", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale02", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Sale03", typeof(decimal));
                this.gtv_ImportData.Columns.Add("SaleSum", typeof(decimal));
                this.gtv_ImportData.Columns.Add("PreReceivablesSum", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables04", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables05", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables06", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables07", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables08", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables09", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables10", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables11", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables12", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables01", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables02", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Receivables03", typeof(decimal));
                this.gtv_ImportData.Columns.Add("ReceivablesSum", typeof(decimal));
                this.gtv_ImportData.Columns.Add("BadAccount", typeof(decimal));
                this.gtv_ImportData.Columns.Add("TotalSum", typeof(decimal));
                this.gtv_ImportData.Columns.Add("RecAccountDate", typeof(string));
                this.gtv_ImportData.Columns.Add("RecAccountLast", typeof(string));
                this.gtv_ImportData.Columns.Add("RecAccountLaster", typeof(string));
                this.gtv_ImportData.Columns.Add("Undistribution", typeof(decimal));
                this.gtv_ImportData.Columns.Add("unexpire", typeof(decimal));
                this.gtv_ImportData.Columns.Add("Overdue0",typeof(decimal));
                this.gtv_ImportData.Columns.Add("Overdue1",typeof(decimal));
                this.gtv_ImportData.Columns.Add("Overdue2",typeof(decimal));
                this.gtv_ImportData.Columns.Add("Overdue3",typeof(decimal));
                this.gtv_ImportData.Columns.Add("OverdueSum", typeof(decimal));
                this.gtv_ImportData.Columns.Add("curreceivables", typeof(decimal));
                this.gtv_ImportData.Columns.Add("IsOVerdueCust", typeof(bool));
                this.gtv_ImportData.Columns.Add("IsRecAccountFile", typeof(bool));
                this.gtv_ImportData.Columns.Add("CloseAccount", typeof(string));
                this.gtv_ImportData.Columns.Add("DangerousType", typeof(string));
            }
            // The table has no rows at this point; each row added later by a handler is uploaded
            // while still in the Added state.
            this.gtv_ImportData.AcceptChanges();
        }

        private ToolButtonNew toolButtonNew1;
        /// <summary>
        /// Basic import of 46 columns. The staging table is rebuilt with the Basic schema before
        /// the dialog opens, so a receipt schema from an earlier import does not remain. Header
        /// text must match exactly, including 逾期1-30天金额 for band 0 and month-before-last before
        /// last month.
        /// </summary>
        private void toolButtonNew1_Click(object sender, EventArgs e)
        {
            try
            {
                this.InitImportData(ImportType.Basic);
                string[] arry_strTitle = new string[46]
                {
                     "客户代码",
                     "分类",
                     "小客户",
                     "本财年之前销售总金额",
                     "销售04",
                     "销售05",
                     "销售06",
                     "销售07",
                     "销售08",
                     "销售09",
                     "销售10",
                     "销售11",
                     "销售12",
                     "销售01",
                     "销售02",
                     "销售03",
                     "销售总金额",
                     "本财年之前收款总金额",
                     "收款04",
                     "收款05",
                     "收款06",
                     "收款07",
                     "收款08",
                     "收款09",
                     "收款10",
                     "收款11",
                     "收款12",
                     "收款01",
                     "收款02",
                     "收款03",
                     "收款总金额",
                     "坏账",
                     "总计",
                     "收到对账单日期",
                     this.lcv_AccountLaster,
                     this.lcv_AccountLast,
                     "未分配金额",
                     "未到期金额",
                     "逾期1-30天金额",
                     "逾期31-60天金额",
                     "逾期61-90天金额",
                     "逾期大于90天金额",
                     "本月已收款",
                     "重点逾期",
                     "关户",
                     "危险客户",
                 };       //欲导入列

                formInputFiles df = new formInputFiles(arry_strTitle);
                df.importRow += new PublicVar.formInputFiles.importRowHandler(inputFile_importBasic);
                df.ShowDialog();
            }
            catch (Exception theException)
            {
                Pubvar.MyMsgbox(theException.Message);
            }
        }

        /// <summary>
        /// 逐行导入数据
        /// </summary>
        /// <param name="row">gridview行</param>
        /// <returns></returns>
        private string inputFile_importBasic(DataGridViewRow row)
        {
            try
            {
                DataSet tmp_ds = new DataSet();

                if (string.IsNullOrEmpty(row.Cells["客户代码"].Value.ToString()))
                {
                    return "0,客户代号不能为空！";
                }
                this.gtv_ImportData.Clear();
                addRow = gtv_ImportData.NewRow();    //当先行

                addRow["Company_Id"] = row.Cells["客户代码"].Value.ToString().Trim();
                addRow["overdueType"] = row.Cells["分类"].Value.ToString().Trim();
                addRow["SmallOverdueType"] = row.Cells["小客户"].Value.ToString().Trim();
                // Every amount goes through Convert.ToDecimal: an empty or non-numeric cell fails
                // the whole row, while a null value becomes 0.
                addRow["PreSaleSum"] = Convert.ToDecimal(row.Cells["本财年之前销售总金额"].Value);
                addRow["Sale04"] = Convert.ToDecimal(row.Cells["销售04"].Value);
                addRow["Sale05"] = Convert.ToDecimal(row.Cells["销售05"].Value);
                addRow["Sale06"] = Convert.ToDecimal(row.Cells["销售06"].Value);
                addRow["Sale07"] = Convert.ToDecimal(row.Cells["销售07"].Value);
                addRow["Sale08"] = Convert.ToDecimal(row.Cells["销售08"].Value);
                addRow["Sale09"] = Convert.ToDecimal(row.Cells["销售09"].Value);
                addRow["Sale10"] = Convert.ToDecimal(row.Cells["销售10"].Value);
                addRow["Sale11"] = Convert.ToDecimal(row.Cells["销售11"].Value);
                addRow["Sale12"] = Convert.ToDecimal(row.Cells["销售12"].Value);
                addRow["Sale01"] = Convert.ToDecimal(row.Cells["销售01"].Value);
                addRow["Sale02"] = Convert.ToDecimal(row.Cells["销售02"].Value);
                addRow["Sale03"] = Convert.ToDecimal(row.Cells["销售03"].Value);
                addRow["SaleSum"] = Convert.ToDecimal(row.Cells["销售总金额"].Value);
                addRow["PreReceivablesSum"] = Convert.ToDecimal(row.Cells["本财年之前收款总金额"].Value);
                addRow["Receivables04"] = Convert.ToDecimal(row.Cells["收款04"].Value);
                addRow["Receivables05"] = Convert.ToDecimal(row.Cells["收款05"].Value);
                addRow["Receivables06"] = Convert.ToDecimal(row.Cells["收款06"].Value);
                addRow["Receivables07"] = Convert.ToDecimal(row.Cells["收款07"].Value);
                addRow["Receivables08"] = Convert.ToDecimal(row.Cells["收款08"].Value);
                addRow["Receivables09"] = Convert.ToDecimal(row.Cells["收款09"].Value);
                addRow["Receivables10"] = Convert.ToDecimal(row.Cells["收款10"].Value);
                addRow["Receivables11"] = Convert.ToDecimal(row.Cells["收款11"].Value);
                addRow["Receivables12"] = Convert.ToDecimal(row.Cells["收款12"].Value);
                addRow["Receivables01"] = Convert.ToDecimal(row.Cells["收款01"].Value);
                addRow["Receivables02"] = Convert.ToDecimal(row.Cells["收款02"].Value);
                addRow["Receivables03"] = Convert.ToDecimal(row.Cells["收款03"].Value);
                addRow["ReceivablesSum"] = Convert.ToDecimal(row.Cells["收款总金额"].Value);
                addRow["BadAccount"] = Convert.ToDecimal(row.Cells["坏账"].Value);
                addRow["TotalSum"] = Convert.ToDecimal(row.Cells["总计"].Value);
                // The date and both month cells are stored as-is, without the Trim the receipt
                // import applies.
                addRow["RecAccountDate"] = row.Cells["收到对账单日期"].Value;
                addRow["RecAccountLast"] = row.Cells[this.lcv_AccountLast].Value;
                addRow["RecAccountLaster"] = row.Cells[this.lcv_AccountLaster].Value;
                addRow["Undistribution"] = Convert.ToDecimal(row.Cells["未分配金额"].Value);
                addRow["unexpire"] = Convert.ToDecimal(row.Cells["未到期金额"].Value);
                addRow["Overdue0"] = Convert.ToDecimal(row.Cells["逾期1-30天金额"].Value);
                addRow["Overdue1"] = Convert.ToDecimal(row.Cells["逾期31-60天金额"].Value);
                addRow["Overdue2"] = Convert.ToDecimal(row.Cells["逾期61-90天金额"].Value);
                addRow["Overdue3"] = Convert.ToDecimal(row.Cells["逾期大于90天金额"].Value);
                addRow["curreceivables"] = Convert.ToDecimal(row.Cells["本月已收款"].Value);
                // OverdueSum is computed rather than read from the file. For example, bands of
                // 100, 200, 0 and 50 give 350.
                addRow["OverdueSum"] = Convert.ToDecimal(row.Cells["逾期1-30天金额"].Value) + Convert.ToDecimal(row.Cells["逾期31-60天金额"].Value)
                                             + Convert.ToDecimal(row.Cells["逾期61-90天金额"].Value) + Convert.ToDecimal(row.Cells["逾期大于90天金额"].Value);
                // Only the exact text 重点逾期 sets the flag; any other value, including blank, clears
                // it.
                addRow["IsOVerdueCust"] = row.Cells["重点逾期"].Value.ToString() == "重点逾期" ? true : false;
                addRow["CloseAccount"] = row.Cells["关户"].Value;
                addRow["DangerousType"] = row.Cells["危险客户"].Value;
                // Same "Y" rule as the receipt import, so a null month cell throws on ToString and
                // the row is reported as failed.
                if (row.Cells[this.lcv_AccountLast].Value.ToString().Trim() == "Y" || row.Cells[this.lcv_AccountLaster].Value.ToString().Trim() == "Y")
                {
                    addRow["IsRecAccountFile"] = true;
                }
                else
                {
                    addRow["IsRecAccountFile"] = false;
                }
                gtv_ImportData.Rows.Add(addRow);
                tmp_ds.Tables.Add(gtv_ImportData.Copy());

                //执行导入
                DataSet tmp_dataSet = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.Account, "AddAccountBasic", tmp_ds, AccessWeb.AccessWeb.UpdateValue.Insert, loadState1);
                return "1,";
            }
            catch (System.Exception theException)
            {
                return "0," + theException.Message;
            }
        }

        private ToolButtonNew toolButtonNew2;
        /// <summary>
        /// Builds an empty table whose string columns are the basic-import headers and passes it to
        /// FrmDateExpExcelNpoi. This list must stay in step with the one in toolButtonNew1_Click
        /// for the result to fit that import. The button is created hidden.
        /// </summary>
        private void toolButtonNew2_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt1 = new DataTable();

            string[] titles = {"客户代码",
                     "分类",
                     "小客户",
                     "本财年之前销售总金额",
                     "销售04",
                     "销售05",
                     "销售06",
                     "销售07",
                     "销售08",
                     "销售09",
                     "销售10",
                     "销售11",
                     "销售12",
                     "销售01",
                     "销售02",
                     "销售03",
                     "销售总金额",
                     "本财年之前收款总金额",
                     "收款04",
                     "收款05",
                     "收款06",
                     "收款07",
                     "收款08",
                     "收款09",
                     "收款10",
                     "收款11",
                     "收款12",
                     "收款01",
                     "收款02",
                     "收款03",
                     "收款总金额",
                     "坏账",
                     "总计",
                     "收到对账单日期",
                     this.lcv_AccountLaster,
                     this.lcv_AccountLast,
                     "未分配金额",
                     "未到期金额",
                     "逾期1-30天金额",
                     "逾期31-60天金额",
                     "逾期61-90天金额",
                     "逾期大于90天金额",
                     "本月已收款",
                     "重点逾期",
                     "关户",
                     "危险客户"};

            foreach (string s in titles)
            {
                dt1.Columns.Add(s);
            }

            FrmDateExpExcelNpoi exportForm = new FrmDateExpExcelNpoi(dt1, "1", Pubvar.lgv_ReportTitle, 1);
            exportForm.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form dispose its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the handlers this form depends on: both loadState1
        /// events, the filter panel's OK button, grid scrolling, and the find, export and three
        /// import or template buttons. Layout is suspended while controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceiptAnalyse));
            this.DataGridView1 = new HolyesHeaderUnitView();
            this.toolButtonOutPut3 = new ToolButtonOutPut();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUp = new ToolButtonNew();
            this.toolButtonNew1 = new ToolButtonNew();
            this.toolButtonNew2 = new ToolButtonNew();
            this.UserArea.SuspendLayout();
            this.toolsPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // UserArea
            // 
            this.UserArea.Controls.Add(this.DataGridView1);
            this.UserArea.Size = new System.Drawing.Size(1210, 550);
            this.UserArea.Controls.SetChildIndex(this.DataGridView1, 0);
            this.UserArea.Controls.SetChildIndex(this.filterPanel1, 0);
            this.UserArea.Controls.SetChildIndex(this.loadState1, 0);
            // 
            // loadState1
            // 
            this.loadState1.Location = new System.Drawing.Point(471, 178);
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            // 
            // toolsPanel1
            // 
            this.toolsPanel1.Controls.Add(this.toolButtonNew2);
            this.toolsPanel1.Controls.Add(this.toolButtonNew1);
            this.toolsPanel1.Controls.Add(this.btnUp);
            this.toolsPanel1.Controls.Add(this.toolButtonOutPut3);
            this.toolsPanel1.Location = new System.Drawing.Point(248, 553);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFind1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonExit1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFilter1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonOutPut3, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.btnUp, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonNew1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonNew2, 0);
            // 
            // toolButtonExit1
            // 
            this.toolButtonExit1.Location = new System.Drawing.Point(415, 6);
            // 
            // toolButtonFind1
            // 
            this.toolButtonFind1.Location = new System.Drawing.Point(323, 5);
            this.toolButtonFind1.Click += new System.EventHandler(this.toolButtonFind1_Click);
            // 
            // toolButtonFilter1
            // 
            this.toolButtonFilter1.Location = new System.Drawing.Point(369, 5);
            // 
            // filterPanel1
            // 
            this.filterPanel1.frmName = "";
            this.filterPanel1.Location = new System.Drawing.Point(389, 94);
            this.filterPanel1.ButtonOK += new FilterPanel.ButtonOkClickEventHandler(this.filterPanel1_ButtonOK);
            // 
            // DataGridView1
            // 
            this.DataGridView1.CellHeight = 20;
            this.DataGridView1.ColumnDeep = 1;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.ColumnTreeView = null;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.RowTemplate.Height = 23;
            this.DataGridView1.Size = new System.Drawing.Size(1210, 550);
            this.DataGridView1.TabIndex = 2;
            this.DataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataGridView1_Scroll);
            // 
            // toolButtonOutPut3
            // 
            this.toolButtonOutPut3.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonOutPut3.BackImage = null;
            this.toolButtonOutPut3.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonOutPut3.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonOutPut3.ButtonText = "导出";
            this.toolButtonOutPut3.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonOutPut3.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonOutPut3.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonOutPut3.Image = null;
            this.toolButtonOutPut3.ImageSplitX = 0;
            this.toolButtonOutPut3.ImageSplitY = 0;
            this.toolButtonOutPut3.Location = new System.Drawing.Point(276, 5);
            this.toolButtonOutPut3.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutPut3.MouseDownImage")));
            this.toolButtonOutPut3.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutPut3.MouseUpImage")));
            this.toolButtonOutPut3.Name = "toolButtonOutPut3";
            this.toolButtonOutPut3.Size = new System.Drawing.Size(40, 42);
            this.toolButtonOutPut3.TabIndex = 12;
            this.toolButtonOutPut3.Click += new System.EventHandler(this.toolButtonOutPut3_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 563);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "说明：以上资料为当天数据；以上所有金额均是含税金额；";
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackImage = null;
            this.btnUp.BaseColor = System.Drawing.Color.Empty;
            this.btnUp.ButtonColor = System.Drawing.Color.Empty;
            this.btnUp.ButtonText = "收款导入";
            this.btnUp.DisEnabledColor = System.Drawing.Color.Gray;
            this.btnUp.GlowColor = System.Drawing.Color.Yellow;
            this.btnUp.HighlightColor = System.Drawing.Color.Green;
            this.btnUp.Image = null;
            this.btnUp.ImageSplitX = 0;
            this.btnUp.ImageSplitY = 0;
            this.btnUp.Location = new System.Drawing.Point(230, 5);
            this.btnUp.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnUp.MouseDownImage")));
            this.btnUp.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("btnUp.MouseUpImage")));
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(40, 42);
            this.btnUp.TabIndex = 14;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // toolButtonNew1
            // 
            this.toolButtonNew1.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonNew1.BackImage = null;
            this.toolButtonNew1.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonNew1.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonNew1.ButtonText = "基础数据导入";
            this.toolButtonNew1.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonNew1.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonNew1.HighlightColor = System.Drawing.Color.RoyalBlue;
            this.toolButtonNew1.Image = null;
            this.toolButtonNew1.ImageSplitX = 0;
            this.toolButtonNew1.ImageSplitY = 0;
            this.toolButtonNew1.Location = new System.Drawing.Point(173, 5);
            this.toolButtonNew1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonNew1.MouseDownImage")));
            this.toolButtonNew1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonNew1.MouseUpImage")));
            this.toolButtonNew1.Name = "toolButtonNew1";
            this.toolButtonNew1.Size = new System.Drawing.Size(51, 42);
            this.toolButtonNew1.TabIndex = 15;
            this.toolButtonNew1.Click += new System.EventHandler(this.toolButtonNew1_Click);
            // 
            // toolButtonNew2
            // 
            this.toolButtonNew2.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonNew2.BackImage = null;
            this.toolButtonNew2.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonNew2.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonNew2.ButtonText = "测试导出";
            this.toolButtonNew2.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonNew2.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonNew2.HighlightColor = System.Drawing.Color.RoyalBlue;
            this.toolButtonNew2.Image = null;
            this.toolButtonNew2.ImageSplitX = 0;
            this.toolButtonNew2.ImageSplitY = 0;
            this.toolButtonNew2.Location = new System.Drawing.Point(461, 8);
            this.toolButtonNew2.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonNew2.MouseDownImage")));
            this.toolButtonNew2.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonNew2.MouseUpImage")));
            this.toolButtonNew2.Name = "toolButtonNew2";
            this.toolButtonNew2.Size = new System.Drawing.Size(51, 42);
            this.toolButtonNew2.TabIndex = 16;
            this.toolButtonNew2.Visible = false;
            this.toolButtonNew2.Click += new System.EventHandler(this.toolButtonNew2_Click);
            // 
            // FrmReceiptAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1210, 603);
            this.Controls.Add(this.label1);
            this.Name = "FrmReceiptAnalyse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收款及账龄分析表";
            this.Load += new System.EventHandler(this.FrmReceiptAnalyse_Load);
            this.Controls.SetChildIndex(this.toolsPanel1, 0);
            this.Controls.SetChildIndex(this.UserArea, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.UserArea.ResumeLayout(false);
            this.toolsPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
