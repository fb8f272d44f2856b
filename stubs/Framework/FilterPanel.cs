// Stand-in for the form framework's filter panel: builds one row of fields for each entry that the
// filter-field settings (src/FilterFields.xml) hold for the form it sits on, and hands back the
// values as a SeekCondition.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace VELRANEX
{
    public class FilterPanel : UserControl
    {
        public delegate void ButtonOkClickEventHandler();
        public event ButtonOkClickEventHandler ButtonOK;

        public string frmName { get; set; }

        private readonly TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel { Name = "tableLayoutPanel1", Dock = DockStyle.Fill, ColumnCount = 1, AutoScroll = true };
        private readonly List<XElement> fields = new List<XElement>();
        private SeekCondition initValue;
        private bool loaded;

        public FilterPanel()
        {
            Size = new Size(420, 260);
            BorderStyle = BorderStyle.FixedSingle;
            Visible = false;
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            Button ok = new Button { Name = "buttonOK", Text = "确定", Location = new Point(240, 3), Size = new Size(75, 28) };
            Button cancel = new Button { Name = "buttonCancel", Text = "取消", Location = new Point(325, 3), Size = new Size(75, 28) };
            ok.Click += (s, e) => { Visible = false; ButtonOK?.Invoke(); };
            cancel.Click += (s, e) => Visible = false;
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.Add(tableLayoutPanel1);
            Controls.Add(buttons);
        }

        /// <summary>
        /// 按所在窗体的名称建立栏位，再引发 Load；初始值在 Load 之后取得
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (loaded) return;
            loaded = true;
            string form = FindForm()?.Name;
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("VELRANEX.FilterFields.xml"))
                fields.AddRange(XDocument.Load(stream).Root.Elements("Form")
                    .Where(f => (string)f.Attribute("Name") == form).Elements("Field"));
            foreach (XElement field in fields)
                tableLayoutPanel1.Controls.Add(CreateRow(field));
            base.OnLoad(e);
            initValue = Collect();
        }

        private static Control CreateRow(XElement tField)
        {
            Panel row = new Panel { Name = (string)tField.Attribute("Name"), Size = new Size(390, 28) };
            row.Controls.Add(new Label { Text = (string)tField.Attribute("Title"), Location = new Point(3, 6), Width = 90 });
            string kind = (string)tField.Attribute("Kind");
            if (kind == "range" || kind == "date")
            {
                string format = (string)tField.Attribute("Format");
                bool optional = (bool?)tField.Attribute("Optional") == true;
                // An optional field counts only while its first picker is checked.
                row.Controls.Add(new DateTimePicker { Name = "dateTimePicker1", Format = DateTimePickerFormat.Custom, CustomFormat = format, Location = new Point(95, 3), Width = 130, ShowCheckBox = optional, Checked = !optional });
                if (kind == "range")
                    row.Controls.Add(new DateTimePicker { Name = "dateTimePicker2", Format = DateTimePickerFormat.Custom, CustomFormat = format, Location = new Point(240, 3), Width = 130 });
            }
            else
            {
                row.Controls.Add(new TextBox { Name = "textBox1", Location = new Point(95, 3), Width = 275 });
            }
            return row;
        }

        private SeekCondition Collect()
        {
            SeekCondition condition = new SeekCondition();
            foreach (XElement field in fields)
            {
                string name = (string)field.Attribute("Name");
                Control row = tableLayoutPanel1.Controls[name];
                DateTimePicker start = row.Controls["dateTimePicker1"] as DateTimePicker;
                if (start != null)
                {
                    if (start.ShowCheckBox && !start.Checked) continue;
                    DateTimePicker end = row.Controls["dateTimePicker2"] as DateTimePicker;
                    condition.Condlist.Add(new SeekConditionParament(name, end == null ? (string)field.Attribute("Operator") ?? "=" : ">=", start.Value.ToString(start.CustomFormat)));
                    if (end != null)
                        condition.Condlist.Add(new SeekConditionParament(name, "<=", end.Value.ToString(end.CustomFormat)));
                }
                else if (row.Controls["textBox1"].Text.Trim() != "")
                {
                    condition.Condlist.Add(new SeekConditionParament(name, "like", row.Controls["textBox1"].Text.Trim()));
                }
            }
            return condition;
        }

        private static SeekCondition Copy(SeekCondition tCondition)
        {
            SeekCondition copy = new SeekCondition();
            copy.Condlist.AddRange(tCondition.Condlist.Select(p => new SeekConditionParament(p.Fieldname, p.Operator, p.Value)));
            return copy;
        }

        /// <summary>
        /// 选择的值（文字）
        /// </summary>
        public List<string> ChooseValue
        {
            get { return getChooseValue20().Condlist.Select(p => p.Value).ToList(); }
        }

        /// <summary>
        /// 选择的条件
        /// </summary>
        public SeekCondition getChooseValue20()
        {
            OnLoad(EventArgs.Empty);
            return Collect();
        }

        /// <summary>
        /// 初始条件
        /// </summary>
        public SeekCondition getInitValue20()
        {
            OnLoad(EventArgs.Empty);
            return Copy(initValue);
        }
    }
}
