using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts
{

    /// <summary>
    /// 现金流量项目服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICashflowService
    {

        /// <summary>
        /// 检查现金流量项目是否被使用过
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="lstCashflowFids">检查的现金流量项目的内码</param>
        /// <returns>被使用的现金流量项目的内码的集合</returns>
        List<long> GetUsedCashflowItems(Context ctx, List<long> lstCashflowFids);

    }

}
