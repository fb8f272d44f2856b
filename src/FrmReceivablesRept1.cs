/*
 * Shows a receivables and ageing report in a grid with grouped column headers, and lets the user
 * edit five per-customer columns and send them back. On Load, InitGridView builds the columns and
 * a header tree through the two AddColumn overloads. The filter panel's OK button starts
 * loadState1. Its GetServerDatas handler builds the query condition, lets CheckMonth stop the
 * query and fills dsQuery; its DisplayDatas handler appends a totals row and binds the table. Edit
 * opens the editable columns through SetShow, CellValueChanged records changed row indices in
 * addNo, and Save copies those rows into dtEdit through AddDgvToTable and uploads them. The isEdit
 * and isEidtNo string flags and the addNo list carry edit state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PublicVar;
using AccessWeb;
namespace VELRANEX
{
    /// <summary>
    /// 账龄分析报表 综合查询
    /// </summary>
    public partial class FrmReceivablesRept1 : formBaseDefault
    {
        /// <summary>
        /// Filter values of the current query, replaced on each query. The same object is the
        /// single entry of _lstCondition, so changes made to its parameters after it is added still
        /// reach the download.
        /// </summary>
        SeekCondition _seekCondition = new SeekCondition();
        /// <summary>
        /// Condition list passed to the download; it is cleared before each query so it holds one
        /// entry.
        /// </summary>
        List<SeekCondition> _lstCondition = new List<SeekCondition>();
        /// <summary>
        /// Result of the last download. GetServerDatas replaces it, and DisplayDatas and
        /// InitGridView bind its first table. It starts as a DataSet with no tables.
        /// </summary>
        DataSet dsQuery = new DataSet();
        DataSet dsUpLoadData = new DataSet();//上传数据
        /// <summary>
        /// Totals row built by DisplayDatas. It is added to the result table itself, so it is
        /// bound, exported and numbered like any other row.
        /// </summary>
        DataRow addRow = null;

        /// <summary>
        /// Header tree filled by the AddColumn overloads and handed to the grid as ColumnTreeView.
        /// ParentNode holds the group whose child columns are still being collected, or null when
        /// none is open.
        /// </summary>
        TreeView treeV = new TreeView();
        TreeNode ParentNode = null;
        /// <summary>
        /// "Edit" while the editable columns are open, otherwise empty; only SetShow sets it.
        /// </summary>
        string isEdit = "";
        /// <summary>
        /// "true" once any cell has changed since the last query or successful save; Save uploads
        /// only then.
        /// </summary>
        string isEidtNo = "";//是否编辑过
        /// <summary>
        /// Upload table. The Edit button rebuilds its columns and AddDgvToTable its rows, and its
        /// column names must match the grid column names read there.
        /// </summary>
        DataTable dtEdit = new DataTable("dtEdit");//修改表
        /// <summary>
        /// Grid row indices that have changed cells, each index listed once.
        /// </summary>
        List<int> addNo = new List<int>();//编辑数

        /// <summary>
        /// Last day of the previous month, set when the filter panel loads.
        /// </summary>
        DateTime dateStart;
        public FrmReceivablesRept1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are built here rather than in the constructor. SetShow and the edit handlers
        /// look columns up by name, so they rely on this having run.
        /// </summary>
        private void FrmReceivablesRept1_Load(object sender, EventArgs e)
        {
            InitGridView();
        }

        /// <summary>
        /// Handles loadState1's GetServerDatas event. It builds a one-entry condition list from the
        /// filter panel, lets CheckMonth stop the query, then replaces dsQuery with the download.
        /// On any exception dsQuery keeps its previous value and the message is shown.
        /// </summary>
        private void loadState1_GetServerDatas()
        {
            try
            {
                _lstCondition.Clear();
                _seekCondition = filterPanel1.getChooseValue20();
                // Both are the form's Name from InitializeComponent, the same value passed as the
                // second argument of the download.
                _seekCondition.Name = this.Name;
                _seekCondition.TableName = this.Name;
                _lstCondition.Add(_seekCondition);
                // Runs after the condition is in the list but before the manager value is changed;
                // CheckMonth reads the first condition parameter as the start date.
                if( !CheckMonth() ) return;
                //模糊查詢
                foreach (SeekConditionParament seekPara in _seekCondition.Condlist)
                {
                    // Only a concrete manager value gets a trailing comma, e.g. "X" becomes "X,";
                    // "全部" and empty values are sent unchanged. The loop variable is a reference
                    // type, so the change lands in the object already held by _lstCondition.
                    if (seekPara.Fieldname == "manager" && seekPara.Value != "全部" && seekPara.Value != "")
                    {
                        seekPara.Value += ",";
                    }
                }
                // loadState1 is passed to the call, and the result is left in dsQuery for
                // DisplayDatas.
                dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.Public, this.Name,
                                                               _lstCondition, loadState1);
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        /// <summary>
        /// Handles loadState1's DisplayDatas event. It resets edit state, appends a totals row when
        /// the result has rows and binds the first table, so an empty result clears the grid.
        /// </summary>
        private void loadState1_DisplayDatas()
        {
            try
            {
                if (dsQuery != null && dsQuery.Tables.Count > 0) 
                {
                    // SetShow("search") drops edit mode on every new query. Unsaved edits of the
                    // rows replaced are dropped too, so their row numbers are not sent later.
                    this.SetShow("search");
                    isEidtNo = "";
                    addNo.Clear();
                    if (dsQuery.Tables[0].Rows.Count > 0)
                    {
                        // NewRow only creates a detached row with the table's schema, so each
                        // Compute below sums the downloaded rows without this one. Example: sale04
                        // values 100 and 250 give a total of 350. The row joins the table at
                        // Rows.Add.
                        addRow = dsQuery.Tables[0].NewRow();

                        // company_id is empty and company_name carries the totals label; columns
                        // not set here, such as year and month, keep their default value.
                        addRow["company_id"] = "";
                        addRow["company_name"] = "总计";
                        // Compute("Sum(...)") returns DBNull when every value in the column is
                        // null, which is stored in the total cell as it is.
                        addRow["lastsale"] = dsQuery.Tables[0].Compute("Sum(lastsale)", "1=1");
                        // Months run 04 to 12 and then 01 to 03, the same order as the grid
                        // columns. A column missing from the result makes Compute throw; the catch
                        // below reports it and the row is not added.
                        addRow["sale04"] = dsQuery.Tables[0].Compute("Sum(sale04)", "1=1");
                        addRow["sale05"] = dsQuery.Tables[0].Compute("Sum(sale05)", "1=1");
                        addRow["sale06"] = dsQuery.Tables[0].Compute("Sum(sale06)", "1=1");
                        addRow["sale07"] = dsQuery.Tables[0].Compute("Sum(sale07)", "1=1");
                        addRow["sale08"] = dsQuery.Tables[0].Compute("Sum(sale08)", "1=1");
                        addRow["sale09"] = dsQuery.Tables[0].Compute("Sum(sale09)", "1=1");
                        addRow["sale10"] = dsQuery.Tables[0].Compute("Sum(sale10)", "1=1");
                        addRow["sale11"] = dsQuery.Tables[0].Compute("Sum(sale11)", "1=1");
                        addRow["sale12"] = dsQuery.Tables[0].Compute("Sum(sale12)", "1=1");
                        addRow["sale01"] = dsQuery.Tables[0].Compute("Sum(sale01)", "1=1");
                        addRow["sale02"] = dsQuery.Tables[0].Compute("Sum(sale02)", "1=1");
                        addRow["sale03"] = dsQuery.Tables[0].Compute("Sum(sale03)", "1=1");
                        // The name tatolsale must stay as it is in the result table and in the
                        // grid column, since Compute and DataPropertyName both look it up by name.
                        addRow["tatolsale"] = dsQuery.Tables[0].Compute("Sum(tatolsale)", "1=1");
                        addRow["lastreceivables"] = dsQuery.Tables[0].Compute("Sum(lastreceivables)", "1=1");
                        addRow["receivables04"] = dsQuery.Tables[0].Compute("Sum(receivables04)", "1=1");
                        addRow["receivables05"] = dsQuery.Tables[0].Compute("Sum(receivables05)", "1=1");
                        addRow["receivables06"] = dsQuery.Tables[0].Compute("Sum(receivables06)", "1=1");
                        addRow["receivables07"] = dsQuery.Tables[0].Compute("Sum(receivables07)", "1=1");
                        addRow["receivables08"] = dsQuery.Tables[0].Compute("Sum(receivables08)", "1=1");
                        addRow["receivables09"] = dsQuery.Tables[0].Compute("Sum(receivables09)", "1=1");
                        addRow["receivables10"] = dsQuery.Tables[0].Compute("Sum(receivables10)", "1=1");
                        addRow["receivables11"] = dsQuery.Tables[0].Compute("Sum(receivables11)", "1=1");
                        addRow["receivables12"] = dsQuery.Tables[0].Compute("Sum(receivables12)", "1=1");
                        addRow["receivables01"] = dsQuery.Tables[0].Compute("Sum(receivables01)", "1=1");
                        addRow["receivables02"] = dsQuery.Tables[0].Compute("Sum(receivables02)", "1=1");
                        addRow["receivables03"] = dsQuery.Tables[0].Compute("Sum(receivables03)", "1=1");
                        addRow["totalreceivables"] = dsQuery.Tables[0].Compute("Sum(totalreceivables)", "1=1");
                        addRow["total"] = dsQuery.Tables[0].Compute("Sum(total)", "1=1");
                        // badAccount and the text columns get no total.
                        addRow["undistribution"] = dsQuery.Tables[0].Compute("Sum(undistribution)", "1=1");
                        addRow["unexpire"] = dsQuery.Tables[0].Compute("Sum(unexpire)", "1=1");
                        addRow["overdue0"] = dsQuery.Tables[0].Compute("Sum(overdue0)", "1=1");
                        addRow["overdue1"] = dsQuery.Tables[0].Compute("Sum(overdue1)", "1=1");
                        addRow["overdue2"] = dsQuery.Tables[0].Compute("Sum(overdue2)", "1=1");
                        addRow["overdue3"] = dsQuery.Tables[0].Compute("Sum(overdue3)", "1=1");
                        addRow["expiresum"] = dsQuery.Tables[0].Compute("Sum(expiresum)", "1=1");
                        addRow["curreceivables"] = dsQuery.Tables[0].Compute("Sum(curreceivables)", "1=1");
                        addRow["curunreceivables"] = dsQuery.Tables[0].Compute("Sum(curunreceivables)", "1=1");
                        // From here the totals row is the table's last row, so it is counted by
                        // Rows.Count and numbered by RowPostPaint.
                        dsQuery.Tables[0].Rows.Add(addRow);
                        DataGridView1.DataSource = dsQuery.Tables[0];
                    }
                    // Also runs when the result has no rows, so the grid shows the empty table
                    // instead of the previous result.
                    DataGridView1.DataSource = dsQuery.Tables[0];
                }

                // Runs even when dsQuery has no tables; the old binding then stays in place.
                DataGridView1.Focus();
                this.Refresh();
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }
        #region 检索
        /// <summary>
        /// Search is handled by the base form's FindRecno over this grid.
        /// </summary>
        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            base.FindRecno(this, DataGridView1);
        }
        #endregion

        #region 刷新
        private void filterPanel1_ButtonOK_Click()
        {
            // Starts loadState1, whose GetServerDatas and DisplayDatas events are wired to the
            // handlers above. BringToFront raises it above the grid that fills UserArea.
            loadState1.start(0);
            loadState1.BringToFront();
        }
        #endregion

        #region 导出
        private void toolButtonOutput1_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so Rows.Count counts only bound rows, the totals row
            // included.
            if (DataGridView1.Rows.Count < 1)
            {
                Pubvar.MyMsgbox("无数据导出！");
            }
            else
                base.ToExcel(Pubvar.pUserType, Pubvar.pUserId, DataGridView1, this.Text);
        }
        #endregion

        #region 修改
        /// <summary>
        /// Switches to edit mode and rebuilds dtEdit's schema; nothing is uploaded until Save. Any
        /// exception, such as a missing column name, is reported and leaves the mode as already
        /// set.
        /// </summary>
        private void toolButtonEdit1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DataGridView1.Rows.Count < 1)
                {
                    Pubvar.MyMsgbox("无数据修改！");
                    return;
                }
                // SetShow takes the mode string as "eidt"; any other string leaves the buttons
                // unchanged.
                SetShow("eidt");
                // Rows are cleared before the columns, so the rebuild below starts from an empty
                // table.
                dtEdit.Clear();
                DataGridView1.Columns["badAccount"].ReadOnly = false;
                DataGridView1.Columns["badAccount"].DefaultCellStyle.BackColor = Color.White;
                DataGridView1.Columns["evaluate"].ReadOnly = false;
                DataGridView1.Columns["evaluate"].DefaultCellStyle.BackColor = Color.White;
                DataGridView1.Columns["creditLevel"].ReadOnly = false;
                DataGridView1.Columns["creditLevel"].DefaultCellStyle.BackColor = Color.White;
                DataGridView1.Columns["CompanyType"].ReadOnly = false;
                DataGridView1.Columns["CompanyType"].DefaultCellStyle.BackColor = Color.White;
                DataGridView1.Columns["empLast"].ReadOnly = false;
                DataGridView1.Columns["empLast"].DefaultCellStyle.BackColor = Color.White;


                // Columns are recreated on each Edit click. Created without a type, each column
                // holds strings, which is what AddDgvToTable writes.
                dtEdit.Columns.Clear();

                // year, month and company_id go along with the five editable columns in every
                // uploaded row.
                DataColumn year = new DataColumn("year");
                dtEdit.Columns.Add(year);
                DataColumn month = new DataColumn("month");
                dtEdit.Columns.Add(month);
                DataColumn company_id = new DataColumn("company_id");
                dtEdit.Columns.Add(company_id);
                DataColumn badAccount = new DataColumn("badAccount");
                dtEdit.Columns.Add(badAccount);
                DataColumn evaluate = new DataColumn("evaluate");
                dtEdit.Columns.Add(evaluate);
                DataColumn creditLevel = new DataColumn("creditLevel");
                dtEdit.Columns.Add(creditLevel);
                DataColumn CompanyType = new DataColumn("CompanyType");
                dtEdit.Columns.Add(CompanyType);
                DataColumn empLast = new DataColumn("empLast");
                dtEdit.Columns.Add(empLast);
                
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void toolButtonSave1_Click(object sender, EventArgs e)
        {
            // Only CellValueChanged sets isEidtNo, so Save without a change just leaves edit mode.
            if (isEidtNo != "true")
            {
                Pubvar.MyMsgbox("没有数据修改，不需要保存！");
                SetShow("save");
            }
            else
            {
                try
                {
                    // Fills dtEdit from the rows listed in addNo. The return value is not needed,
                    // because dtEdit is the field itself.
                    this.AddDgvToTable(addNo);
                    // A DataTable can belong to only one DataSet, and Tables.Add throws for a
                    // table already added, so the previous dtEdit is removed before it is added
                    // again.
                    dsUpLoadData.Tables.Clear();
                    dsUpLoadData.Tables.Add(dtEdit);

                    // Success is judged only by the first returned table having rows. A null
                    // result or one without tables throws, and the catch reports it.
                    DataSet dsResult = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.Public, "EditReceivablesRept1", dsUpLoadData, AccessWeb.AccessWeb.UpdateValue.New, loadState1);

                    if (dsResult.Tables[0].Rows.Count > 0)
                    {
                        Pubvar.MyMsgbox("修改成功！");
                        isEidtNo = "";
                        addNo.Clear();
                        dtEdit.Clear();
                        SetShow("save");

                    }
                    else
                    {
                        // addNo, isEidtNo and dtEdit are kept, so a later Save sends the same rows
                        // again with their current values.
                        Pubvar.MyMsgbox("修改失败！");
                    }
                }
                catch (Exception ex)
                {
                    Pubvar.MyMsgbox(ex.Message);
                }
            }
        }

        /// <summary>
        /// 将编辑过的行写入修改表
        /// </summary>
        /// <param name="listRowNo"></param>
        /// <returns></returns>
        public DataTable AddDgvToTable(List<int> listRowNo)
        {
            // Rebuilds dtEdit with one row per listed grid index, in list order, copying year,
            // month, company_id and the five editable columns by column name. A null cell becomes
            // an empty string, and a DBNull cell also ends up empty because DBNull.ToString
            // returns an empty string. An index out of range or a missing column throws to the
            // caller. Clearing first keeps rows from an earlier failed save from being sent twice.
            dtEdit.Clear();
            //修改
            DataRow rowUNEdit;
            {
                foreach (int rowNo in listRowNo)
                {
                    // Example: after edits to evaluate and creditLevel in grid row 5, listRowNo is
                    // {5}, and one row goes into dtEdit with both current values.
                    rowUNEdit = dtEdit.NewRow();

                    if (DataGridView1.Rows[rowNo].Cells["year"].Value != null)
                    {
                        rowUNEdit["year"] = DataGridView1.Rows[rowNo].Cells["year"].Value.ToString();
                    }
                    else
                    {
                        rowUNEdit["year"] = "";
                    }

                    if (DataGridView1.Rows[rowNo].Cells["month"].Value != null)
                    {
                        rowUNEdit["month"] = DataGridView1.Rows[rowNo].Cells["month"].Value.ToString();
                    }
                    else
                    {
                        rowUNEdit["month"] = "";
                    }

                       if (DataGridView1.Rows[rowNo].Cells["company_id"].Value != null)
                    {
                        rowUNEdit["company_id"] = DataGridView1.Rows[rowNo].Cells["company_id"].Value.ToString();
                    }
                    else
                    {
                        rowUNEdit["company_id"] = "";
                    }
                       if (DataGridView1.Rows[rowNo].Cells["badAccount"].Value != null)
                    {
                        rowUNEdit["badAccount"] = DataGridView1.Rows[rowNo].Cells["badAccount"].Value.ToString();
                    }
                    else
                    {
                        rowUNEdit["badAccount"] = "";
                    }

                       if (DataGridView1.Rows[rowNo].Cells["evaluate"].Value != null)
                       {
                           rowUNEdit["evaluate"] = DataGridView1.Rows[rowNo].Cells["evaluate"].Value.ToString();
                       }
                       else
                       {
                           rowUNEdit["evaluate"] = "";
                       }
                       if (DataGridView1.Rows[rowNo].Cells["creditLevel"].Value != null)
                       {
                           rowUNEdit["creditLevel"] = DataGridView1.Rows[rowNo].Cells["creditLevel"].Value.ToString();
                       }
                       else
                       {
                           rowUNEdit["creditLevel"] = "";
                       }

                       if (DataGridView1.Rows[rowNo].Cells["CompanyType"].Value != null)
                       {
                           rowUNEdit["CompanyType"] = DataGridView1.Rows[rowNo].Cells["CompanyType"].Value.ToString();
                       }
                       else
                       {
                           rowUNEdit["CompanyType"] = "";
                       }
                       if (DataGridView1.Rows[rowNo].Cells["empLast"].Value != null)
                       {
                           rowUNEdit["empLast"] = DataGridView1.Rows[rowNo].Cells["empLast"].Value.ToString();
                       }
                       else
                       {
                           rowUNEdit["empLast"] = "";
                       }

                    dtEdit.Rows.Add(rowUNEdit);
                }
            }
            return dtEdit;
        }

        /// <summary>
        /// 记录编辑过的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row edited several times is listed once, since AddDgvToTable sends the whole row's
            // current values anyway.
            if (addNo.IndexOf(e.RowIndex) == -1)//记录编辑过的行
            {
                addNo.Add(e.RowIndex);
                this.isEidtNo = "true";
            }
        } 
        #endregion

        private void DataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shown for any conversion error the grid reports, such as text typed into a column
            // bound to a numeric field. Setting ThrowException to false stops the grid from
            // throwing the exception after this handler.
            Pubvar.MyMsgbox("请输入数值型数据！");
            e.ThrowException = false;
        }

        /// <summary>
        /// 滚动时刷新表格表头标签，防止标签错位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            // Vertical scrolling leaves the column headers in place, so only horizontal scrolling
            // forces a full repaint.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                DataGridView1.Refresh();
            }
        }
        /// <summary>
        /// 验证时间，检验月份是否完整
        /// </summary>
        /// <returns></returns>
        private bool CheckMonth()
        {
            //当月最后一天
            DateTime NowMax = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1);
            // Example for today 15 March 2024: NowMax is 31 March, NowMin 1 March, LastMin 1
            // February and LastMax 29 February, all at midnight. In December the AddMonths(1) year
            // moves to January of the next year, so 1 January minus one day gives 31 December.
            NowMax = NowMax.AddDays(-1);
            //当月第一天
            DateTime NowMin = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            //上月第一天
            DateTime LastMin = NowMin.AddMonths(-1);
            //上月最后一天
            DateTime LastMax = NowMin.AddDays(-1);

            // Condlist[0] is taken as the start date. DateTime.Parse throws on a non-date value,
            // and the exception reaches GetServerDatas, which reports it.
            DateTime DateStart = DateTime.Parse(_seekCondition.Condlist[0].Value);
            // checkNo adds 1 when the start date lies in the current month, and 2 when it lies in
            // the previous month and CheckSAP returns 0; the sum picks the prompt below. Example:
            // a start of 10 March 2024 on 15 March 2024 gives 1.
            int checkNo = 0;
            if (DateStart <= NowMax && DateStart >= NowMin)
            {
                checkNo += 1;
            }
            if (DateStart <= LastMax && DateStart >= LastMin)
            {
                if (CheckSAP() == 0)
                {
                    checkNo += 2;
                }
            }
            if (checkNo==1)
            {
                DialogResult dr = MessageBox.Show("当月数据不完整,是否继续?", "提示:", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    // Answering No sets optMode to -1 and returns false, so GetServerDatas leaves
                    // dsQuery unchanged; every other path returns true.
                    loadState1.optMode = -1;
                    return false;
                }
            }
            if(checkNo==2)
            {
                DialogResult dr = MessageBox.Show("上月数据未过帐,是否继续?", "提示:", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    loadState1.optMode = -1;
                    return false;
                }
            }
            if (checkNo == 3)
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

        /// <summary>
        /// Presets the filter's start date by walking filterPanel1 down exactly three levels:
        /// children named tableLayoutPanel1, their children, then those children's children named
        /// dateTimePicker1. If the picker sits at another depth or under another name, nothing is
        /// set and no error is raised. A control with that name that is not a DateTimePicker makes
        /// the cast throw, and the catch reports it.
        /// </summary>
        private void filterPanel1_Load(object sender, EventArgs e)
        {
            
            try
            {
                // Subtracting today's day number lands on the last day of the previous month. For
                // example, 15 March 2024 minus 15 days gives 29 February 2024. The filter's date
                // picker is preset to it, and CheckMonth compares against the date chosen there.
                dateStart = System.DateTime.Today.AddDays(-System.DateTime.Today.Day);
                foreach (Control ctl1 in filterPanel1.Controls)
                {
                    if (ctl1.Name == "tableLayoutPanel1")
                    {
                        foreach (Control ctl2 in ctl1.Controls)
                        {
                            foreach (Control ctl3 in ctl2.Controls)
                            {
                                if (ctl3.Name == "dateTimePicker1")
                                {
                                    DateTimePicker tempdtpicker = (DateTimePicker)ctl3;
                                    tempdtpicker.Value = dateStart;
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
        /// 数据表添加序号列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number, e.g. "1" for row index 0, right-aligned and vertically
            // centred in the row header. The text box is RowHeadersWidth less 4 pixels wide, so
            // the number keeps off the right edge. Numbers are painted on each repaint and are not
            // stored in the table.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                DataGridView1.RowHeadersWidth - 4,
                e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                DataGridView1.RowHeadersDefaultCellStyle.Font,
                rectangle,
                DataGridView1.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        /// <summary>
        /// Builds every grid column and the header tree from scratch; the order of AddColumn calls
        /// sets both the column order and the grouping. Any exception is swallowed, leaving
        /// whatever columns were added before it.
        /// </summary>
        private void InitGridView()
        {
            try
            {
                DataGridView1.Columns.Clear();

                // Plain AddColumn calls give top-level headers; the overload with a group title
                // puts a column under that group.
                AddColumn("year", "年度", "year", 50);
                AddColumn("month", "月份", "month", 50);
                AddColumn("company_id", "客户编号", "company_id", 80);
                AddColumn("company_name", "客户名称", "company_name", 120);
                AddColumn("cumtype", "渠道", "cumtype", 60);
                AddColumn("evaluate", "回款评估", "evaluate", 75);
                AddColumn("creditLevel", "信用评级", "creditLevel", 75);
                AddColumn("CompanyType", "分类", "CompanyType", 75);
                AddColumn("empLast", "重点逾期", "empLast", 75);
                AddColumn("manager", "经理", "manager", 75);
                AddColumn("beat_name", "区域", "beat_name", 75);
                AddColumn("sale_name", "销售代表", "sale_name", 75);
                // lastsale opens the group titled 销售; each following call with the same title adds
                // a child under it.
                AddColumn("lastsale", "本财年之前销售总金额", "lastsale", 120, "销售");
                // ###,##0.00 shows thousands separators and two decimals, e.g. 1234567.5 as
                // 1,234,567.50.
                DataGridView1.Columns["lastsale"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["lastsale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                for (int i = 4; i <= 12; i++)
                {
                    // D2 pads the month, so i = 4 gives the column name sale04 used by the totals
                    // in DisplayDatas, while the header text stays unpadded as 4月销售.
                    AddColumn("sale" + i.ToString("D2"), i.ToString() + "月销售", "sale" + i.ToString("D2"), 120, "销售");
                    DataGridView1.Columns["sale" + i.ToString("D2")].DefaultCellStyle.Format = "###,##0.00";
                    DataGridView1.Columns["sale" + i.ToString("D2")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                for (int i = 1; i <= 3; i++)
                {
                    AddColumn("sale" + i.ToString("D2"), i.ToString() + "月销售", "sale" + i.ToString("D2"), 120, "销售");
                    DataGridView1.Columns["sale" + i.ToString("D2")].DefaultCellStyle.Format = "###,##0.00";
                    DataGridView1.Columns["sale" + i.ToString("D2")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                AddColumn("tatolsale", "销售总金额", "tatolsale", 120, "销售");
                DataGridView1.Columns["tatolsale"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["tatolsale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // A different group title: the sales group is now added to treeV, and a new group
                // opens for the receivables columns.
                AddColumn("lastreceivables", "本财年之前收款总金额", "lastreceivables", 120, "收款");
                DataGridView1.Columns["lastreceivables"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["lastreceivables"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                for (int i = 4; i <= 12; i++)
                {
                    AddColumn("receivables" + i.ToString("D2"), i.ToString() + "月收款", "receivables" + i.ToString("D2"), 120, "收款");
                    DataGridView1.Columns["receivables" + i.ToString("D2")].DefaultCellStyle.Format = "###,##0.00";
                    DataGridView1.Columns["receivables" + i.ToString("D2")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                for (int i = 1; i <= 3; i++)
                {
                    AddColumn("receivables" + i.ToString("D2"), i.ToString() + "月收款", "receivables" + i.ToString("D2"), 120, "收款");
                    DataGridView1.Columns["receivables" + i.ToString("D2")].DefaultCellStyle.Format = "###,##0.00";
                    DataGridView1.Columns["receivables" + i.ToString("D2")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                AddColumn("totalreceivables", "收款总金额", "totalreceivables", 120, "收款");
                AddColumn("badAccount", "坏账", "badAccount", 120, "收款");
                // The first plain call after a group adds the pending group to treeV before its
                // own node. A group is attached only when such a later call follows it, so the
                // call list must not end inside a group.
                AddColumn("total", "总计", "total", 120);
                AddColumn("undistribution", "未分配金额", "undistribution", 120);
                AddColumn("unexpire", "未到期金额", "unexpire", 120);
                AddColumn("overdue0", "逾期0-30天金额", "overdue0", 120);
                AddColumn("overdue1", "逾期31-60天金额", "overdue1", 120);
                AddColumn("overdue2", "逾期61-90天金额", "overdue2", 120);
                AddColumn("overdue3", "逾期大于90天金额", "overdue3", 120);
                AddColumn("expiresum", "逾期总金额", "expiresum", 120);
                AddColumn("curreceivables", "搜索日期至今已收金额", "curreceivables", 120);
                AddColumn("curunreceivables", "应收未收金额", "curunreceivables", 120);
                DataGridView1.Columns["expiresum"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["expiresum"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.Columns["totalreceivables"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["totalreceivables"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.Columns["badAccount"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["badAccount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.Columns["total"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.Columns["undistribution"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["undistribution"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.Columns["unexpire"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["unexpire"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.Columns["overdue0"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["overdue0"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.Columns["overdue1"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["overdue1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.Columns["overdue2"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["overdue2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.Columns["overdue3"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["overdue3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.Columns["curreceivables"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["curreceivables"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.Columns["curunreceivables"].DefaultCellStyle.Format = "###,##0.00";
                DataGridView1.Columns["curunreceivables"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView1.ColumnDeep = 4;
                DataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                // Hands the tree built by the AddColumn calls above to the grid, after all columns
                // exist.
                DataGridView1.ColumnTreeView = new TreeView[] { treeV };

                // Only the columns defined above are shown, matched to result fields by
                // DataPropertyName. With no user add row, Rows.Count counts bound rows only.
                DataGridView1.AutoGenerateColumns = false;
                DataGridView1.AllowUserToAddRows = false;
                // On the Load call dsQuery is still a new DataSet without tables, so this binding
                // is skipped then.
                if (dsQuery != null)
                    if (dsQuery.Tables.Count > 0)
                    {
                        DataGridView1.DataSource = dsQuery.Tables[0];
                        DataGridView1.DataMember = dsQuery.Tables[0].TableName;
                    }
                // Index 3 is company_name by the add order above. Freezing it also freezes the
                // columns to its left, and reordering the calls moves the frozen column.
                DataGridView1.Columns[3].Frozen = true; //冻结客户名称
                //color
                DataGridView1.DefaultCellStyle.BackColor = Color.Lavender;
                // Every column starts read-only; SetShow later opens the five editable columns.
                for (int i = 0; i < DataGridView1.ColumnCount; i++)
                {
                    DataGridView1.Columns[i].ReadOnly = true;
                }
                // isEdit starts empty, so this block is skipped on the Load call.
                if (isEdit == "Edit")
                {
                    DataGridView1.Columns["badAccount"].ReadOnly = false;
                    DataGridView1.Columns["badAccount"].DefaultCellStyle.BackColor = Color.White;
                    DataGridView1.Columns["evaluate"].ReadOnly = false;
                    DataGridView1.Columns["evaluate"].DefaultCellStyle.BackColor = Color.White;
                    DataGridView1.Columns["creditLevel"].ReadOnly = false;
                    DataGridView1.Columns["creditLevel"].DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Adds a top-level column. If a group is pending in ParentNode, it is added to treeV first
        /// so it keeps its place before this column's node, and ParentNode is then reset.
        /// </summary>
        private void AddColumn(string columnName, string columnHeaderText, string columnDataname, int columnWidth)
        {
            DataGridViewTextBoxColumn columnTemp = new DataGridViewTextBoxColumn();
            columnTemp.Width = columnWidth;
            columnTemp.HeaderText = columnHeaderText;
            columnTemp.DataPropertyName = columnDataname;
            columnTemp.Name = columnName;
            DataGridView1.Columns.Add(columnTemp);
            if (ParentNode == null)//没有父节点
            {
                treeV.Nodes.Add(columnHeaderText);
            }
            else
            {
                treeV.Nodes.Add(ParentNode);
                treeV.Nodes.Add(columnHeaderText);
                ParentNode = null;
            }
        }
        /// <summary>
        /// Adds a column under the group MergeTitle. The first grouped call opens ParentNode; a
        /// call with a different title adds the pending group to treeV and opens a new one; the
        /// child node always goes under the current group. Groups are matched by title only within
        /// an unbroken run, so runs with the same title separated by a plain column give two group
        /// nodes.
        /// </summary>
        private void AddColumn(string columnName, string columnHeaderText, string columnDataname, int columnWidth, string MergeTitle)
        {
            DataGridViewTextBoxColumn columnTemp = new DataGridViewTextBoxColumn();
            columnTemp.Width = columnWidth;
            columnTemp.HeaderText = columnHeaderText;
            columnTemp.DataPropertyName = columnDataname;
            columnTemp.Name = columnName;
            DataGridView1.Columns.Add(columnTemp);
            if (ParentNode == null)
            {
                ParentNode = new TreeNode(MergeTitle);//第一个父节点
            }
            if (!ParentNode.Text.Equals(MergeTitle))
            {
                treeV.Nodes.Add(ParentNode);
                ParentNode = new TreeNode(MergeTitle);//新节点
            }
            TreeNode childNode = new TreeNode(columnHeaderText);//子节点
            ParentNode.Nodes.Add(childNode);
        }
        /// <summary>
        /// Switches between viewing and editing. "eidt" shows Save and hides Edit, while "save" and
        /// "search" do the opposite and clear isEdit. Edit and Save sit at the same toolbar
        /// position in InitializeComponent, so this switch decides which one appears there. Any
        /// other mode string only reapplies the column state for the current isEdit.
        /// </summary>
        private void SetShow(string mode)
        {
            switch (mode)
            {
                case ("eidt"):
                    toolButtonEdit1.Visible = false;
                    toolButtonSave1.Visible = true;
                    isEdit = "Edit";
                    break;
                case ("save"):
                    toolButtonEdit1.Visible = true;
                    toolButtonSave1.Visible = false;
                    isEdit = "";
                    break;
                case ("search"):
                    toolButtonEdit1.Visible = true;
                    toolButtonSave1.Visible = false;
                    isEdit = "";
                    break;
                default:
                    break;
            }
            //生成编辑
            if (isEdit == "Edit")
            {
                DataGridView1.Columns["badAccount"].ReadOnly = false;
                DataGridView1.Columns["badAccount"].DefaultCellStyle.BackColor = Color.White;
                DataGridView1.Columns["evaluate"].ReadOnly = false;
                DataGridView1.Columns["evaluate"].DefaultCellStyle.BackColor = Color.White;
                DataGridView1.Columns["creditLevel"].ReadOnly = false;
                DataGridView1.Columns["creditLevel"].DefaultCellStyle.BackColor = Color.White;
                DataGridView1.Columns["CompanyType"].ReadOnly = false;
                DataGridView1.Columns["CompanyType"].DefaultCellStyle.BackColor = Color.White;
                DataGridView1.Columns["empLast"].ReadOnly = false;
                DataGridView1.Columns["empLast"].DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
                DataGridView1.Columns["badAccount"].ReadOnly = true;
                DataGridView1.Columns["badAccount"].DefaultCellStyle.BackColor = Color.Lavender;
                DataGridView1.Columns["evaluate"].ReadOnly = true;
                DataGridView1.Columns["evaluate"].DefaultCellStyle.BackColor = Color.Lavender;
                DataGridView1.Columns["creditLevel"].ReadOnly = true;
                DataGridView1.Columns["creditLevel"].DefaultCellStyle.BackColor = Color.Lavender;
                DataGridView1.Columns["CompanyType"].ReadOnly = true;
                DataGridView1.Columns["CompanyType"].DefaultCellStyle.BackColor = Color.Lavender;
                DataGridView1.Columns["empLast"].ReadOnly = true;
                DataGridView1.Columns["empLast"].DefaultCellStyle.BackColor = Color.Lavender;
            }
        }
    }
}
