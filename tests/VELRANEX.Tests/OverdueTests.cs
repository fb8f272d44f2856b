/*
 * Tests the overdue-rule list and its add and edit dialog, deletion behind a confirmation, and the
 * dialog that changes one customer's overdue type. The constructor resets the database and seeds
 * the overdue types and one rule for 其他. xUnit builds a new instance for each test, so each test
 * starts from that same data.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELRANEX.Tests
{
    public class OverdueTests
    {
        public OverdueTests()
        {
            Db.Reset();
            // The 付款方式 entry belongs to another dictionary group. The type list expected later
            // holds only 全部 plus the two overdue types.
            Db.Exec(@"insert into dictionary values ('客户逾期类型', '宝岛'), ('客户逾期类型', '其他'), ('付款方式', '现金');
                      insert into overdue_rule (overdue_type, overdue_days, overdue_money) values ('其他', 60, 10000)");
        }

        [Fact]
        public void RulesAreListedAddedAndEditedWithTheirChecks()
        {
            using (var form = Ui.Open(new FrmOverdueRule()))
            {
                var grid = Ui.Find<DataGridView>(form, "HolyesDataGridView1");
                Ui.Pump(() => grid.Rows.Count == 1);
                string[] types = null;
                // The steps walk the add dialog through each refusal in turn. First a save with no
                // days, then a save with no money, then text that is not a number. Next comes a
                // duplicate type, since 其他 already has a rule. Last, 宝岛 is saved successfully with
                // 30 days and 50000.5.
                Ui.Then(d =>
                {
                    var type = Ui.Find<ComboBox>(d, "CbxOverdueType");
                    Ui.Pump(() => type.Items.Count > 0);
                    types = type.Items.Cast<string>().ToArray();
                    type.SelectedItem = "宝岛";
                    TextBox days = Ui.Find<TextBox>(d, "TxtOverdueDays"), money = Ui.Find<TextBox>(d, "TxtOverdueMoney");
                    Ui.Click(d, "buttonSelect1");
                    days.Text = "30";
                    Ui.Click(d, "buttonSelect1");
                    days.Focus();
                    // Typing 3x and then moving focus to the money box is what gets the number
                    // check to run before any save.
                    days.Text = "3x";
                    money.Focus();
                    Ui.Settle(100);
                    days.Text = "30";
                    money.Text = "50000.5";
                    type.SelectedItem = "其他";
                    Ui.Click(d, "buttonSelect1");
                    type.SelectedItem = "宝岛";
                    Ui.Click(d, "buttonSelect1");
                    // Esc is pressed only if the dialog is still open after the last save, so the
                    // test never waits on an open dialog.
                    if (d.Visible) Ui.Click(d, "buttonEsc1");
                });
                Ui.Click(form, "toolButtonNew1");
                Assert.Equal(new[] { "全部", "其他", "宝岛" }, types);
                Assert.Equal(new[] { "逾期天数不能为空", "逾期金额不能为空", "请输入正常的天数数值！", "请输入正常的金额数值！", "AddOverdueRule: 逾期类型已有规则：其他" }, Ui.Messages);
                // The new 宝岛 rule is stored with exactly the values typed: 30 days and 50000.5.
                Assert.Equal(new object[] { 30, 50000.5m }, Db.Query("select overdue_days, overdue_money from overdue_rule where overdue_type = '宝岛'").Rows[0].ItemArray);
                // The list now shows the seeded rule plus the new one.
                Assert.Equal(2, grid.Rows.Count);

                // The rule just added is edited.
                grid.CurrentCell = grid.Rows[1].Cells["OverdueType"];
                Ui.Then(d =>
                {
                    // The test waits until the type combo is disabled before it changes the days.
                    Ui.Pump(() => !Ui.Find<ComboBox>(d, "CbxOverdueType").Enabled);
                    Ui.Find<TextBox>(d, "TxtOverdueDays").Text = "90";
                    Ui.Click(d, "buttonSelect1");
                });
                Ui.Click(form, "toolButtonEdit1");
                Assert.Equal(90, Db.Query("select overdue_days from overdue_rule where overdue_type = '宝岛'").Rows[0][0]);
                // Both the stored row and the grid cell must show the edited 90.
                Assert.Equal("90", grid.Rows[1].Cells["OverdueDays"].Value.ToString());
            }
        }

        [Fact]
        public void DeleteAsksFirst()
        {
            using (var form = Ui.Open(new FrmOverdueRule()))
            {
                var grid = Ui.Find<DataGridView>(form, "HolyesDataGridView1");
                Ui.Pump(() => grid.Rows.Count == 1);
                // Answering No must leave the one rule in place. The Yes answer afterwards deletes
                // it from both the table and the grid.
                Ui.ThenPress(DialogResult.No);
                Ui.Click(form, "toolButtonDelete1");
                Assert.Equal(1L, Db.Query("select count(*) from overdue_rule").Rows[0][0]);
                Ui.ThenPress(DialogResult.Yes);
                Ui.Click(form, "toolButtonDelete1");
                Assert.Equal(0L, Db.Query("select count(*) from overdue_rule").Rows[0][0]);
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void CustomerOverdueTypeIsPreselectedStoredAndWrittenBack()
        {
            Db.Exec("insert into company values ('1001', '甲公司')");
            // A standalone table row stands in for the selected customer, with 其他 as its current
            // type. The test reads it back afterwards to see the value written into it.
            var customers = new DataTable();
            customers.Columns.Add("Company_id");
            customers.Columns.Add("Company_name");
            customers.Columns.Add("OverdueType");
            DataRow customer = customers.Rows.Add("1001", "甲公司", "其他");
            string preselected = null;
            // grv_Select is set before the dialog is shown, so the dialog starts from this
            // customer's current type.
            using (var dialog = new FrmOverdueTypeEdit { grv_Select = customer })
            {
                Ui.Reset();
                Ui.Then(d =>
                {
                    var type = Ui.Find<ComboBox>(d, "CbxOverdueType");
                    Ui.Pump(() => type.Items.Count > 0);
                    preselected = (string)type.SelectedItem;
                    type.SelectedItem = "宝岛";
                    Ui.Click(d, "buttonSelect1");
                });
                dialog.ShowDialog();
            }
            Assert.Equal("其他", preselected);
            Assert.Equal("宝岛", customer["OverdueType"]);
            // The test inserts no receipt_analyse row itself, yet it expects one for 1001 holding
            // the new type.
            Assert.Equal("宝岛", Db.Query(@"select ""OverdueType"" from receipt_analyse where company_id = '1001'").Rows[0][0]);
        }
    }
}
