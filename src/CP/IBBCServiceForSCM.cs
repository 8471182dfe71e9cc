using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.CP
{
    /// <summary>
    /// No ServiceContract or RpcServiceError attribute is on this interface, so its
    /// OperationContract markings take effect only if the interface is exposed through a contract
    /// that includes them. The header and line variants take different id kinds: header ids affect
    /// whole notices, while entry ids affect single lines.
    /// </summary>
    public interface IBBCServiceForSCM
    {

        /// <summary>
        /// 根据交付通知单反写平台的到货状态 关闭
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="deliveryNoticeIds"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CloseDeliveryNotice(Context ctx, Int64[] deliveryNoticeIds);

        /// <summary>
        /// 根据交付通知单反写平台的到货状态 反关闭
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="deliveryNoticeIds"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UnCloseDeliveryNotice(Context ctx, Int64[] deliveryNoticeIds);

        /// <summary>
        /// 根据交付通知单行反写平台的到货状态 关闭
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="deliveryNoticeEntryIds"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CloseEntryDeliveryNotice(Context ctx, Int64[] deliveryNoticeEntryIds);

        /// <summary>
        /// 根据交付通知单行反写平台的到货状态 反关闭
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="deliveryNoticeEntryIds"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UnCloseEntryDeliveryNotice(Context ctx, Int64[] deliveryNoticeEntryIds);

        /// <summary>
        /// 关闭销售单来源的交付通知单
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formId"></param>
        /// <param name="deliveryNoticeEntryIds"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CloseSORelateCloseDeliveryNotice(Context ctx, string formId, List<Int64> deliveryNoticeEntryIds);

        /// <summary>
        /// 变更销售单来源的交付通知单行 关闭
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="soIds"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CloseBBCEntryForSOAlter(Context ctx, Int64[] soIds);
    }
}
