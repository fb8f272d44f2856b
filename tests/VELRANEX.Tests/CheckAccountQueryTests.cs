using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELRANEX.Tests
{
    public class CheckAccountQueryTests
    {
        [Fact]
        public void ConfirmedAmountsAreCheckedStoredAndListed()
        {
            Db.Reset();
            Db.Exec(@"insert into company values ('1001', '甲公司'), ('1002', '乙公司');
                      insert into check_account_query (company_id, ""dateNum"", m1, ""fromNum"") values ('1001', '2024-05', 100, 'F1'), ('1002', '2024-05', 200, 'F2')");
            using (var form = Ui.Open(new FrmCheckAccountQuery()))
            {
                var grid = Ui.Find<DataGridView>(form, "holyesDataGridView1");
                Ui.Pump(() => grid.Rows.Count == 2);
                Ui.Click(form, "toolButtonFilter1");
                // The part name 乙 leaves only customer 1002, so the edit below applies to that
                // row.
                Ui.Find<Control>(form, "customerName").Controls["textBox1"].Text = "乙";
                Ui.Click(form, "buttonOK");
                Ui.Pump(() => grid.Rows.Count == 1);
                string total = null;
                // These steps run in the dialog that the edit click below opens, so they are
                // queued before it.
                Ui.Then(d =>
                {
                    string[] boxes = { "m1", "m2", "m3", "m4", "m5", "m6" };
                    // All six boxes start empty, so each click meets the next empty-box check in
                    // order m1 to m6. That gives the first six messages.
                    foreach (string box in boxes) Ui.Find<TextBox>(d, box).Text = "";
                    foreach (string box in boxes)
                    {
                        Ui.Click(d, "buttonSelect1");
                        Ui.Find<TextBox>(d, box).Text = "1";
                        // m6 follows m2 to m5 as they are typed, so it is emptied again to reach its check.
                        if (box == "m5") Ui.Find<TextBox>(d, "m6").Text = "";
                    }
                    // A non-number in m2 gives the seventh message. m6 is not recomputed from it
                    // and stays "1".
                    Ui.Find<TextBox>(d, "m2").Text = "-";
                    total = Ui.Find<TextBox>(d, "m6").Text;
                    Ui.Click(d, "buttonSelect1");
                    // Once m2 is 20, m6 becomes 20 + 1 + 1 + 1 = 23, and saving stores m1 = 1, m2
                    // = 20, m6 = 23.
                    Ui.Find<TextBox>(d, "m2").Text = "20";
                    Ui.Click(d, "buttonSelect1");
                });
                Ui.Click(form, "toolButtonEdit1");
                Assert.Equal(new[] { "期末总欠款金额不能为空！", "其中逾期1-30天不能为空！", "其中逾期31-60天不能为空！", "其中逾期61-90天不能为空！",
                                     "其中逾期90天以上不能为空！", "期末已到期应付金额合计不能为空！", "金额栏位中有无效的数值！" }, Ui.Messages.Take(7));
                Assert.Equal("1", total);
                var stored = Db.Query("select m1, m2, m6 from check_account_query where company_id = '1002'");
                Assert.Equal(new object[] { 1m, 20m, 23m }, stored.Rows[0].ItemArray);
                // The grid row shows the saved total without a new query.
                Assert.Equal(23m, grid.Rows[0].Cells["m6"].Value);
            }
        }
    }
}
