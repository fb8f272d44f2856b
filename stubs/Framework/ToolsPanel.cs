// Stand-in for the form framework's tool bar and its buttons: plain buttons that show their text.
using System.Drawing;
using System.Windows.Forms;

namespace VELRANEX
{
    public class ToolsPanel : Panel
    {
        public string EditMode { get; set; }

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
}
