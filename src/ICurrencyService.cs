using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.Enums;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 币别服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICurrencyService
    {
        /// <summary>
        /// 获取币别对象进位方式
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="currencyIds">币别内码集合</param>
        /// <returns>key为币别内码，value为进位方式</returns>
        Dictionary<long, BOSEnums.Enu_RoundType> GetCurrencyRoundType(Context ctx, IEnumerable<long> currencyIds);

        /// <summary>
        /// 获取币别对象进位方式
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="currencyId">币别内码</param>
        /// <returns>币别对象进位方式</returns>
        BOSEnums.Enu_RoundType GetCurrencyRoundType(Context ctx, long currencyId);

        /// <summary>
        /// 根据币别内码获取币别编码
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="currencyId">主键ID</param>
        /// <returns>币别编码</returns>
        string GetCurrencyNumberById(Context ctx, long currencyId);

        /// <summary>
        /// 根据币别编码获取币别内码
        /// </summary>
        /// <returns></returns>
        long GetCurrencyIdByNumber(Context ctx, string currencyNumber);

        /// <summary>
        /// 根据主键id获取币别数据
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="currencyId">主键内码</param>
        /// <returns>币别业务对象动态对象</returns>
        DynamicObject GetDyCurrencyById(Context ctx, long currencyId);
    }
}
