/*
 * Starts the program: the login form runs first, and only when it closes with OK is the
 * promotional-reward list shown as a modal dialog.
 */
using System;
using System.Windows.Forms;
using AccessWeb;
namespace VELRANEX
{
    static class Program
    {
        /// <summary>
        /// 应该减的促销奖励 的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmLogin f = new frmLogin();
            f.StartPosition = FormStartPosition.CenterScreen;
            Application.Run(f);
            // Any other result, such as closing the login window, ends the program.
            if (f.DialogResult == DialogResult.OK)
            {
                FrmReducedPromotional fm = new FrmReducedPromotional();
                fm.ShowDialog();
                fm.Dispose();
            }
        }
    }
}
