
namespace VELRANEX {
    partial class FrmReceivablesRept1 {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceivablesRept1));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.DataGridView1 = new HolyesHeaderUnitView();
            this.toolButtonOutput1 = new ToolButtonOutPut();
            this.label1 = new System.Windows.Forms.Label();
            this.toolButtonEdit1 = new ToolButtonEdit();
            this.toolButtonSave1 = new ToolButtonSave();
            this.UserArea.SuspendLayout();
            this.toolsPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // UserArea
            // 
            this.UserArea.Controls.Add(this.DataGridView1);
            this.UserArea.Size = new System.Drawing.Size(1183, 581);
            this.UserArea.Controls.SetChildIndex(this.DataGridView1, 0);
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
            this.toolsPanel1.Controls.Add(this.toolButtonEdit1);
            this.toolsPanel1.Controls.Add(this.toolButtonSave1);
            this.toolsPanel1.Controls.Add(this.toolButtonOutput1);
            this.toolsPanel1.Location = new System.Drawing.Point(214, 585);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonOutput1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFind1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonExit1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFilter1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonSave1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonEdit1, 0);
            // 
            // toolButtonExit1
            // 
            this.toolButtonExit1.Location = new System.Drawing.Point(431, 3);
            // 
            // toolButtonFind1
            // 
            this.toolButtonFind1.Location = new System.Drawing.Point(339, 3);
            this.toolButtonFind1.Click += new System.EventHandler(this.toolButtonFind1_Click);
            // 
            // toolButtonFilter1
            // 
            this.toolButtonFilter1.Location = new System.Drawing.Point(385, 3);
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
            this.DataGridView1.Size = new System.Drawing.Size(1183, 581);
            this.DataGridView1.TabIndex = 12;
            this.DataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellValueChanged);
            this.DataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataGridView1_Scroll);
            this.DataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.DataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView1_DataError);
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
            this.toolButtonOutput1.Location = new System.Drawing.Point(293, 3);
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
            this.label1.Location = new System.Drawing.Point(10, 588);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(412, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "说明：以上资料不包含当天数据；以上所有金额均是含税金额";
            // 
            // toolButtonEdit1
            // 
            this.toolButtonEdit1.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonEdit1.BackImage = null;
            this.toolButtonEdit1.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonEdit1.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonEdit1.ButtonText = "修改";
            this.toolButtonEdit1.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonEdit1.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonEdit1.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonEdit1.Image = null;
            this.toolButtonEdit1.ImageSplitX = 0;
            this.toolButtonEdit1.ImageSplitY = 0;
            this.toolButtonEdit1.Location = new System.Drawing.Point(247, 3);
            this.toolButtonEdit1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonEdit1.MouseDownImage")));
            this.toolButtonEdit1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonEdit1.MouseUpImage")));
            this.toolButtonEdit1.Name = "toolButtonEdit1";
            this.toolButtonEdit1.Size = new System.Drawing.Size(40, 42);
            this.toolButtonEdit1.TabIndex = 14;
            this.toolButtonEdit1.Click += new System.EventHandler(this.toolButtonEdit1_Click);
            // 
            // toolButtonSave1
            // 
            this.toolButtonSave1.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonSave1.BackImage = null;
            this.toolButtonSave1.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonSave1.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonSave1.ButtonText = "保存";
            this.toolButtonSave1.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonSave1.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonSave1.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonSave1.Image = null;
            this.toolButtonSave1.ImageSplitX = 0;
            this.toolButtonSave1.ImageSplitY = 0;
            this.toolButtonSave1.Location = new System.Drawing.Point(247, 3);
            this.toolButtonSave1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonSave1.MouseDownImage")));
            this.toolButtonSave1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonSave1.MouseUpImage")));
            this.toolButtonSave1.Name = "toolButtonSave1";
            this.toolButtonSave1.Size = new System.Drawing.Size(40, 42);
            this.toolButtonSave1.TabIndex = 15;
            this.toolButtonSave1.Click += new System.EventHandler(this.toolButtonSave1_Click);
            // 
            // FrmReceivablesRept1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 637);
            this.Controls.Add(this.label1);
            this.Name = "FrmReceivablesRept1";
            this.Text = "收款及账龄分析表";
            this.Load += new System.EventHandler(this.FrmReceivablesRept1_Load);
            this.Controls.SetChildIndex(this.toolsPanel1, 0);
            this.Controls.SetChildIndex(this.UserArea, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.UserArea.ResumeLayout(false);
            this.toolsPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        
        private HolyesHeaderUnitView DataGridView1;
        
        private ToolButtonOutPut toolButtonOutput1;
        
        private System.Windows.Forms.Label label1;
        
        private ToolButtonEdit toolButtonEdit1;
        
        private ToolButtonSave toolButtonSave1;
    }
}
