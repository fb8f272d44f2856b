// Stand-in for the form framework's loader: start(mode) runs GetServerDatas, then DisplayDatas,
// on the UI thread once the message loop runs.
using System.Windows.Forms;

namespace VELRANEX
{
    public class LoadState : UserControl
    {
        public delegate void GetServerDataEventHandler();
        public delegate void DisplayDataEventHandler();

        public event GetServerDataEventHandler GetServerDatas;
        public event DisplayDataEventHandler DisplayDatas;

        public enum OptionMode { FirstGetDatas, CheckdbRelations }
        public const int CheckdbRelations = (int)OptionMode.CheckdbRelations;

        public int optMode = 0;

        public LoadState()
        {
            Visible = false;
        }

        public void start(int tMode)
        {
            optMode = tMode;
            Timer timer = new Timer { Interval = 1 };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                GetServerDatas?.Invoke();
                if (optMode != -1)
                    DisplayDatas?.Invoke();
            };
            timer.Start();
        }
    }
}
