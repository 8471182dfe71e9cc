/*
 * Declares one operation that writes a changed outsourcing supplier back, reporting the outcome as
 * a boolean.
 */
using Kingdee.BOS;

namespace Kingdee.K3.BD.Contracts.FIN
{
    public interface ICBServiceForSCM
    {
        /// <summary>
        /// 外协供应商变更反写设置外协费用独立结算单的生产订单的外协供应商字段
        /// </summary>
        /// <returns></returns>
        bool OutSrcMoSupplierAlterAction(Context ctx, int ourSrcBillEntryId, int oldSupplerId, int newSupplierId);
    }
}
