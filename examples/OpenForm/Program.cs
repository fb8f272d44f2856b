// The host's part: signs in, then shows the form named on the command line.
using System;
using System.Windows.Forms;
using AccessWeb;
using VELRANEX;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        frmLogin login = new frmLogin { StartPosition = FormStartPosition.CenterScreen };
        Application.Run(login);
        if (login.DialogResult != DialogResult.OK) return;
        formBase form = IxvaLio.getForm(args.Length > 0 ? args[0] : null);
        if (form == null)
        {
            MessageBox.Show("没有这个窗体：" + (args.Length > 0 ? args[0] : ""));
            return;
        }
        Application.Run(form);
    }
}
