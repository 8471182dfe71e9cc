using Kingdee.BOS;
using Kingdee.K3.BD.Common.BusinessEntity.GY.model;
using Kingdee.K3.BD.Common.BusinessEntity.GY.response;
using System.Collections.Generic;

namespace Kingdee.K3.BD.Contracts.ECC
{
    /// <summary>
    /// The gyparams object returned by GetGYParamsFromC_ERP is what CheckGYStatus expects. Obtain
    /// it first, then run the checks.
    /// </summary>
    public interface IGYService
    {
        /// <summary>
        /// 获取归一系统对象
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="url"></param>
        /// <param name="userName"></param>
        /// <param name="pwd"></param>
        GYParams GetGYParamsFromC_ERP(Context ctx, string url, string userName, string pwd);
        /// <summary>
        /// 获取店铺信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        List<Shop> GetShops(Context ctx);
        /// <summary>
        /// 检测系统状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="oprate">检查步骤：1连接归一平台，2检测物流网关服务，3检测提交订单</param>
        /// <param name="systemName">系统名称</param>
        /// <param name="gyparams">归一系统对象</param>
        /// <returns></returns>
        BaseResponse CheckGYStatus(Context ctx, int oprate, string systemName, GYParams gyparams);
    }
}
