/*
 * Declares a single WCF operation that takes a context and a JSON parameter object, returns a
 * string, and reports failures as ServiceFault.
 */
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.JSON;
using Kingdee.BOS.Core.DynamicForm;


namespace Kingdee.K3.BD.Contracts
{
    [RpcServiceErrorAttribute]
    [ServiceContract]
    public interface IAccountBalanceService
    {
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetAccountBalance(Context ctx, JSONObject jsParam);
    }
}
