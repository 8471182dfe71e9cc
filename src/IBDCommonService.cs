using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.Permission.Objects;
using Kingdee.K3.Core.BD;
using Kingdee.BOS.Core.SqlBuilder;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Orm;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// Shared base-data queries. GetBaseDataControlType maps each base type ID to a control code: 0
    /// means no control, 3 means data-permission control through the user center, and 4 means
    /// control through user-center extended fields. GetSystemProfile and GetBillTypeParamProfile
    /// return defvalue as the fallback value. GetUserCustomerId returns 0 when the user has no
    /// customer. The GetGLLastPeriod overload without a policy uses the main accounting policy.
    /// UpdateItemFullName is not an operation contract, so it is callable only in-process.
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IBDCommonService
    {
        /// <summary>
        ///  根据原型(BaseTypeIds)获取数据权限控制类型: 0-不控制  3-基于用户中心数据权限控制 4-基于用户中心扩展字段业务
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="baseTypeIds"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<string, int> GetBaseDataControlType(Context ctx, List<string> baseTypeIds);

        /// <summary>
        /// 获取某一组织的参数 存在默认值
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId"></param>
        /// <param name="category"></param>
        /// <param name="key"></param>
        /// <param name="defvalue"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        object GetSystemProfile(Context ctx, long orgId, string category, string key, object defvalue);

        /// <summary>
        /// 批量获取组织的参数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgIds"></param>
        /// <param name="category"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<string, object> GetSystemProfileBatch(Context ctx, long[] orgIds, string category, string key);

        /// <summary>
        /// 获取当前用户对应的客户Id，无则返回 0
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        long GetUserCustomerId(Context ctx, long userId);

        /// <summary>
        /// 根据基础资料ids组装sql
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sConfTable">存储不控制的基础字段名格式为"select 用户、用户组Id as ids"</param>
        /// <param name="sReportId">xxxReportId报表id</param>
        /// <param name="listBaseDataTempTable">基础字段的基础类型、存储id的临时表，以及字段标识</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetBaseDataIsolationSql(Context ctx, string sConfTable, string sReportId, List<BaseDataTempTable> listBaseDataTempTable);

        /// <summary>
        /// 获取物料辅助单位
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="materialids">物料Id组成的集合</param>
        /// <returns>KEY:物料ID VALUE:辅助单位</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<long, long> GetUnitIdByMaterilId(Context ctx, List<long> materialids);

        /// <summary>
        /// 升级时刷新所有BOM的全名数据
        /// </summary>
        /// <param name="ctx"></param>
        void UpdateItemFullName(Context ctx);

        /// <summary>
        /// 按单据类型id取相关的参数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="billTypeId"></param>
        /// <param name="category"></param>
        /// <param name="key"></param>
        /// <param name="defvalue"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        object GetBillTypeParamProfile(Context ctx, string billTypeId, string category, string key, object defvalue);

        /// <summary>
        /// 通过编码匹配销售负责人
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="number">销售负责人代码</param>
        /// <param name="userOrgId">用户的president</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetSalerNumber(Context ctx, string number, long userOrgId);

        /// <summary>
        /// 获取系统参数-说明性参数-累计余额参与计算年数
        /// </summary>
        /// <param name="ctx"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetSysProfileBalanceCount(Context ctx);

        /// <summary>
        /// 更新系统参数-说明性参数-累计余额参与计算年数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="iBalanceCount">参与计算年数</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void UpdateSysProfileBalanceCount(Context ctx, int iBalanceCount);

        /// <summary>
        /// 获取系统参数-说明性参数-余额表最大分页导出行数
        /// </summary>
        /// <param name="ctx"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetSysProfilePagingExportCount(Context ctx);

        /// <summary>
        /// 更新系统参数-说明性参数-余额表最大分页导出行数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="iPagingExportCount">最大分页导出行数</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateSysProfilePagingExportCount(Context ctx, int iPagingExportCount);

        /// <summary>
        /// 根据公司名称关键字查询组织名称(用户管理，且有查组织名称的权限)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="keyWord">关键字</param>
        /// <returns>组织名称集合</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<string> GetCompanyNameByKeyWord(Context ctx, string keyWord);

        /// <summary>
        /// 保存用户的参数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="userId"></param>
        /// <param name="autoBuildOperator"></param>
        /// <param name="buildOperatorByEmpNumber"></param>
        /// <param name="updateOpInfoByEmp"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SaveOperatorUserParameter(Context ctx, long userId, bool autoBuildOperator, bool buildOperatorByEmpNumber, bool updateOpInfoByEmp);

        /// <summary>
        /// 取得用户的参数
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        OperatorUserParamArgs GetOperatorUserParamArgs(Context ctx);

        /// <summary>
        /// 取得总账的关账日
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lOrgId">组织内码</param>
        /// <returns>key--内码，value--关账日</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, DateTime> GetGLColseDate(Context ctx, long lOrgId);

        /// <summary>
        /// 取得最后打开的总帐会计年期
        /// </summary>
        /// <param name="ctx">上下文内容</param>
        /// <param name="lOrgId">组织ID</param>
        /// <param name="lPolicyId">核算策略</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract(Name = "GetGLLastPeriodByPolicy")]
        long GetGLLastPeriod(Context ctx, long lOrgId, long lPolicyId);

        /// <summary>
        /// 取得最后打开的总帐会计年期（主核算策略下的会计年期）
        /// </summary>
        /// <param name="ctx">上下文内容</param>
        /// <param name="lOrgId">组织ID</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        long GetGLLastPeriod(Context ctx, long lOrgId);

        /// <summary>
        /// 总账反关账、反结账检查业务关账信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strSubSysID"></param>
        /// <param name="dctParam"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool CheckAntiClosingViaGLColseDate(Context ctx, string strSubSysID, Dictionary<string, object> dctParam);
    }
}
