// Stand-in for the form framework's edit box: a title, a save and an exit button, and a loader.
using System.Drawing;
using System.Windows.Forms;

namespace VELRANEX
{
    public class formBaseBoxSaveExit : formBase
    {
        protected Label label1;
        protected Button buttonSelect1;
        protected Button buttonEsc1;
        protected LoadState loadState1;

        public string BoxTitle
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        public formBaseBoxSaveExit()
        {
            label1 = new Label { Name = "label1", Location = new Point(12, 12), AutoSize = true };
            buttonSelect1 = new Button { Name = "buttonSelect1", Text = "保存", Size = new Size(75, 28) };
            buttonEsc1 = new Button { Name = "buttonEsc1", Text = "退出", Size = new Size(75, 28) };
            loadState1 = new LoadState { Name = "loadState1" };
            Controls.AddRange(new Control[] { label1, buttonSelect1, buttonEsc1, loadState1 });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            buttonEsc1.Click += (s, e) => Close();
        }
    }
}
