// Stand-in for the sign-in dialog: looks the typed user up in the server's users table (view
// frmLogin) and signs in with its type and department. No password is checked.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRANEX;

namespace AccessWeb
{
    public class frmLogin : formBase
    {
        private readonly TextBox txtUserId = new TextBox { Name = "txtUserId", Location = new Point(90, 20), Width = 150 };
        private readonly Button btnOK = new Button { Name = "btnOK", Text = "登录", Location = new Point(60, 60), Height = 25 };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(150, 60), Height = 25, DialogResult = DialogResult.Cancel };

        public frmLogin()
        {
            Text = "登录";
            ClientSize = new Size(280, 100);
            Controls.Add(new Label { Text = "用户编号:", Location = new Point(20, 23), AutoSize = true });
            Controls.AddRange(new Control[] { txtUserId, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string userId = txtUserId.Text.Trim();
            if (userId == "")
            {
                Pubvar.MyMsgbox("请输入用户编号！");
                return;
            }
            var conditions = new List<SeekCondition>();
            PackParament.AddReqParament(Name, Name, new SeekConditionParament("user_id", userId), ref conditions, true);
            DataTable user;
            try
            {
                user = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.ModeName.Public, "frmLogin", conditions, null).Tables[0];
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
                return;
            }
            if (user.Rows.Count == 0)
            {
                Pubvar.MyMsgbox("用户不存在！");
                return;
            }
            Pubvar.pUserId = userId;
            Pubvar.pUserType = user.Rows[0]["user_type"].ToString();
            Pubvar.pUserDept = user.Rows[0]["user_dept"].ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
