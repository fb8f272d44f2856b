/*
 * Tests the login form against a freshly reset users table. A known id closes the form with OK and
 * copies the user's id, type and department into Pubvar. A blank id or an unknown id each show a
 * message and keep the form open, and only Cancel then closes it.
 */
using System.Windows.Forms;
using AccessWeb;
using Xunit;

namespace VELRANEX.Tests
{
    public class LoginTests
    {
        [Fact]
        public void KnownUserSignsInWithTypeAndDepartment()
        {
            Db.Reset();
            Db.Exec("insert into users (user_id, user_type, user_dept) values ('u9', '业务', '销售部')");
            using (var login = Ui.Open(new frmLogin()))
            {
                Ui.Find<TextBox>(login, "txtUserId").Text = "u9";
                Ui.Click(login, "btnOK");
                // The seeded values below come from the single users row inserted above.
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(new[] { "u9", "业务", "销售部" }, new[] { Pubvar.pUserId, Pubvar.pUserType, Pubvar.pUserDept });
            }
        }

        [Fact]
        public void EmptyOrUnknownUserIsRefusedAndCancelEnds()
        {
            Db.Reset();
            using (var login = Ui.Open(new frmLogin()))
            {
                // Pressing OK before any id is typed produces the first of the two expected
                // messages. The unknown id then produces the second.
                Ui.Click(login, "btnOK");
                Ui.Find<TextBox>(login, "txtUserId").Text = "nobody";
                Ui.Click(login, "btnOK");
                Assert.Equal(new[] { "请输入用户编号！", "用户不存在！" }, Ui.Messages);
                // After both refusals the form must still be visible, with no dialog result of OK.
                Assert.True(login.Visible);
                Ui.Click(login, "btnCancel");
                Assert.Equal(DialogResult.Cancel, login.DialogResult);
                Assert.False(login.Visible);
            }
        }
    }
}
