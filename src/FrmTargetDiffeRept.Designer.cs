namespace VELRANEX
{
    partial class FrmTargetDiffeRept
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTargetDiffeRept));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.holyesDataGridView1 = new HolyesDataGridView();
            this.ditch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleareaname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sale_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actsaleqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targetqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.budgetqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.budgetdiffeqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actsalemny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targetmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.budgetmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.budgetdiffemny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolButtonOutput1 = new ToolButtonOutPut();
            this.label1 = new System.Windows.Forms.Label();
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
            this.filterPanel1.Load += new System.EventHandler(this.filterPanel1_Load);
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
            this.ditch,
            this.brand_name,
            this.saleareaname,
            this.sale_name,
            this.actsaleqty,
            this.targetqty,
            this.budgetqty,
            this.budgetdiffeqty,
            this.actsalemny,
            this.targetmoney,
            this.budgetmoney,
            this.budgetdiffemny});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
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
            // ditch
            // 
            this.ditch.DataPropertyName = "ditch";
            this.ditch.HeaderText = "渠道";
            this.ditch.Name = "ditch";
            this.ditch.ReadOnly = true;
            // 
            // brand_name
            // 
            this.brand_name.DataPropertyName = "brand_name";
            this.brand_name.HeaderText = "品牌";
            this.brand_name.Name = "brand_name";
            this.brand_name.ReadOnly = true;
            // 
            // saleareaname
            // 
            this.saleareaname.DataPropertyName = "saleareaname";
            this.saleareaname.HeaderText = "销售区域";
            this.saleareaname.Name = "saleareaname";
            this.saleareaname.ReadOnly = true;
            // 
            // sale_name
            // 
            this.sale_name.DataPropertyName = "sale_name";
            this.sale_name.HeaderText = "销售人员";
            this.sale_name.Name = "sale_name";
            this.sale_name.ReadOnly = true;
            // 
            // actsaleqty
            // 
            this.actsaleqty.DataPropertyName = "actsaleqty";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.actsaleqty.DefaultCellStyle = dataGridViewCellStyle4;
            this.actsaleqty.HeaderText = "销售实际数量";
            this.actsaleqty.Name = "actsaleqty";
            this.actsaleqty.ReadOnly = true;
            this.actsaleqty.Width = 120;
            // 
            // targetqty
            // 
            this.targetqty.DataPropertyName = "targetqty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.targetqty.DefaultCellStyle = dataGridViewCellStyle5;
            this.targetqty.HeaderText = "销售指标数量";
            this.targetqty.Name = "targetqty";
            this.targetqty.ReadOnly = true;
            this.targetqty.Width = 120;
            // 
            // budgetqty
            // 
            this.budgetqty.DataPropertyName = "budgetqty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.budgetqty.DefaultCellStyle = dataGridViewCellStyle6;
            this.budgetqty.HeaderText = "销售预算数量";
            this.budgetqty.Name = "budgetqty";
            this.budgetqty.ReadOnly = true;
            this.budgetqty.Visible = false;
            this.budgetqty.Width = 120;
            // 
            // budgetdiffeqty
            // 
            this.budgetdiffeqty.DataPropertyName = "budgetdiffeqty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.budgetdiffeqty.DefaultCellStyle = dataGridViewCellStyle7;
            this.budgetdiffeqty.HeaderText = "指标数据差异";
            this.budgetdiffeqty.Name = "budgetdiffeqty";
            this.budgetdiffeqty.ReadOnly = true;
            this.budgetdiffeqty.Width = 120;
            // 
            // actsalemny
            // 
            this.actsalemny.DataPropertyName = "actsalemny";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.actsalemny.DefaultCellStyle = dataGridViewCellStyle8;
            this.actsalemny.HeaderText = "销售实际金额";
            this.actsalemny.Name = "actsalemny";
            this.actsalemny.ReadOnly = true;
            this.actsalemny.Width = 120;
            // 
            // targetmoney
            // 
            this.targetmoney.DataPropertyName = "targetmoney";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.targetmoney.DefaultCellStyle = dataGridViewCellStyle9;
            this.targetmoney.HeaderText = "销售指标金额";
            this.targetmoney.Name = "targetmoney";
            this.targetmoney.ReadOnly = true;
            this.targetmoney.Width = 120;
            // 
            // budgetmoney
            // 
            this.budgetmoney.DataPropertyName = "budgetmoney";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.budgetmoney.DefaultCellStyle = dataGridViewCellStyle10;
            this.budgetmoney.HeaderText = "销售预算金额";
            this.budgetmoney.Name = "budgetmoney";
            this.budgetmoney.ReadOnly = true;
            this.budgetmoney.Visible = false;
            this.budgetmoney.Width = 120;
            // 
            // budgetdiffemny
            // 
            this.budgetdiffemny.DataPropertyName = "budgetdiffemny";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.budgetdiffemny.DefaultCellStyle = dataGridViewCellStyle11;
            this.budgetdiffemny.HeaderText = "指标金额差异";
            this.budgetdiffemny.Name = "budgetdiffemny";
            this.budgetdiffemny.ReadOnly = true;
            this.budgetdiffemny.Width = 120;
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
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(37, 588);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "以上金额含税";
            // 
            // FrmTargetDiffeRept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 637);
            this.Controls.Add(this.label1);
            this.Name = "FrmTargetDiffeRept";
            this.Text = "销售指标差异表";
            this.Load += new System.EventHandler(this.FrmTargetDiffeRept_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.toolsPanel1, 0);
            this.Controls.SetChildIndex(this.UserArea, 0);
            this.UserArea.ResumeLayout(false);
            this.toolsPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private HolyesDataGridView holyesDataGridView1;
        private ToolButtonOutPut toolButtonOutput1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ditch;
        private System.Windows.Forms.DataGridViewTextBoxColumn brand_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleareaname;
        private System.Windows.Forms.DataGridViewTextBoxColumn sale_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn actsaleqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn targetqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn budgetqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn budgetdiffeqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn actsalemny;
        private System.Windows.Forms.DataGridViewTextBoxColumn targetmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn budgetmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn budgetdiffemny;
    }
}
