using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 汇率服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IExchangeRateService
    {
        /// <summary>
        /// 得到二个币别之间的汇率
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="iCurForId">原币</param>
        /// <param name="iCurToId">本位币</param>
        /// <param name="iExchangeRateTypeId">汇率类型</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        double GetExchangeRateBetweenCurrency(Context ctx, long iCurForId, long iCurToId, long iExchangeRateTypeId);
    }
}
