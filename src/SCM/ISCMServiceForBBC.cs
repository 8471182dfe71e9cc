using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.SCM.Args;

namespace Kingdee.K3.BD.Contracts.SCM
{
    /// <summary>
    /// 获取供应链 BBC 可用库存服务
    /// </summary>
    public interface ISCMServiceForBBC
    {
        /// <summary>
        /// 获取 BBC 可用库存
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="args">参数</param>
        /// <returns>BBC 可用库存</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<BBCAVBQueryArgs> GetAvailableStockQty(Context ctx, List<BBCAVBQueryArgs> args);

        /// <summary>
        /// 获取 BBC 可用库存
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="arg">参数</param>
        /// <returns>BBC 可用库存</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        BBCAVBQueryArgs GetAvailableStockQty(Context ctx, BBCAVBQueryArgs arg);
    }
}
