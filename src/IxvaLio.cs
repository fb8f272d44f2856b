/*
 * Turns a form's class name, given as text, into a new instance of that form, so a screen can be
 * opened from a name held as data. Only the names listed in the switch are recognised; any other
 * name gives no form.
 */
namespace VELRANEX
{
    public class IxvaLio
    {
        /// <summary>
        /// Matching is exact and case-sensitive, and each call builds a new form object, so two
        /// calls with the same name return two separate instances.
        /// </summary>
        public static formBase getForm(string tForm)
        { 
            switch (tForm)
            {
                #region charge
                case "FrmBrandSaleRankRept":
                    return new FrmBrandSaleRankRept();
                case "FrmCompanySaleAnalyseRept":
                    return new FrmCompanySaleAnalyseRept();
                case "FrmBrandSaleAdvanceRept":
                    return new FrmBrandSaleAdvanceRept();
                case "FrmSaleBudgetTarget":
                    return new FrmSaleBudgetTarget();
                case "FrmSaleTarget":
                    return new FrmSaleTarget();
                case "FrmSaleBrandBudgetRept":
                    return new FrmSaleBrandBudgetRept();
                case "FrmSaleBrandTargetRept":
                    return new FrmSaleBrandTargetRept();
                case "FrmBudgetDiffeRept":
                    return new FrmBudgetDiffeRept();
                case "FrmTargetDiffeRept":
                    return new FrmTargetDiffeRept();
                case "FrmReceivablesRept1":
                    return new FrmReceivablesRept1();
                case "FrmInvoiceQuery":
                    return new FrmInvoiceQuery();
                case "FrmCheckAccount":
                    return new FrmCheckAccount();
                case "FrmCheckAccountQuery":
                    return new FrmCheckAccountQuery();
                case "FrmReducedPromotional":
                    return new FrmReducedPromotional();
                case "FrmReceiptAnalyse":
                    return new FrmReceiptAnalyse();
                case "FrmOverdueRule":
                    return new FrmOverdueRule();
                #endregion
            // Any name not listed, including null or one that differs only in letter case, yields
            // null, which callers must check before showing the form.
            default:
                    return null;
            }
        } 

 
    }
}
