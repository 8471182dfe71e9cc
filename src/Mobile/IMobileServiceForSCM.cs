/*
 * Declares remote operations that return sales-order and receivables statistics: order ids with
 * document status, overdue delivery rates, sales amounts, receivable, received and overdue
 * amounts, and order material names. Every method takes a Context first and is marked as a WCF
 * operation that reports failures as a ServiceFault. Many also take organization ids, a startDate
 * to endDate range and an optional isPersonal flag that defaults to false. Results come back as
 * DynamicObject rows, as dictionaries of decimal amounts keyed by long ids, or as a single
 * decimal.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts.Mobile
{
    /// <summary>
    /// The overloads differ in scope. Some take one sales or settlement organization id, others
    /// take collections of ids. The weekly variants also take a dateList of strings beside the date
    /// range.
    /// </summary>
    public interface IMobileServiceForSCM
    {
        /// <summary>
		/// 获取销售订单审核数量
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		DynamicObjectCollection GetSalOrderIDAndDocumentStatus(Context ctx, List<long> orgIds, DateTime startDate, DateTime endDate, bool isPersonal = false);

        /// <summary>
        /// 销售订单 过期交付率
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetDeliveryRate(Context ctx, List<long> orgIds, DateTime startDate, DateTime endDate, bool isPersonal = false);

        /// <summary>
        /// 根据结算组织，统计应收和逾期金额
        /// <param name="salOrgId">销售组织ID</param>
        /// <param name="settleOrgId">结算组织ID</param>
        /// <param name="OverDueDate">当前日期</param>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject GetReceivableAndOverDueAmount(Context ctx, long salOrgId, long settleOrgId, DateTime OverDueDate);

        /// <summary>
        /// 根据结算组织，统计应收款
        /// <param name="salOrgId">销售组织ID</param>
        /// <param name="settleOrgId">结算组织ID</param>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject GetReceiveBillAmount(Context ctx, long salOrgId, long settleOrgId);

        /// <summary>
        /// 获取销售额（按周）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSalOrderAmount(Context ctx, long salOrgId, List<string> dateList, DateTime startDate, DateTime endDate, bool isPersonal = false);

        /// <summary>
        /// 获取销售额（按月 年）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSalOrderAmount(Context ctx, IEnumerable<long> salOrgIds, DateTime startDate, DateTime endDate, bool isPersonal = false);

        /// <summary>
        /// 获取收款额（按周）
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetReceiveBillAmount(Context ctx, long salOrgId, long settleOrgId, List<string> dateList, DateTime startDate, DateTime endDate, bool isPersonal = false);

        /// <summary>
        /// 根据销售订单ID，获取第一个物料名称
        /// </summary>
        /// <param name="salOrderId">销售订单ID</param>
        /// <returns>物料名称</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetMaterialNameByOrderId(Context ctx, long salOrderId, int topCount);

        /// <summary>
        /// 根据销售订单ID，获取第一个物料名称
        /// </summary>
        /// <param name="salOrderIds">销售订单ID</param>
        /// <returns>物料名称</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetOrderMaterialNames(Context ctx, List<long> salOrderIds, int topCount);

        /// <summary>
        /// 获取应收金额
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, decimal> GetReceivableAmt(Context ctx, IEnumerable<long> settleOrgIds, DateTime startDate, DateTime endDate, bool isPersonal = false);

        /// <summary>
        /// Returns one decimal per key for a collection of settlement organization ids over the
        /// given date range, mirroring the GetReceivableAmt signature.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, decimal> GetReceivebillAmt(Context ctx, IEnumerable<long> settleOrgIds, DateTime startDate, DateTime endDate, bool isPersonal = false);

        /// <summary>
        /// Takes a single sales and settlement organization pair and returns one decimal total.
        /// Unlike the GetReceiveBillAmount overload with the same two ids, it is bounded by a date
        /// range and takes isPersonal.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        decimal GetReceivebillAmt(Context ctx, long salOrgId, long settleOrgId, DateTime startDate, DateTime endDate, bool isPersonal = false);

        /// <summary>
        /// Takes collections of both sales and settlement organization ids but still returns one
        /// combined decimal. Callers needing per-id figures use the dictionary overload.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        decimal GetReceivebillAmt(Context ctx, IEnumerable<long> salOrgIds, IEnumerable<long> settleOrgIds, DateTime startDate, DateTime endDate, bool isPersonal = false);

        /// <summary>
        /// 获取逾期金额
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, decimal> GetOverDateAmt(Context ctx, IEnumerable<long> settleOrgIds, DateTime overDate, bool isPersonal = false);
    }
}
