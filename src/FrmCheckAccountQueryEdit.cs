/*
 * Edits the period-end amounts of one row in a statement dataset that the caller hands in. The
 * caller sets _dataset and _nEditREcno before the form loads. Load copies that row into the text
 * boxes and then sets loadtag, after which edits to m2–m5 recompute m6 through computed(). On
 * save, the six amounts are checked, sent as a one-row table with the source table's schema
 * through Pubvar.accWeb.UpDate, written back into the source row, and the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace VELRANEX
{
	public class FrmCheckAccountQueryEdit : VELRANEX.formBaseBoxSaveExit
	{
		private HolyesLabel holyesLabel1;
		private System.Windows.Forms.GroupBox groupBox1;
		private HolyesNumTextBox customerName;
		private HolyesNumTextBox customerID;
		private HolyesLabel holyesLabel10;
		private HolyesLabel holyesLabel9;
		private HolyesLabel holyesLabel8;
		private HolyesLabel holyesLabel7;
		private HolyesLabel holyesLabel6;
		private HolyesLabel holyesLabel5;
		private HolyesLabel holyesLabel4;
		private HolyesLabel holyesLabel3;
		private HolyesLabel holyesLabel2;
		private HolyesNumTextBox fromNum;
		private HolyesNumTextBox m6;
		private HolyesNumTextBox m5;
		private HolyesNumTextBox m4;
		private HolyesNumTextBox m3;
		private HolyesNumTextBox m2;
		private HolyesNumTextBox m1;
		private HolyesNumTextBox dateNum;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Filled by the caller. Tables[0] must hold row _nEditREcno with the columns read in Load,
		/// and its schema is cloned for the upload.
		/// </summary>
		public System.Data.DataSet _dataset=new DataSet(); 
		public int _nEditStatus=0; //显示状态 0--add  1-edit
		/// <summary>
		/// Row index into _dataset.Tables[0] shared by Load and save. An out-of-range value throws
		/// in Load.
		/// </summary>
		public int _nEditREcno=0;  //编辑行号
		/// <summary>
		/// Stays false while Load assigns m2–m5, so their TextChanged events do not replace the
		/// stored m6 with a recomputed sum.
		/// </summary>
		private bool loadtag=false;

        /// <summary>
        /// Rebuilt on every save so it carries exactly one table with one row.
        /// </summary>
        private DataSet gsv_Update = new DataSet();
		public FrmCheckAccountQueryEdit()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
        private void InitializeComponent()
        {
            this.holyesLabel1 = new HolyesLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fromNum = new HolyesNumTextBox();
            this.m6 = new HolyesNumTextBox();
            this.m5 = new HolyesNumTextBox();
            this.m4 = new HolyesNumTextBox();
            this.m3 = new HolyesNumTextBox();
            this.m2 = new HolyesNumTextBox();
            this.m1 = new HolyesNumTextBox();
            this.dateNum = new HolyesNumTextBox();
            this.holyesLabel10 = new HolyesLabel();
            this.holyesLabel9 = new HolyesLabel();
            this.holyesLabel8 = new HolyesLabel();
            this.holyesLabel7 = new HolyesLabel();
            this.holyesLabel6 = new HolyesLabel();
            this.holyesLabel5 = new HolyesLabel();
            this.holyesLabel4 = new HolyesLabel();
            this.holyesLabel3 = new HolyesLabel();
            this.holyesLabel2 = new HolyesLabel();
            this.customerName = new HolyesNumTextBox();
            this.customerID = new HolyesNumTextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSelect1
            // 
            this.buttonSelect1.Location = new System.Drawing.Point(143, 375);
            this.buttonSelect1.Click += new System.EventHandler(this.buttonSelect1_Click);
            // 
            // buttonEsc1
            // 
            this.buttonEsc1.Location = new System.Drawing.Point(276, 375);
            // 
            // loadState1
            // 
            this.loadState1.Location = new System.Drawing.Point(110, 173);
            this.loadState1.Size = new System.Drawing.Size(175, 70);
            // 
            // holyesLabel1
            // 
            this.holyesLabel1.AutoSize = true;
            this.holyesLabel1.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel1.Location = new System.Drawing.Point(8, 26);
            this.holyesLabel1.Name = "holyesLabel1";
            this.holyesLabel1.Size = new System.Drawing.Size(77, 15);
            this.holyesLabel1.TabIndex = 21;
            this.holyesLabel1.Text = "客    户:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fromNum);
            this.groupBox1.Controls.Add(this.m6);
            this.groupBox1.Controls.Add(this.m5);
            this.groupBox1.Controls.Add(this.m4);
            this.groupBox1.Controls.Add(this.m3);
            this.groupBox1.Controls.Add(this.m2);
            this.groupBox1.Controls.Add(this.m1);
            this.groupBox1.Controls.Add(this.dateNum);
            this.groupBox1.Controls.Add(this.holyesLabel10);
            this.groupBox1.Controls.Add(this.holyesLabel9);
            this.groupBox1.Controls.Add(this.holyesLabel8);
            this.groupBox1.Controls.Add(this.holyesLabel7);
            this.groupBox1.Controls.Add(this.holyesLabel6);
            this.groupBox1.Controls.Add(this.holyesLabel5);
            this.groupBox1.Controls.Add(this.holyesLabel4);
            this.groupBox1.Controls.Add(this.holyesLabel3);
            this.groupBox1.Controls.Add(this.holyesLabel2);
            this.groupBox1.Controls.Add(this.customerName);
            this.groupBox1.Controls.Add(this.customerID);
            this.groupBox1.Controls.Add(this.holyesLabel1);
            this.groupBox1.Location = new System.Drawing.Point(21, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 313);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "对账单期末相关金额编辑";
            // 
            // fromNum
            // 
            this.fromNum.Enabled = false;
            this.fromNum.Font = new System.Drawing.Font("宋体", 11F);
            this.fromNum.IntegerOnly = false;
            this.fromNum.Location = new System.Drawing.Point(166, 280);
            this.fromNum.Name = "fromNum";
            this.fromNum.Size = new System.Drawing.Size(127, 24);
            this.fromNum.TabIndex = 51;
            this.fromNum.Visible = false;
            // 
            // m6
            // 
            this.m6.Enabled = false;
            this.m6.Font = new System.Drawing.Font("宋体", 11F);
            this.m6.IntegerOnly = false;
            this.m6.Location = new System.Drawing.Point(186, 249);
            this.m6.Name = "m6";
            this.m6.Size = new System.Drawing.Size(107, 24);
            this.m6.TabIndex = 50;
            // 
            // m5
            // 
            this.m5.Font = new System.Drawing.Font("宋体", 11F);
            this.m5.IntegerOnly = false;
            this.m5.Location = new System.Drawing.Point(165, 221);
            this.m5.Name = "m5";
            this.m5.Size = new System.Drawing.Size(127, 24);
            this.m5.TabIndex = 49;
            this.m5.TextChanged += new System.EventHandler(this.m5_TextChanged);
            // 
            // m4
            // 
            this.m4.Font = new System.Drawing.Font("宋体", 11F);
            this.m4.IntegerOnly = false;
            this.m4.Location = new System.Drawing.Point(166, 193);
            this.m4.Name = "m4";
            this.m4.Size = new System.Drawing.Size(127, 24);
            this.m4.TabIndex = 48;
            this.m4.TextChanged += new System.EventHandler(this.m4_TextChanged);
            // 
            // m3
            // 
            this.m3.Font = new System.Drawing.Font("宋体", 11F);
            this.m3.IntegerOnly = false;
            this.m3.Location = new System.Drawing.Point(166, 165);
            this.m3.Name = "m3";
            this.m3.Size = new System.Drawing.Size(127, 24);
            this.m3.TabIndex = 47;
            this.m3.TextChanged += new System.EventHandler(this.m3_TextChanged);
            // 
            // m2
            // 
            this.m2.Font = new System.Drawing.Font("宋体", 11F);
            this.m2.IntegerOnly = false;
            this.m2.Location = new System.Drawing.Point(166, 137);
            this.m2.Name = "m2";
            this.m2.Size = new System.Drawing.Size(127, 24);
            this.m2.TabIndex = 46;
            this.m2.TextChanged += new System.EventHandler(this.m2_TextChanged);
            // 
            // m1
            // 
            this.m1.Font = new System.Drawing.Font("宋体", 11F);
            this.m1.IntegerOnly = false;
            this.m1.Location = new System.Drawing.Point(165, 108);
            this.m1.Name = "m1";
            this.m1.Size = new System.Drawing.Size(127, 24);
            this.m1.TabIndex = 45;
            // 
            // dateNum
            // 
            this.dateNum.Enabled = false;
            this.dateNum.Font = new System.Drawing.Font("宋体", 11F);
            this.dateNum.IntegerOnly = false;
            this.dateNum.Location = new System.Drawing.Point(165, 78);
            this.dateNum.Name = "dateNum";
            this.dateNum.Size = new System.Drawing.Size(127, 24);
            this.dateNum.TabIndex = 44;
            // 
            // holyesLabel10
            // 
            this.holyesLabel10.AutoSize = true;
            this.holyesLabel10.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel10.Location = new System.Drawing.Point(8, 283);
            this.holyesLabel10.Name = "holyesLabel10";
            this.holyesLabel10.Size = new System.Drawing.Size(75, 15);
            this.holyesLabel10.TabIndex = 43;
            this.holyesLabel10.Text = "来源编号:";
            this.holyesLabel10.Visible = false;
            // 
            // holyesLabel9
            // 
            this.holyesLabel9.AutoSize = true;
            this.holyesLabel9.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel9.Location = new System.Drawing.Point(8, 254);
            this.holyesLabel9.Name = "holyesLabel9";
            this.holyesLabel9.Size = new System.Drawing.Size(180, 15);
            this.holyesLabel9.TabIndex = 42;
            this.holyesLabel9.Text = "期末已到期应付金额合计:";
            // 
            // holyesLabel8
            // 
            this.holyesLabel8.AutoSize = true;
            this.holyesLabel8.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel8.Location = new System.Drawing.Point(8, 227);
            this.holyesLabel8.Name = "holyesLabel8";
            this.holyesLabel8.Size = new System.Drawing.Size(136, 15);
            this.holyesLabel8.TabIndex = 41;
            this.holyesLabel8.Text = "其中逾期90天以上:";
            // 
            // holyesLabel7
            // 
            this.holyesLabel7.AutoSize = true;
            this.holyesLabel7.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel7.Location = new System.Drawing.Point(8, 198);
            this.holyesLabel7.Name = "holyesLabel7";
            this.holyesLabel7.Size = new System.Drawing.Size(130, 15);
            this.holyesLabel7.TabIndex = 40;
            this.holyesLabel7.Text = "其中逾期61-90天:";
            // 
            // holyesLabel6
            // 
            this.holyesLabel6.AutoSize = true;
            this.holyesLabel6.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel6.Location = new System.Drawing.Point(8, 168);
            this.holyesLabel6.Name = "holyesLabel6";
            this.holyesLabel6.Size = new System.Drawing.Size(130, 15);
            this.holyesLabel6.TabIndex = 39;
            this.holyesLabel6.Text = "其中逾期31-60天:";
            // 
            // holyesLabel5
            // 
            this.holyesLabel5.AutoSize = true;
            this.holyesLabel5.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel5.Location = new System.Drawing.Point(8, 140);
            this.holyesLabel5.Name = "holyesLabel5";
            this.holyesLabel5.Size = new System.Drawing.Size(122, 15);
            this.holyesLabel5.TabIndex = 38;
            this.holyesLabel5.Text = "其中逾期1-30天:";
            // 
            // holyesLabel4
            // 
            this.holyesLabel4.AutoSize = true;
            this.holyesLabel4.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel4.Location = new System.Drawing.Point(8, 113);
            this.holyesLabel4.Name = "holyesLabel4";
            this.holyesLabel4.Size = new System.Drawing.Size(120, 15);
            this.holyesLabel4.TabIndex = 37;
            this.holyesLabel4.Text = "期末总欠款金额:";
            // 
            // holyesLabel3
            // 
            this.holyesLabel3.AutoSize = true;
            this.holyesLabel3.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel3.Location = new System.Drawing.Point(8, 85);
            this.holyesLabel3.Name = "holyesLabel3";
            this.holyesLabel3.Size = new System.Drawing.Size(77, 15);
            this.holyesLabel3.TabIndex = 36;
            this.holyesLabel3.Text = "年    月:";
            // 
            // holyesLabel2
            // 
            this.holyesLabel2.AutoSize = true;
            this.holyesLabel2.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel2.Location = new System.Drawing.Point(8, 53);
            this.holyesLabel2.Name = "holyesLabel2";
            this.holyesLabel2.Size = new System.Drawing.Size(75, 15);
            this.holyesLabel2.TabIndex = 35;
            this.holyesLabel2.Text = "客户名称:";
            // 
            // customerName
            // 
            this.customerName.Enabled = false;
            this.customerName.Font = new System.Drawing.Font("宋体", 11F);
            this.customerName.IntegerOnly = false;
            this.customerName.Location = new System.Drawing.Point(165, 49);
            this.customerName.Name = "customerName";
            this.customerName.Size = new System.Drawing.Size(236, 24);
            this.customerName.TabIndex = 34;
            // 
            // customerID
            // 
            this.customerID.Enabled = false;
            this.customerID.Font = new System.Drawing.Font("宋体", 11F);
            this.customerID.IntegerOnly = false;
            this.customerID.Location = new System.Drawing.Point(165, 21);
            this.customerID.Name = "customerID";
            this.customerID.Size = new System.Drawing.Size(127, 24);
            this.customerID.TabIndex = 33;
            // 
            // FrmCheckAccountQueryEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BoxTitle = "对账单期末相关金额编辑";
            this.ClientSize = new System.Drawing.Size(462, 431);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmCheckAccountQueryEdit";
            this.Text = "对账单期末相关金额编辑";
            this.Load += new System.EventHandler(this.FrmCheckAccountQueryEdit_Load);
            this.Controls.SetChildIndex(this.loadState1, 0);
            this.Controls.SetChildIndex(this.buttonEsc1, 0);
            this.Controls.SetChildIndex(this.buttonSelect1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validates, uploads, then syncs the caller's row. Any step that throws leaves the form
        /// open.
        /// </summary>
        private void buttonSelect1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Checks run in order m1 to m6 and return at the first blank field, so only one
                // message appears per attempt.
                if (m1.Text.Trim() == "") { Pubvar.MyMsgbox("期末总欠款金额不能为空！"); return; }
                if (m2.Text.Trim() == "") { Pubvar.MyMsgbox("其中逾期1-30天不能为空！"); return; }
                if (m3.Text.Trim() == "") { Pubvar.MyMsgbox("其中逾期31-60天不能为空！"); return; }
                if (m4.Text.Trim() == "") { Pubvar.MyMsgbox("其中逾期61-90天不能为空！"); return; }
                if (m5.Text.Trim() == "") { Pubvar.MyMsgbox("其中逾期90天以上不能为空！"); return; }
                if (m6.Text.Trim() == "") { Pubvar.MyMsgbox("期末已到期应付金额合计不能为空！"); return; }
               
                decimal parsed = 0;
                // Parsing here only validates, and the parsed value is discarded. Any field that
                // is not a decimal in the current culture yields the single generic message.
                try
                {
                    parsed = decimal.Parse(m1.Text.Trim());
                    parsed = decimal.Parse(m2.Text.Trim());
                    parsed = decimal.Parse(m3.Text.Trim());
                    parsed = decimal.Parse(m4.Text.Trim());
                    parsed = decimal.Parse(m5.Text.Trim());
                    parsed = decimal.Parse(m6.Text.Trim());
                }
                catch (Exception)
                {
                    Pubvar.MyMsgbox("金额栏位中有无效的数值！"); return;
                }

                //准备上传
                gsv_Update.Tables.Clear();
                // Clone copies columns without rows, so the new row's column names must exist in
                // the source table.
                DataTable dt = this._dataset.Tables[0].Clone();
                DataRow newrow = dt.NewRow();
                newrow["CustomerID"] = customerID.Text.Trim();
                newrow["CustomerName"] = customerName.Text.Trim();
                newrow["DateNum"] = dateNum.Text.Trim();
                newrow["M1"] = decimal.Parse(m1.Text.Trim());
                newrow["M2"] = decimal.Parse(m2.Text.Trim());
                newrow["M3"] = decimal.Parse(m3.Text.Trim());
                newrow["M4"] = decimal.Parse(m4.Text.Trim());
                newrow["M5"] = decimal.Parse(m5.Text.Trim());
                newrow["M6"] = decimal.Parse(m6.Text.Trim());
                newrow["FromNum"] = fromNum.Text.Trim();
                dt.Rows.Add(newrow);
                gsv_Update.Tables.Add(dt);

                System.Data.DataSet gsv_DataSet = new System.Data.DataSet();
                // If this call throws, the outer catch reports it and the source row below stays
                // unchanged.
                gsv_DataSet = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.对账单管理, "editCheckAccountQuery", gsv_Update, AccessWeb.AccessWeb.UpdateValue.编辑, this.loadState1);


                
                //数值同步变化
                this._dataset.Tables[0].Rows[this._nEditREcno]["m1"] = decimal.Parse(m1.Text);
                // These write-backs run only after UpDate returned. Column lookup by name is
                // case-insensitive, so "m2" matches the same column as "M2" above.
                this._dataset.Tables[0].Rows[this._nEditREcno]["m2"] = decimal.Parse(m2.Text);
                this._dataset.Tables[0].Rows[this._nEditREcno]["m3"] = decimal.Parse(m3.Text);
                this._dataset.Tables[0].Rows[this._nEditREcno]["m4"] = decimal.Parse(m4.Text);
                this._dataset.Tables[0].Rows[this._nEditREcno]["m5"] = decimal.Parse(m5.Text);
                this._dataset.Tables[0].Rows[this._nEditREcno]["m6"] = decimal.Parse(m6.Text);//同步变化

                this.Close();
            }            
            catch(Exception exp)
            {
                // Catches failures from building the row, the upload or the write-back, and shows
                // only the exception text.
                Pubvar.MyMsgbox(exp.Message);
            }
        }

        private void FrmCheckAccountQueryEdit_Load(object sender, EventArgs e)
        {
            // ToString turns DBNull into "", so a null amount shows as a blank box and blocks
            // saving until filled.
            this.customerID.Text = this._dataset.Tables[0].Rows[this._nEditREcno]["customerID"].ToString().Trim();
            this.customerName.Text = this._dataset.Tables[0].Rows[this._nEditREcno]["customerName"].ToString().Trim();
            this.dateNum.Text = this._dataset.Tables[0].Rows[this._nEditREcno]["dateNum"].ToString().Trim();
            this.m1.Text = this._dataset.Tables[0].Rows[this._nEditREcno]["m1"].ToString().Trim();
            this.m2.Text = this._dataset.Tables[0].Rows[this._nEditREcno]["m2"].ToString().Trim();
            this.m3.Text = this._dataset.Tables[0].Rows[this._nEditREcno]["m3"].ToString().Trim();
            this.m4.Text = this._dataset.Tables[0].Rows[this._nEditREcno]["m4"].ToString().Trim();
            this.m5.Text = this._dataset.Tables[0].Rows[this._nEditREcno]["m5"].ToString().Trim();
            this.m6.Text = this._dataset.Tables[0].Rows[this._nEditREcno]["m6"].ToString().Trim();
            this.fromNum.Text = this._dataset.Tables[0].Rows[this._nEditREcno]["fromNum"].ToString().Trim();
            // Set last so that only user edits after loading trigger computed().
            loadtag = true;
        }

        /// <summary>
        /// Shared by the four TextChanged handlers. m1 is not part of the sum and has no handler,
        /// so the total and the bands are not reconciled.
        /// </summary>
        private void computed()
        {
            if (loadtag)
            {
                // M6 is always M2+M3+M4+M5 once loaded; an empty band counts as 0. Example: 100 +
                // 50.5 + "" + 20 gives "170.5". While a band does not hold a number, M6 stays as
                // it is and the save's check reports it.
                decimal t2, t3, t4, t5;
                if (decimal.TryParse(m2.Text == "" ? "0" : m2.Text, out t2) && decimal.TryParse(m3.Text == "" ? "0" : m3.Text, out t3) && decimal.TryParse(m4.Text == "" ? "0" : m4.Text, out t4) && decimal.TryParse(m5.Text == "" ? "0" : m5.Text, out t5))
                    this.m6.Text = string.Format("{0}", t2 + t3 + t4 + t5);
            }
        }

        /// <summary>
        /// m2–m5 each only trigger the recompute. m6 is disabled, so it changes only through
        /// computed() or Load.
        /// </summary>
        private void m2_TextChanged(object sender, EventArgs e)
        {
            computed();
        }

        private void m3_TextChanged(object sender, EventArgs e)
        {
            computed();
        }

        private void m4_TextChanged(object sender, EventArgs e)
        {
            computed();
        }

        private void m5_TextChanged(object sender, EventArgs e)
        {
            computed();
        }

    }
}
