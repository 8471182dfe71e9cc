using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.K3.Core.Mobile.Objects.NLP;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.FIN
{
    /// <summary>
    /// 财务智能分析云相关接口
    /// </summary>
    public interface IFINServiceForAI
    {
        /// <summary>
        /// 通过核算体系id获取年期数据
        /// </summary>
        /// <param name="context"></param>
        /// <param name="bookId">核算体系id</param>
        /// <returns></returns>
        List<string> GetAmBookYearAndPeriod(Context context, long bookId);

        /// <summary>
        /// 获取利润总额
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookId"></param>
        /// <param name="orgs"></param>
        /// <param name="amoeabIds"></param>
        /// <param name="yearPeriodFilter"></param>
        /// <returns></returns>
        DynamicObjectCollection GetAmoeabProfitData(Context ctx, long bookId, List<long> orgs, List<long> amoeabIds, string yearPeriodFilter);

        /// <summary>
        /// 获取预计收益
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookId"></param>
        /// <param name="amoeabIds"></param>
        /// <param name="yearPeriodFilter"></param>
        /// <returns></returns>
        DynamicObjectCollection GetAmoeabPlannedData(Context ctx, long bookId, List<long> amoeabIds, string yearPeriodFilter);

        /// <summary>
        /// 获取上个月的费用报销信息
        /// </summary>
        /// <returns></returns>
        DynamicObject GetLastExpenseReimBillInfo(Context ctx);

        /// <summary>
        /// 获取员工信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        DynamicObject GetUserEmpInfo(Context ctx);

        /// <summary>
        /// 获取经营分析报告
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="amoebaPara"></param>
        /// <returns></returns>
        object GetAmoebaReportInfo(Context ctx, AmoebaRptPara amoebaPara);

        /// <summary>
        /// 获取PVM
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="amoebaPara"></param>
        /// <returns></returns>
        object GetProductDimeProfitAnalysInfo(Context ctx, ProductDimeProfitPara amoebaPara);
    }
}
