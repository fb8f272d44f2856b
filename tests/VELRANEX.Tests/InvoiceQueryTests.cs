/*
 * Drives the invoice query form from start to finish. It seeds one company with two invoices and
 * their lines, runs the filter, and checks the per-invoice totals and the summary labels. It then
 * opens the detail view of each row by double-click and records the materials it lists. Finally it
 * empties the tables and checks that double-clicking an empty grid gives only the no-data message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELRANEX.Tests
{
    public class InvoiceQueryTests
    {
        [Fact]
        public void BillingBesideFundsAndTheDetailOfEachShipment()
        {
            Db.Reset();
            // invoice_line rows point at invoice ids 1 and 2, which hold because Reset restarts
            // identity. The first invoice has two lines and the second has one.
            Db.Exec(@"insert into company values ('1001', '甲公司');
                      insert into invoice (company_id, saplno, peigoodlno, ""oriSum"") values ('1001', 'SAP1', 'PG1', 200), ('1001', '', 'PG2', 80);
                      insert into invoice_line (invoice_id, ""Material"", ""INV_QTY"", ""NET_VALUE"", ""SUM1"") values (1, 'M1', 2, 100, 113), (1, 'M2', 3, 150.5, 170.07), (2, 'M3', 1, 80, 90.4)");
            using (var form = Ui.Open(new FrmInvoiceQuery()))
            {
                var grid = Ui.Find<DataGridView>(form, "holyesDataGridView1");
                Ui.Click(form, "toolButtonFilter1");
                Ui.Click(form, "buttonOK");
                Ui.Pump(() => grid.Rows.Count == 2);
                // Row 0 sums the first invoice's lines. Quantity is 2 + 3 = 5 and amount is 113 +
                // 170.07 = 283.07, next to its oriSum of 200.
                Assert.Equal(new object[] { 5L, 283.07m, 200m }, new[] { "sumoksendqty", "Amount", "oriSum" }.Select(c => grid.Rows[0].Cells[c].Value));
                // The labels cover both invoices. The quantity is 5 + 1 = 6 and the billed total
                // is 283.07 + 90.4 = 373.47.
                Assert.Equal(new[] { "6", "373.47" }, new[] { "sendqty", "billqty" }.Select(n => Ui.Find<Label>(form, n).Text));

                var shown = new List<string[]>();
                void Detail(int row)
                {
                    // The current cell picks the row whose detail the next double-click opens.
                    grid.CurrentCell = grid.Rows[row].Cells["company_id"];
                    Ui.Then(d =>
                    {
                        var lines = Ui.Find<DataGridView>(d, "holyesDataGridView1");
                        Ui.Pump(() => lines.Rows.Count > 0);
                        shown.Add(lines.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Material"].Value).ToArray());
                        d.Close();
                    });
                    Ui.Raise(grid, "OnDoubleClick");
                }
                Detail(0);
                Detail(1);
                Assert.Equal(new[] { new[] { "M1", "M2" }, new[] { "M3" } }, shown);

                // Deleting the rows and refiltering leaves the grid empty for the no-data check.
                Db.Exec("delete from invoice_line; delete from invoice");
                Ui.Click(form, "toolButtonFilter1");
                Ui.Click(form, "buttonOK");
                Ui.Pump(() => grid.Rows.Count == 0);
                Ui.Raise(grid, "OnDoubleClick");
                // Exactly one message is expected, so none of the earlier steps may have produced
                // one.
                Assert.Equal(new[] { "无数据查看！" }, Ui.Messages);
            }
        }
    }
}
