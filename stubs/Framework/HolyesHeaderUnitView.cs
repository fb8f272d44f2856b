// Stand-in for the form framework's grid with grouped column headers: the leaves of ColumnTreeView,
// in order, stand over the columns; each parent node spans the columns of its leaves.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VELRANEX
{
    public class HolyesHeaderUnitView : DataGridView
    {
        private int columnDeep = 1;
        private TreeView[] columnTreeView;
        private List<TreeNode> leaves = new List<TreeNode>();

        /// <summary>
        /// 每一层表头的高度
        /// </summary>
        public int CellHeight { get; set; } = 20;

        /// <summary>
        /// 表头层数
        /// </summary>
        public int ColumnDeep
        {
            get { return columnDeep; }
            set
            {
                columnDeep = value;
                ColumnHeadersHeight = CellHeight * value;
            }
        }

        public TreeView[] ColumnTreeView
        {
            get { return columnTreeView; }
            set
            {
                columnTreeView = value;
                leaves = value == null ? new List<TreeNode>() : value.SelectMany(t => Leaves(t.Nodes)).ToList();
                Invalidate();
            }
        }

        private static IEnumerable<TreeNode> Leaves(TreeNodeCollection tNodes)
        {
            foreach (TreeNode node in tNodes)
            {
                if (node.Nodes.Count == 0) yield return node;
                foreach (TreeNode leaf in Leaves(node.Nodes)) yield return leaf;
            }
        }

        /// <summary>
        /// 栏位上方各层的节点，由最上层到栏位自己的一层
        /// </summary>
        private List<TreeNode> HeaderPath(int tColumn)
        {
            var path = new List<TreeNode>();
            for (TreeNode node = leaves[tColumn]; node != null; node = node.Parent) path.Insert(0, node);
            return path;
        }

        /// <summary>
        /// 栏位的标题连同其上各层的文字，如 "暴龙 预算"
        /// </summary>
        public string GroupedHeaderText(DataGridViewColumn tColumn)
        {
            if (tColumn.Index >= leaves.Count) return tColumn.HeaderText;
            return string.Join(" ", HeaderPath(tColumn.Index).Select(n => n.Text));
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || e.ColumnIndex >= leaves.Count || columnDeep <= 1) return;
            e.Graphics.FillRectangle(new SolidBrush(ColumnHeadersDefaultCellStyle.BackColor), e.CellBounds);
            var path = HeaderPath(e.ColumnIndex);
            using (Pen pen = new Pen(GridColor))
            using (Brush brush = new SolidBrush(ColumnHeadersDefaultCellStyle.ForeColor))
            {
                for (int level = 0; level < path.Count; level++)
                {
                    // The node spans the columns of its first to its last leaf.
                    var own = Leaves(path[level].Nodes).DefaultIfEmpty(path[level]).ToList();
                    int first = leaves.IndexOf(own.First()), last = leaves.IndexOf(own.Last());
                    int left = e.CellBounds.Left - Enumerable.Range(first, e.ColumnIndex - first).Sum(i => Columns[i].Width);
                    int width = Enumerable.Range(first, last - first + 1).Sum(i => Columns[i].Width);
                    int top = e.CellBounds.Top + level * CellHeight;
                    int height = level == path.Count - 1 ? e.CellBounds.Bottom - top : CellHeight;
                    Rectangle span = new Rectangle(left, top, width, height);
                    e.Graphics.SetClip(e.CellBounds);
                    e.Graphics.DrawString(path[level].Text, ColumnHeadersDefaultCellStyle.Font ?? Font, brush, span,
                        new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    e.Graphics.ResetClip();
                    e.Graphics.DrawLine(pen, e.CellBounds.Left, top + height - 1, e.CellBounds.Right - 1, top + height - 1);
                    if (e.ColumnIndex == last)
                        e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, top, e.CellBounds.Right - 1, top + height - 1);
                }
            }
            e.Handled = true;
        }
    }
}
