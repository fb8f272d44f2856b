/*
 * Checks that IxvaLio.getForm turns each listed name into a form whose Name equals that name. Each
 * form must open and stay quiet for half a second with no message recorded. An unknown name must
 * give null.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VELRANEX.Tests
{
    public class IxvaLioTests
    {
        [Fact]
        public void EveryNameOpensItsFormWithoutAnErrorBox()
        {
            string[] names = { "FrmBrandSaleRankRept", "FrmCompanySaleAnalyseRept", "FrmBrandSaleAdvanceRept", "FrmSaleBudgetTarget",
                               "FrmSaleTarget", "FrmSaleBrandBudgetRept", "FrmSaleBrandTargetRept", "FrmBudgetDiffeRept", "FrmTargetDiffeRept",
                               "FrmReceivablesRept1", "FrmInvoiceQuery", "FrmCheckAccount", "FrmCheckAccountQuery", "FrmReducedPromotional",
                               "FrmReceiptAnalyse", "FrmOverdueRule" };
            foreach (string name in names)
            {
                // The using block disposes each form before the next name is opened.
                using (formBase form = Ui.Open(IxvaLio.getForm(name)))
                {
                    Assert.Equal(name, form.Name);
                    Ui.Settle(500);
                    Assert.Empty(Ui.Messages);
                }
            }
            Assert.Null(IxvaLio.getForm("FrmNoSuchForm"));
        }
    }
}
