// Stand-in for the form framework's report form: the plain form with find and filter buttons and a
// filter panel.
using System.Windows.Forms;

namespace VELRANEX
{
    public class formBaseDefault : formBaseExit
    {
        protected FilterPanel filterPanel1;
        protected ToolButtonFind toolButtonFind1;
        protected ToolButtonFilter toolButtonFilter1;

        public formBaseDefault()
        {
            filterPanel1 = new FilterPanel { Name = "filterPanel1" };
            toolButtonFind1 = new ToolButtonFind { Name = "toolButtonFind1" };
            toolButtonFilter1 = new ToolButtonFilter { Name = "toolButtonFilter1" };
            toolsPanel1.Controls.AddRange(new Control[] { toolButtonFind1, toolButtonFilter1 });
            UserArea.Controls.Add(filterPanel1);
            toolButtonFilter1.Click += (s, e) => { filterPanel1.Visible = !filterPanel1.Visible; filterPanel1.BringToFront(); };
        }
    }
}
