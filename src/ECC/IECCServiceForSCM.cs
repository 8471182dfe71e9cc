/*
 * Declares a WCF service contract for writing stock-out results back to e-commerce order data,
 * creating receiving addresses and queueing sales-order creation. Every operation takes the
 * caller's Context first, is marked OperationContract, and declares ServiceFault as its fault
 * type. The contract holds no logic or shared state, and it sets no required call order. Both
 * sales-order queueing operations take an array of DynamicObject order rows.
 */
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.ECC;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.ECC
{
    /// <summary>
    /// OutStockWriteB2CBillBySave and OutStockWriteB2CBillByDelete have identical parameter lists.
    /// The caller selects the direction of the write-back only by which method it invokes, not by
    /// any flag.
    /// </summary>
    public interface IECCServiceForSCM
    {
        /// <summary>
        /// 根据单据头行【关联发货汇总表】-生成(生产中心调用)
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="orderEntryId"></param>
        /// <param name="b2cOrderDetailId"></param>
        /// <param name="outStockBaseQty"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void OutStockWriteB2CBillBySave(Context ctx, long orderId, long orderEntryId, long b2cOrderDetailId, decimal outStockBaseQty);

        /// <summary>
        /// 根据单据头行【关联发货汇总表】-作废(生产中心调用)
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="orderEntryId"></param>
        /// <param name="b2cOrderDetailId"></param>
        /// <param name="outStockBaseQty"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void OutStockWriteB2CBillByDelete(Context ctx, long orderId, long orderEntryId, long b2cOrderDetailId, decimal outStockBaseQty);

        /// <summary>
        /// 反写电商平台(生产中心调用)
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="orderEntryId"></param>
        /// <param name="b2cOrderDetailId"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateNoSourceOrderNumB2COrderBill(Context ctx, long orderId, long orderEntryId, long b2cOrderDetailId, bool isCreateOutStock);

        /// <summary>
        /// 发货汇总表(生产中心调用)
        /// </summary>
        /// <param name="b2cOrderDetailId"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateScheduleBillBaseJoinStockOutQty(Context ctx, long b2cOrderDetailId, decimal outStockBaseQty);

        /// <summary>
        /// Of the six operations, this is the only one that returns data: a dictionary from long
        /// keys to string values. The summary after it describes the next method, not this one.
        /// That next method and BatchCreateSaleOrderBillToQueue share the same signature and
        /// summary.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, string> CreateReceiveAddress(Context ctx, List<ReceiveAddressInfo> receiveAddressInfoList);
        /// <summary>
        /// 批量创建销售订单（队列）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bbcOrderDynObjs"></param>

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CreateSaleOrderBillBatchToQueue(Context ctx, DynamicObject[] bbcOrderDynObjs);


        /// <summary>
        /// 批量创建销售订单（队列）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bbcOrderDynObjs"></param>

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void BatchCreateSaleOrderBillToQueue(Context ctx, DynamicObject[] bbcOrderDynObjs);
    }
}
