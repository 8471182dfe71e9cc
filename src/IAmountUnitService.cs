using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// Converts unit IDs to unit numbers and back. Neither method has [OperationContract], so both
    /// are reachable only in-process even though the interface is a service contract.
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IAmountUnitService
    {
        /// <summary>
        /// 根据大单位ID获取大单位编码
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="amountUnitId">大单位Id</param>
        /// <returns>返回大单位Number</returns>
        string GetAmountUnitNumberById(Context ctx, long amountUnitId);

        /// <summary>
        /// 根据大单位编码获取大单位ID
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="amountUnitNumber">大单位编码</param>
        /// <returns>大单位ID</returns>
        long GetAmountUnitIdByNumber(Context ctx, string amountUnitNumber);
    }
}
