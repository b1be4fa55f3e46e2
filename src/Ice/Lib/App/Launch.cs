/*
 * Launch entry that creates the process transaction and hands it to the report form.
 */
namespace Ice.Lib.App
{
    public class Launch:Ice.Lib.Framework.EpiBaseLaunch
    {
		override protected void InitializeLaunch()
		{
            lTrans = new Erp.UI.Proc.NOBatchElecInvc.Transaction(this);
            lForm = new Erp.UI.Proc.NOBatchElecInvc.ReportForm(lTrans);
		}
    }
}
