/*
 * Windows Forms screen that downloads sales target rows from the server using the filter panel's
 * conditions and shows them in a read-only grid, with find and Excel export. Pressing OK on the
 * filter panel starts loadState1. The handler wired to its GetServerDatas event builds one
 * SeekCondition and runs CheckMonth. If CheckMonth allows it, the handler fills the shared dsQuery
 * field, and the DisplayDatas handler binds dsQuery to the grid. CheckMonth can stop a download by
 * setting loadState1.optMode to -1 and returning false. When the filter panel loads, it presets
 * its two date pickers to an April-to-March span.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace VELRANEX
{
    public class FrmSaleTarget : formBaseDefault
    {

        private OpenFileDialog openFileDialog1;


        private HolyesDataGridView holyesDataGridView1;
        
        private ToolButtonOutPut toolButtonOutput1;
        private DataGridViewTextBoxColumn saleyear;
        private DataGridViewTextBoxColumn salemonth;
        private DataGridViewTextBoxColumn brand_name;
        private DataGridViewTextBoxColumn companygroupname;
        private DataGridViewTextBoxColumn saleareaname;
        /// <summary>
        /// Replaced on every download. CheckMonth reads Condlist[0] and Condlist[1] from it, so it
        /// must be assigned before CheckMonth runs.
        /// </summary>
        private VELRANEX.SeekCondition _seekCondition = new SeekCondition();
        private List<VELRANEX.SeekCondition> _lstCondition = new List<SeekCondition>();           //封装条件，传给web
        private DataSet dsQuery = new DataSet(); //数据查询
        private DataGridViewTextBoxColumn sale_id;
        private DataGridViewTextBoxColumn sale_name;
        private DataGridViewTextBoxColumn targetqty;
        private DataGridViewTextBoxColumn targetmoney;
         /// <summary>
         /// Seeded in filterPanel1_Load and then overwritten with the pickers' text by their
         /// TextChanged handlers.
         /// </summary>
         private string dateStart="";
        private string dateEnd="";
        private System.ComponentModel.IContainer components = null;

        public FrmSaleTarget()
        {
            InitializeComponent();
        }

        private void FrmSaleTarget_Load(object sender, EventArgs e)
        {
 
            //初始化DataGridView
            holyesDataGridView1.initDataGrid("");
        } 

        private void loadState1_GetServerDatas()//下载数据
        {
            try
            {
                //显示查询条件
                _lstCondition.Clear();
                // The condition is rebuilt from the filter panel on each download, and the list is
                // cleared first, so it never holds more than this one entry.
                _seekCondition = filterPanel1.getChooseValue20();
                _seekCondition.Name = this.Name;
                _seekCondition.TableName = this.Name;
                _lstCondition.Add(_seekCondition);
                string  str = _seekCondition.getWhereStr();

                // When the user declines, the method returns before downloading, so dsQuery keeps
                // whatever the previous query left in it.
                if (!CheckMonth(str))
                {
                    return;
                }
                dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.列表查询,this.Name, _lstCondition, this.loadState1);
            }
            catch (Exception ex)
            {
                // Any failure here, including a malformed date inside CheckMonth, ends up in this
                // message box and leaves dsQuery unchanged.
                Pubvar.MyMsgbox(ex.Message);
            }
        }


        private void loadState1_DisplayDatas()//绑定
        {
            try
            {
                holyesDataGridView1.CreatDataGrid(dsQuery);
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            //查找
            FindRecno(this, holyesDataGridView1);
        }


        private void filterPanel1_ButtonOK_Click()
        {
            // BringToFront keeps the load indicator above the grid and the filter panel, since
            // UserArea stacks all three.
            loadState1.start(0);
            loadState1.BringToFront();
        }

        private void toolButtonOutput1_Click(object sender, EventArgs e)
        {

            // An empty grid is reported to the user, and ToExcel is never called for it.
            if (holyesDataGridView1.Rows.Count < 1)
            { Pubvar.MyMsgbox("无数据导出！"); return; }
            ToExcel(Pubvar.pUserType, Pubvar.pUserId, holyesDataGridView1, this.Text);
        }

        /// <summary>
        /// Returns true straight away when the where string has no saleyear condition. Otherwise it
        /// may ask a Yes/No question, and a No makes it return false.
        /// </summary>
        private bool CheckMonth(string str)
        {
            
            int result;
            if (str.IndexOf("saleyear") == -1)
            {
                return true;
            }

            //加载数据的时候，判断当前月份和上个月的数据是否完整
            //当前月份的最后一天
            DateTime dtCurMonthEnd = DateTime.Now.AddMonths(1);
            // Today 2024-05-17: AddMonths(1) gives 2024-06-17, this line gives 2024-06-01, and the
            // next line's -1 day gives 2024-05-31.
            dtCurMonthEnd = new DateTime(dtCurMonthEnd.Year, dtCurMonthEnd.Month, 1);
            dtCurMonthEnd = dtCurMonthEnd.AddDays(-1);
            DateTime dtCurMonth=new DateTime(DateTime.Now.Year,DateTime.Now.Month,1);//当前月的第一个日期

            //上个月
            DateTime dtLastMonth= dtCurMonth.AddMonths(-1);//上个月的第一个日期
            // With 2024-05-31 as the current month end, AddMonths(-1) gives 2024-04-30.
            DateTime dtLastMonthEnd = dtCurMonthEnd.AddMonths(-1);//上个月的最后一个日期

            // Each condition value is split on '-' and its first two parts are read as year and
            // month, with the day forced to 1. For example, "2024-04" gives 2024-04-01. Any other
            // shape throws, and the caller's catch reports it.
            DateTime StartDate = new DateTime(int.Parse(_seekCondition.Condlist[0].Value.ToString().Split('-')[0]), int.Parse(_seekCondition.Condlist[0].Value.ToString().Split('-')[1]), 1);
            
            DateTime EndDate = new DateTime(int.Parse(_seekCondition.Condlist[1].Value.ToString().Split('-')[0]), int.Parse(_seekCondition.Condlist[1].Value.ToString().Split('-')[1]), 1);
            // These two steps move the end to the last day of its month: "2025-03" goes to
            // 2025-04-01 and then to 2025-03-31.
            EndDate = EndDate.AddMonths(1);
            EndDate = EndDate.AddDays(-1);

            result = 0;

            // Interval-overlap test: bit 1 is set when the chosen range touches any day of the
            // current month.
            if (StartDate <= dtCurMonthEnd && EndDate >= dtCurMonth)
            {
                result += 1;
            }


            // Bit 2 is set only when the range overlaps the previous month and CheckSAP returns 0,
            // so result ends up as 0, 1, 2 or 3.
            if (StartDate <= dtLastMonthEnd && EndDate >= dtLastMonth)
            {
                if (CheckSAP() == 0)
                {
                    result += 2;
                }
            }

            // Each non-zero result gets its own prompt, and a result of 0 passes with no prompt.
            // On every No, optMode is set to -1 before returning false.
            if(result==1)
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

        /// <summary>
        /// Only a return of 0 makes CheckMonth add 2, which triggers the previous-month prompt.
        /// </summary>
        private int  CheckSAP()
        {
            return 1;
        }

        private void filterPanel1_Load(object sender, EventArgs e)
        {
            try
            {
                // The default span runs April to March. On 2024-02-10 it gives "2023-04-01" to
                // "2024-03"; on 2024-06-10 it gives "2024-04" to "2025-03-31".
                if (DateTime.Today.Month< 4)
                {
                    this.dateStart = (DateTime.Today.Year-1).ToString() +"-04-01";
                    this.dateEnd = DateTime.Today.Year.ToString() + "-03";
                }
                else
                {
                    this.dateStart = DateTime.Today.Year.ToString() + "-04"; 
                    this.dateEnd = (DateTime.Today.AddYears(1)).Year.ToString() + "-03-31";
                }

            // The pickers are found by name exactly two levels below tableLayoutPanel1, so moving
            // them in the filter panel's layout would leave them uninitialised.
            foreach (Control c1 in filterPanel1.Controls)
            {
                if (c1.Name == "tableLayoutPanel1")
                {
                    foreach (Control c2 in c1.Controls)
                    {
                        foreach (Control c in c2.Controls)
                        {
                        //初始化年度
                            if (c.Name == "dateTimePicker1")
                            {
                                ((DateTimePicker)c).Value = DateTime.Parse(dateStart);
                                ((DateTimePicker)c).CustomFormat = "yyyy-MM";
                                ((DateTimePicker)c).TextChanged += new EventHandler(dateTimePicker1_TextChanged);
                            }
                            if (c.Name == "dateTimePicker2")
                            {
                                ((DateTimePicker)c).Value = DateTime.Parse(dateEnd);
                                ((DateTimePicker)c).CustomFormat = "yyyy-MM";
                                ((DateTimePicker)c).TextChanged += new EventHandler(dateTimePicker2_TextChanged);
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


        private void dateTimePicker1_TextChanged(Object sender, EventArgs e)
        {
            // Keeps dateStart equal to the picker's displayed text each time it changes.
            this.dateStart = ((DateTimePicker)sender).Text;
        }

        private void dateTimePicker2_TextChanged(Object sender, EventArgs e)
        {
            this.dateEnd = ((DateTimePicker)sender).Text;
        }





        #region 窗体设计器生成的代码
          
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleTarget));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.holyesDataGridView1 = new HolyesDataGridView();
            this.saleyear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salemonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companygroupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleareaname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sale_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sale_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targetqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targetmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolButtonOutput1 = new ToolButtonOutPut();
            this.UserArea.SuspendLayout();
            this.toolsPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // UserArea
            // 
            this.UserArea.Controls.Add(this.holyesDataGridView1);
            this.UserArea.Size = new System.Drawing.Size(1183, 581);
            this.UserArea.Controls.SetChildIndex(this.holyesDataGridView1, 0);
            this.UserArea.Controls.SetChildIndex(this.filterPanel1, 0);
            this.UserArea.Controls.SetChildIndex(this.loadState1, 0);
            // 
            // loadState1
            // 
            this.loadState1.Location = new System.Drawing.Point(507, 208);
            this.loadState1.GetServerDatas += new VELRANEX.LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new VELRANEX.LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            // 
            // toolsPanel1
            // 
            this.toolsPanel1.Controls.Add(this.toolButtonOutput1);
            this.toolsPanel1.Location = new System.Drawing.Point(214, 585);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonOutput1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFind1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonExit1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFilter1, 0);
            // 
            // toolButtonExit1
            // 
            this.toolButtonExit1.Location = new System.Drawing.Point(409, 3);
            // 
            // toolButtonFind1
            // 
            this.toolButtonFind1.Location = new System.Drawing.Point(317, 3);
            this.toolButtonFind1.Click += new System.EventHandler(this.toolButtonFind1_Click);
            // 
            // toolButtonFilter1
            // 
            this.toolButtonFilter1.Location = new System.Drawing.Point(363, 3);
            // 
            // filterPanel1
            // 
            this.filterPanel1.Location = new System.Drawing.Point(430, 91);
            this.filterPanel1.Load += new System.EventHandler(this.filterPanel1_Load);
            this.filterPanel1.ButtonOK += new VELRANEX.FilterPanel.ButtonOkClickEventHandler(this.filterPanel1_ButtonOK_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // holyesDataGridView1
            // 
            this.holyesDataGridView1.Alias = "";
            this.holyesDataGridView1.AllowUserToAddRows = false;
            this.holyesDataGridView1.AllowUserToDeleteRows = false;
            this.holyesDataGridView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.SteelBlue;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.holyesDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.holyesDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.holyesDataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.saleyear,
            this.salemonth,
            this.brand_name,
            this.companygroupname,
            this.saleareaname,
            this.sale_id,
            this.sale_name,
            this.targetqty,
            this.targetmoney});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.CornflowerBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.holyesDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.holyesDataGridView1.EnableHeadersVisualStyles = false;
            this.holyesDataGridView1.IsCopyToRAM = true;
            this.holyesDataGridView1.IsEnableCopyMenu = true;
            this.holyesDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.holyesDataGridView1.Name = "holyesDataGridView1";
            this.holyesDataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.SteelBlue;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.CornflowerBlue;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.holyesDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.holyesDataGridView1.RowTemplate.Height = 23;
            this.holyesDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.holyesDataGridView1.Size = new System.Drawing.Size(1183, 581);
            this.holyesDataGridView1.TabIndex = 12;
            // 
            // saleyear
            // 
            this.saleyear.DataPropertyName = "saleyear";
            this.saleyear.HeaderText = "年度";
            this.saleyear.Name = "saleyear";
            this.saleyear.ReadOnly = true;
            this.saleyear.Width = 80;
            // 
            // salemonth
            // 
            this.salemonth.DataPropertyName = "salemonth";
            this.salemonth.HeaderText = "月份";
            this.salemonth.Name = "salemonth";
            this.salemonth.ReadOnly = true;
            this.salemonth.Width = 80;
            // 
            // brand_name
            // 
            this.brand_name.DataPropertyName = "brand_name";
            this.brand_name.HeaderText = "品牌";
            this.brand_name.Name = "brand_name";
            this.brand_name.ReadOnly = true;
            this.brand_name.Width = 120;
            // 
            // companygroupname
            // 
            this.companygroupname.DataPropertyName = "companygroupname";
            this.companygroupname.HeaderText = "客户组";
            this.companygroupname.Name = "companygroupname";
            this.companygroupname.ReadOnly = true;
            // 
            // saleareaname
            // 
            this.saleareaname.DataPropertyName = "saleareaname";
            this.saleareaname.HeaderText = "销售区域";
            this.saleareaname.Name = "saleareaname";
            this.saleareaname.ReadOnly = true;
            // 
            // sale_id
            // 
            this.sale_id.DataPropertyName = "sale_id";
            this.sale_id.HeaderText = "销售代表代号";
            this.sale_id.Name = "sale_id";
            this.sale_id.ReadOnly = true;
            this.sale_id.Visible = false;
            // 
            // sale_name
            // 
            this.sale_name.DataPropertyName = "sale_name";
            this.sale_name.HeaderText = "销售代表";
            this.sale_name.Name = "sale_name";
            this.sale_name.ReadOnly = true;
            this.sale_name.Width = 120;
            // 
            // targetqty
            // 
            this.targetqty.DataPropertyName = "targetqty";
            this.targetqty.HeaderText = "指标数量";
            this.targetqty.Name = "targetqty";
            this.targetqty.ReadOnly = true;
            // 
            // targetmoney
            // 
            this.targetmoney.DataPropertyName = "targetmoney";
            this.targetmoney.HeaderText = "指标金额";
            this.targetmoney.Name = "targetmoney";
            this.targetmoney.ReadOnly = true;
            this.targetmoney.Width = 80;
            // 
            // toolButtonOutput1
            // 
            this.toolButtonOutput1.BackColor = Color.Transparent;
            this.toolButtonOutput1.BackImage = null;
            this.toolButtonOutput1.BaseColor = Color.Empty;
            this.toolButtonOutput1.ButtonColor = Color.Empty;
            this.toolButtonOutput1.ButtonText = "导出";
            this.toolButtonOutput1.DisEnabledColor = Color.Gray;
            this.toolButtonOutput1.GlowColor = Color.Yellow;
            this.toolButtonOutput1.HighlightColor = Color.Green;
            this.toolButtonOutput1.Image = null;
            this.toolButtonOutput1.ImageSplitX = 0;
            this.toolButtonOutput1.ImageSplitY = 0;
            this.toolButtonOutput1.Location = new System.Drawing.Point(271, 3);
            this.toolButtonOutput1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutput1.MouseDownImage")));
            this.toolButtonOutput1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutput1.MouseUpImage")));
            this.toolButtonOutput1.Name = "toolButtonOutput1";
            this.toolButtonOutput1.Size = new System.Drawing.Size(40, 42);
            this.toolButtonOutput1.TabIndex = 13;
            this.toolButtonOutput1.Click += new System.EventHandler(this.toolButtonOutput1_Click);
            // 
            // FrmSaleTarget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 637);
            this.Name = "FrmSaleTarget";
            this.Text = "销售指标";
            this.Load += new System.EventHandler(this.FrmSaleTarget_Load);
            this.UserArea.ResumeLayout(false);
            this.toolsPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
