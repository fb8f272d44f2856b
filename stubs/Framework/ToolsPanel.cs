// Stand-in for the form framework's tool bar and its buttons: plain buttons that show their text.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VELRANEX
{
    public class ToolsPanel : Panel
    {
        public delegate void ButtonSeekEventHandler();
        public delegate void ButtonOutPutEventHandler();
        public delegate bool ButtonExitEventHandler();

        public event ButtonSeekEventHandler ButtonSeek;
        public event ButtonOutPutEventHandler ButtonOutPut;
        /// <summary>
        /// 退出前询问；任一处理返回 false 时窗体不关闭
        /// </summary>
        public event ButtonExitEventHandler ButtonExit;

        public string EditMode { get; set; }

        public bool CanExit()
        {
            return ButtonExit == null || ButtonExit.GetInvocationList().Cast<ButtonExitEventHandler>().All(h => h());
        }

        public ToolsPanel()
        {
            Size = new Size(500, 48);
        }
    }

    public class ToolButton : Button
    {
        public Image BackImage { get; set; }
        public Color BaseColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color DisEnabledColor { get; set; }
        public Color GlowColor { get; set; }
        public Color HighlightColor { get; set; }
        public int ImageSplitX { get; set; }
        public int ImageSplitY { get; set; }
        public Image MouseDownImage { get; set; }
        public Image MouseUpImage { get; set; }
        public Size ImageSize { get; set; }

        public string ButtonText
        {
            get { return Text; }
            set { Text = value; }
        }

        public ToolButton()
        {
            Size = new Size(40, 42);
        }
    }

    public class ToolButtonNew : ToolButton { public ToolButtonNew() { ButtonText = "新增"; } }
    public class ToolButtonEdit : ToolButton { public ToolButtonEdit() { ButtonText = "修改"; } }
    public class ToolButtonDelete : ToolButton { public ToolButtonDelete() { ButtonText = "删除"; } }
    public class ToolButtonFind : ToolButton { public ToolButtonFind() { ButtonText = "查找"; } }
    public class ToolButtonOutPut : ToolButton { public ToolButtonOutPut() { ButtonText = "导出"; } }
    public class ToolButtonFilter : ToolButton { public ToolButtonFilter() { ButtonText = "筛选"; } }
    public class ToolButtonList : ToolButton { public ToolButtonList() { ButtonText = "列表"; } }
    public class ToolButtonExit : ToolButton { public ToolButtonExit() { ButtonText = "退出"; } }
    public class ToolButtonSave : ToolButton { public ToolButtonSave() { ButtonText = "保存"; } }
}
