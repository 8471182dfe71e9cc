using System.ServiceModel;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts.SCM
{
    /// <summary>
    /// 供应链服务（基础资料用）
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ISCMServiceForBD
    {
    }
}
