using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
	/// 描述： 收付款设置条件服务接口
	/// </summary>
    [RpcServiceError()]
    [ServiceContract]
    public interface IRecPayConditionService
	{
         /// <summary>
         /// 删除指定ID之外的配置信息
         /// </summary>
         /// <param name="ctx">上下文</param>
         /// <param name="formId">功能id</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DeleteLayoutInfo(Context ctx, string formId);
    }
}
