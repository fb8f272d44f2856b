/*
 * Holds process-wide state: one shared AccessWeb client, the current user's id, type and
 * department (blank until assigned), and a message box helper with a fixed caption.
 */
using System.Windows.Forms;

namespace VELRANEX
{
    /// <summary>
    /// 全局变量：服务端访问对象与登录用户信息
    /// </summary>
    public static class Pubvar
    {
        public static AccessWeb.AccessWeb accWeb = new AccessWeb.AccessWeb();
        public static string pUserId = "";
        public static string pUserType = "";
        public static string pUserDept = "";
        public static string lgv_ReportTitle = "";

        public static void MyMsgbox(string tMsg)
        {
            MessageBox.Show(tMsg, "消息提示");
        }
    }
}
