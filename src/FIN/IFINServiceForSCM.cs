/*
 * Supply-chain-facing finance contract with two operations. One takes an AcctgResultRefreshBill
 * and returns one of the same type; the other works on a caller-named temporary table and returns
 * nothing.
 */
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.FIN.HS;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.FIN
{
    public interface IFINServiceForSCM
    {
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        AcctgResultRefreshBill GetAcctgResultRefreshBill(Context ctx, AcctgResultRefreshBill para);

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void GetMaterialCostPriceForTempTable(Context ctx, string tempTable);
    }
}
