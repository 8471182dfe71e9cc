using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 增值税政策服务契约
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface ITaxManagementService
    {
        /// <summary>
        /// 获取1或2年限制类型 
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <returns></returns>
        IDictionary<string, string> GetLimitedType(Context ctx);
    }
}
