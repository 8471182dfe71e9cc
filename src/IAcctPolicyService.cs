using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using System.Collections.Generic;
using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// Accounting-policy queries. The period methods encode a year and period as year * 1000 +
    /// period, so period 12 of year Y becomes Y * 1000 + 12. Ordering these integers therefore
    /// orders by year first, then by period. GetMaxYearPeriodByCalendar returns 0 when no voucher
    /// exists for the period. GetAcctPolicyIdByNumber takes the policy number as a string and returns
    /// 0 when nothing is found, while GetAcctPolicyNumberById returns the number as a string and
    /// returns "" when nothing is found. UpdateCostAccountMenu and both TimelyEnabled overloads are
    /// not operation contracts.
    /// </summary>
    [ServiceContract]
    public interface IAcctPolicyService
    {
        /// <summary>
        /// The organization map is keyed and valued by object, so any ID type the implementation
        /// accepts can be passed. A remote caller's values must still be serializable through WCF.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAcctBook(Context ctx, Dictionary<object, IList<object>> dictOrgId);

        /// <summary>
        /// Takes only the context, so the profile returned depends solely on what the context
        /// carries.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetSystemProfile(Context ctx);

        /// <summary>
        /// Takes only the context, so the policies and accounting systems returned depend solely on
        /// what the context carries.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetPolicyAndAcctSystem(Context ctx);

        /// <summary>
        /// 更新成本通用核算菜单
        /// </summary>
        /// <param name="ctx"></param>
        void UpdateCostAccountMenu(Context ctx);

        /// <summary>
        /// 及时联查视图是否可用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysID"></param>
        /// <returns></returns>
        bool TimelyEnabled(Context ctx, long acctSysID);

        /// <summary>
        /// 及时联查视图是否可用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctSysID"></param>
        /// <param name="acctPolicyID"></param>
        /// <returns></returns>
        bool TimelyEnabled(Context ctx, long acctSysID, long acctPolicyID);

        /// <summary>
        /// 根据核算策略Id获取核算策略编码，返回""表示未取到数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctPolicyId">核算策略内码</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetAcctPolicyNumberById(Context ctx, long acctPolicyId);

        /// <summary>
        /// 根据核算策略编码获得核算策略Id，返回0表示未取到数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctPolicyNumber">核算策略编码</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        long GetAcctPolicyIdByNumber(Context ctx, string acctPolicyNumber);

        /// <summary>
        /// 获取凭证表和余额表中最大年月（按账簿日历计算）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lFAcctCalendarID">账簿日历</param>
        /// <param name="strSubSystemCode">子系统</param>
        /// <returns>(年份*1000+期间) 若当期无凭证的情况下取不到，则为= 0</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetMaxYearPeriodByCalendar(Context ctx, long lFAcctCalendarID, string strSubSystemCode);

        /// <summary>
        /// 获取凭证表中最大年月（按账簿日历计算）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lFAcctCalendarID">账簿日历</param>
        /// <returns>(年份*1000+期间)</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetMaxYearPeriodByVoucher(Context ctx, long lFAcctCalendarID);

        /// <summary>
        /// 获取余额表中最大年月（按账簿日历计算）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lFAcctCalendarID">账簿日历</param>
        /// <returns>(年份*1000+期间)</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetMaxYearPeriodByBalance(Context ctx, long lFAcctCalendarID);
    }
}
