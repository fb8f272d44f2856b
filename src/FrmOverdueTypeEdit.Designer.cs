namespace VELRANEX
{
    partial class FrmOverdueTypeEdit
    {
        private HolyesLabel holyesLabel1;
        private HolyesLabel holyesLabel2;
        private HolyesComboBox CbxOverdueType;
        private HolyesTextBox TxtCust;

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
            this.holyesLabel1 = new HolyesLabel();
            this.holyesLabel2 = new HolyesLabel();
            this.CbxOverdueType = new HolyesComboBox();
            this.TxtCust = new HolyesTextBox();
            this.SuspendLayout();
            // 
            // buttonSelect1
            // 
            this.buttonSelect1.Location = new System.Drawing.Point(93, 153);
            this.buttonSelect1.Click += new System.EventHandler(this.buttonSelect1_Click);
            // 
            // buttonEsc1
            // 
            this.buttonEsc1.Location = new System.Drawing.Point(285, 153);
            this.buttonEsc1.Click += new System.EventHandler(this.buttonEsc1_Click);
            // 
            // loadState1
            // 
            this.loadState1.Location = new System.Drawing.Point(106, 57);
            this.loadState1.Size = new System.Drawing.Size(210, 65);
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            // 
            // holyesLabel1
            // 
            this.holyesLabel1.AutoSize = true;
            this.holyesLabel1.Font = new System.Drawing.Font("宋体", 12F);
            this.holyesLabel1.Location = new System.Drawing.Point(42, 61);
            this.holyesLabel1.Name = "holyesLabel1";
            this.holyesLabel1.Size = new System.Drawing.Size(72, 16);
            this.holyesLabel1.TabIndex = 25;
            this.holyesLabel1.Text = "客户名称";
            // 
            // holyesLabel2
            // 
            this.holyesLabel2.AutoSize = true;
            this.holyesLabel2.Font = new System.Drawing.Font("宋体", 12F);
            this.holyesLabel2.Location = new System.Drawing.Point(42, 105);
            this.holyesLabel2.Name = "holyesLabel2";
            this.holyesLabel2.Size = new System.Drawing.Size(72, 16);
            this.holyesLabel2.TabIndex = 27;
            this.holyesLabel2.Text = "逾期类型";
            // 
            // CbxOverdueType
            // 
            this.CbxOverdueType.Font = new System.Drawing.Font("宋体", 12F);
            this.CbxOverdueType.FormattingEnabled = true;
            this.CbxOverdueType.Location = new System.Drawing.Point(132, 101);
            this.CbxOverdueType.Name = "CbxOverdueType";
            this.CbxOverdueType.Size = new System.Drawing.Size(228, 24);
            this.CbxOverdueType.TabIndex = 28;
            // 
            // TxtCust
            // 
            this.TxtCust.Enabled = false;
            this.TxtCust.Font = new System.Drawing.Font("宋体", 12F);
            this.TxtCust.Location = new System.Drawing.Point(132, 57);
            this.TxtCust.Name = "TxtCust";
            this.TxtCust.Size = new System.Drawing.Size(228, 26);
            this.TxtCust.TabIndex = 29;
            // 
            // FrmOverdueTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 200);
            this.Controls.Add(this.TxtCust);
            this.Controls.Add(this.CbxOverdueType);
            this.Controls.Add(this.holyesLabel2);
            this.Controls.Add(this.holyesLabel1);
            this.Name = "FrmOverdueTypeEdit";
            this.Text = "FrmOverdueTypeEdit";
            this.Controls.SetChildIndex(this.loadState1, 0);
            this.Controls.SetChildIndex(this.holyesLabel1, 0);
            this.Controls.SetChildIndex(this.buttonSelect1, 0);
            this.Controls.SetChildIndex(this.buttonEsc1, 0);
            this.Controls.SetChildIndex(this.holyesLabel2, 0);
            this.Controls.SetChildIndex(this.CbxOverdueType, 0);
            this.Controls.SetChildIndex(this.TxtCust, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
