namespace VELRANEX
{
    partial class FrmOverdueRuleEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.holyesLabel1 = new HolyesLabel();
            this.TxtOverdueDays = new HolyesTextBox();
            this.holyesLabel2 = new HolyesLabel();
            this.CbxOverdueType = new HolyesComboBox();
            this.holyesLabel3 = new HolyesLabel();
            this.TxtOverdueMoney = new HolyesTextBox();
            this.SuspendLayout();
            // 
            // buttonSelect1
            // 
            this.buttonSelect1.Location = new System.Drawing.Point(93, 166);
            this.buttonSelect1.Click += new System.EventHandler(this.buttonSelect1_Click);
            // 
            // buttonEsc1
            // 
            this.buttonEsc1.Location = new System.Drawing.Point(285, 166);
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
            this.holyesLabel1.Location = new System.Drawing.Point(42, 88);
            this.holyesLabel1.Name = "holyesLabel1";
            this.holyesLabel1.Size = new System.Drawing.Size(72, 16);
            this.holyesLabel1.TabIndex = 25;
            this.holyesLabel1.Text = "逾期天数";
            // 
            // TxtOverdueDays
            // 
            this.TxtOverdueDays.Font = new System.Drawing.Font("宋体", 12F);
            this.TxtOverdueDays.Location = new System.Drawing.Point(132, 84);
            this.TxtOverdueDays.Name = "TxtOverdueDays";
            this.TxtOverdueDays.Size = new System.Drawing.Size(228, 26);
            this.TxtOverdueDays.TabIndex = 26;
            this.TxtOverdueDays.Validating += new System.ComponentModel.CancelEventHandler(this.TxtOverdueDays_Validating);
            // 
            // holyesLabel2
            // 
            this.holyesLabel2.AutoSize = true;
            this.holyesLabel2.Font = new System.Drawing.Font("宋体", 12F);
            this.holyesLabel2.Location = new System.Drawing.Point(42, 48);
            this.holyesLabel2.Name = "holyesLabel2";
            this.holyesLabel2.Size = new System.Drawing.Size(72, 16);
            this.holyesLabel2.TabIndex = 27;
            this.holyesLabel2.Text = "逾期类型";
            // 
            // CbxOverdueType
            // 
            this.CbxOverdueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbxOverdueType.Font = new System.Drawing.Font("宋体", 12F);
            this.CbxOverdueType.FormattingEnabled = true;
            this.CbxOverdueType.Location = new System.Drawing.Point(132, 44);
            this.CbxOverdueType.Name = "CbxOverdueType";
            this.CbxOverdueType.Size = new System.Drawing.Size(228, 24);
            this.CbxOverdueType.TabIndex = 28;
            // 
            // holyesLabel3
            // 
            this.holyesLabel3.AutoSize = true;
            this.holyesLabel3.Font = new System.Drawing.Font("宋体", 12F);
            this.holyesLabel3.Location = new System.Drawing.Point(42, 132);
            this.holyesLabel3.Name = "holyesLabel3";
            this.holyesLabel3.Size = new System.Drawing.Size(72, 16);
            this.holyesLabel3.TabIndex = 29;
            this.holyesLabel3.Text = "逾期金额";
            // 
            // TxtOverdueMoney
            // 
            this.TxtOverdueMoney.Font = new System.Drawing.Font("宋体", 12F);
            this.TxtOverdueMoney.Location = new System.Drawing.Point(132, 128);
            this.TxtOverdueMoney.Name = "TxtOverdueMoney";
            this.TxtOverdueMoney.Size = new System.Drawing.Size(228, 26);
            this.TxtOverdueMoney.TabIndex = 30;
            this.TxtOverdueMoney.Validating += new System.ComponentModel.CancelEventHandler(this.TxtOverdueMoney_Validating);
            // 
            // FrmOverdueRuleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 214);
            this.Controls.Add(this.holyesLabel3);
            this.Controls.Add(this.TxtOverdueMoney);
            this.Controls.Add(this.CbxOverdueType);
            this.Controls.Add(this.holyesLabel2);
            this.Controls.Add(this.holyesLabel1);
            this.Controls.Add(this.TxtOverdueDays);
            this.Name = "FrmOverdueRuleEdit";
            this.Text = "FrmOverdueRuleEdit";
            this.Controls.SetChildIndex(this.loadState1, 0);
            this.Controls.SetChildIndex(this.TxtOverdueDays, 0);
            this.Controls.SetChildIndex(this.holyesLabel1, 0);
            this.Controls.SetChildIndex(this.buttonSelect1, 0);
            this.Controls.SetChildIndex(this.buttonEsc1, 0);
            this.Controls.SetChildIndex(this.holyesLabel2, 0);
            this.Controls.SetChildIndex(this.CbxOverdueType, 0);
            this.Controls.SetChildIndex(this.TxtOverdueMoney, 0);
            this.Controls.SetChildIndex(this.holyesLabel3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private HolyesLabel holyesLabel1;
        private HolyesTextBox TxtOverdueDays;
        private HolyesLabel holyesLabel2;
        private HolyesComboBox CbxOverdueType;
        private HolyesLabel holyesLabel3;
        private HolyesTextBox TxtOverdueMoney;

    }
}
