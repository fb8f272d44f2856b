using AccessWeb;

namespace VELRANEX
{
    partial class FrmBrandSaleRankRept
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private HolyesDataGridView holyesDataGridView1;
        private ToolButtonOutPut toolButtonOutput1;
        private System.Windows.Forms.DataGridViewTextBoxColumn company_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn company_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleamt;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBrandSaleRankRept));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.holyesDataGridView1 = new HolyesDataGridView();
            this.toolButtonOutput1 = new ToolButtonOutPut();
            this.company_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.company_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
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
            this.filterPanel1.ButtonOK += new FilterPanel.ButtonOkClickEventHandler(this.filterPanel1_ButtonOK_Click);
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
            this.holyesDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.holyesDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.holyesDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.holyesDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.company_id,
            this.company_name,
            this.saleqty,
            this.saleamt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.holyesDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.holyesDataGridView1.EnableHeadersVisualStyles = false;
            this.holyesDataGridView1.IsCopyToRAM = true;
            this.holyesDataGridView1.IsEnableCopyMenu = true;
            this.holyesDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.holyesDataGridView1.Name = "holyesDataGridView1";
            this.holyesDataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.holyesDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.holyesDataGridView1.RowTemplate.Height = 23;
            this.holyesDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.holyesDataGridView1.Size = new System.Drawing.Size(1183, 581);
            this.holyesDataGridView1.TabIndex = 12;
            // 
            // toolButtonOutput1
            // 
            this.toolButtonOutput1.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonOutput1.BackImage = null;
            this.toolButtonOutput1.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonOutput1.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonOutput1.ButtonText = "导出";
            this.toolButtonOutput1.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonOutput1.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonOutput1.HighlightColor = System.Drawing.Color.Green;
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
            // company_id
            // 
            this.company_id.DataPropertyName = "company_id";
            this.company_id.HeaderText = "客户编号";
            this.company_id.Name = "company_id";
            this.company_id.ReadOnly = true;
            // 
            // company_name
            // 
            this.company_name.DataPropertyName = "company_name";
            this.company_name.HeaderText = "客户名称";
            this.company_name.Name = "company_name";
            this.company_name.ReadOnly = true;
            this.company_name.Width = 250;
            // 
            // saleqty
            // 
            this.saleqty.DataPropertyName = "saleqty";
            this.saleqty.HeaderText = "销售数量";
            this.saleqty.Name = "saleqty";
            this.saleqty.ReadOnly = true;
            // 
            // saleamt
            // 
            this.saleamt.DataPropertyName = "saleamt";
            this.saleamt.HeaderText = "销售金额";
            this.saleamt.Name = "saleamt";
            this.saleamt.ReadOnly = true;
            this.saleamt.Visible = false;
            // 
            // FrmBrandSaleRankRept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 637);
            this.Name = "FrmBrandSaleRankRept";
            this.Text = "品牌销售排名";
            this.Load += new System.EventHandler(this.FrmBrandSaleRankRept_Load);
            this.UserArea.ResumeLayout(false);
            this.toolsPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
