using Kingdee.BOS;
using Kingdee.K3.Core.BD;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// There is no ServiceContract attribute, so this is not a WCF contract and callers use it
    /// in-process only.
    /// </summary>
    public interface IIdsLicenseInfoService
    {
        /// <summary>
        /// 获取智能数据许可信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="appId">产品标识</param>
        /// <returns></returns>
        IntelligenceDataLicenseResponse GetIdsLicenseInfo(Context ctx, string appId);
    }
}
