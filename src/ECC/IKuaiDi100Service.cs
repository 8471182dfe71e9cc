using Kingdee.BOS;

namespace Kingdee.K3.BD.Contracts.ECC
{
   /// <summary>
   /// The com and num arguments together identify a single parcel. phone defaults to an empty
   /// string, so callers may leave it out.
   /// </summary>
   public interface IKuaiDi100Service
    {
        /// <summary>
        /// 快递100接口，实时查询快递单物流信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="url"></param>
        /// <param name="com">快递公司编码</param>
        /// <param name="num">快递单号</param>
        /// <param name="customer">区域定制</param>
        /// <param name="comkey">物流单的收件人或寄件人的手机号码后四位</param>
        /// <returns></returns>
        string QueryLogisticsTraceInfo(Context ctx, string url, string com, string num, string customer, string comkey, string phone = "");
    }
}
