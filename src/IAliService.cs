/*
 * Declares a service contract for two remotely callable operations: one returns a collection of
 * data rows for a set of supplier IDs given as strings, the other answers whether a user holds a
 * named permission item on an object type within an organization.
 */
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// Both members carry OperationContract and list ServiceFault as their fault contract, so
    /// remote clients can call either one and receive its errors as a typed ServiceFault.
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IAliService
    {
        /// <summary>
        /// 获取支持支付宝漏单同步的供应商appkey
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="supplierIds"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAliPostSupplierPackage(Context ctx, IEnumerable<string> supplierIds);

        /// <summary>
        /// 校验用户对指定组织的权限
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="userId">用户</param>
        /// <param name="orgId">组织</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool ValidatePermisssion(Context ctx, long userId, long orgId, string objectTypeId, string permissionItemId);
    }
}
