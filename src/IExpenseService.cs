using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 费用项目服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IExpenseService
    {

        /// <summary>
        /// 检查是否存在用途属性相同的费用是默认费用
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="expenseId">费用项目内码</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection CheckHaveTwoDefaultSameType(Context ctx, long expenseId);

    }
}
