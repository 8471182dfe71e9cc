using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm;

namespace Kingdee.K3.BD.Contracts.SCM
{
    /// <summary>
    /// 一件代发接口
    /// </summary>
    public interface ICPServiceForECC
    {
        /// <summary>
        /// 创建销售订单 
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="bbcOrderId">Bbc订单Id</param>
        /// <returns>销售订单Id</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string CreateSaleOrderByBBCOrder(Context ctx, long bbcOrderId);

        /// <summary>
        /// 批量创建销售订单 
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="bbcOrderIds">Bbc订单Id列表</param>
        /// <param name="operateOption">OpenApi选项</param>
        /// <returns>调用结果</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult CreateSaleOrderByBBCOrder(Context ctx, long[] bbcOrderIds, OperateOption operateOption);
    }
}
