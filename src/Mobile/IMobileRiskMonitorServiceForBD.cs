using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.Mobile.Objects.RiskMonitor;

namespace Kingdee.K3.BD.Contracts.Mobile
{
    /// <summary>
    /// 移动应用平台风险监控服务接口
    /// </summary>
    [ServiceContract]
    public interface IMobileRiskMonitorServiceForBD
    {
        /// <summary>
        /// 获取单据对应规则卡片数据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="formId">单据标识</param>
        /// <param name="pkValue">单据ID</param>
        /// <param name="proposerId">员工ID</param>
        /// <param name="expenseOrgId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        BillRegularCard GetBillRegularCardData(Context ctx, string formId, string pkValue, long proposerId, long expenseOrgId);

        /// <summary>
        /// 获取差旅信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="pkValue"></param>
        /// <param name="travelerId"></param>
        /// <param name="travelAreaId"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetTravelStandardData(Context ctx, string pkValue, long travelerId, long travelAreaId, DateTime startTime, DateTime endTime);

        /// <summary>
        /// 获取报销标准细则数据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="reimbEntrys">本次报销明细集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<ReimbStandardDetail> GetReimbStandardDetail(Context ctx, DynamicObjectCollection reimbEntrys);

        /// <summary>
        /// 获取员工借款统计卡片
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="pkValue"></param>
        /// <param name="expenseOrgId"></param>
        /// <param name="proposerId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        LoanReceivedDataCard GetLoanReceivedData(Context ctx, string pkValue, long expenseOrgId, long proposerId);

        /// <summary>
        /// 获取借款申请统计卡片数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="pkValue"></param>
        /// <param name="expenseOrgId"></param>
        /// <param name="proposerId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        LoanRequestDataCard GetLoanRequestData(Context ctx, string pkValue, long expenseOrgId, long proposerId);

        /// <summary>
        /// 获取发票核查卡片数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="pkValue">单据ID</param>
        /// <param name="existTravleType">发票关联了单据行，差旅类型</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        InvoiceCheckDataCard GetInvoiceChectData(Context ctx, string pkValue, List<int> existTravleType = null);

        /// <summary>
        /// 报销统计卡片数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="expenseOrgId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetExpenseAnalysisData(Context ctx, long expenseOrgId);

        /// <summary>
        /// 报销统计卡片数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="expenseOrgId"></param>
        /// <param name="contactUnitId">往来单位ID</param>
        /// <returns></returns>
        [OperationContract(Name = "GetExpenseAnalysisDataByContactUnit")]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetExpenseAnalysisData(Context ctx, long expenseOrgId, long contactUnitId);

    }
}
