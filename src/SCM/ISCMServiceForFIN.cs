using System.ServiceModel;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts.SCM
{
    /// <summary>
    /// 业务域 供应链服务（财务用）
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ISCMServiceForFIN
    {
    }
}
