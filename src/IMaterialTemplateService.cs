using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 描述：物料模板服务接口
    /// </summary>
    [RpcServiceError()]
    [ServiceContract]
    public interface IMaterialTemplateService
    {
        /// <summary>
        /// 【设置默认模版】设置默认物料模板
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="useOrgId">使用组织id</param>
        /// <param name="fId">模版id</param>
        void UpdateIsDefaultTemplate(Context ctx, long useOrgId, long fId);

    }
}
