using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// Only members marked [OperationContract] belong to the WCF contract. ValidateAccountIsUsed,
    /// ValidateAccountIsUsedFor, GetAccountUsedCurrencyId, GetAccountAllUsedCurrencyId,
    /// UpdateDetail, ProcessUnForBidOperate, the single-account CheckFlexIsUsed and CheckAcctIsUsed
    /// have no such attribute, so they can be called in-process but are not exposed to remote
    /// clients. Several operations are overloaded by parameter list (GetAvailableAccountID,
    /// GetAvaliableNumbers, CheckIsFirstChild, GetAcctChildrenDetail), so the second overload of
    /// each is exposed under an operation name of its own.
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IAccountService
    {
        /// <summary>
        /// 更新科目数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="tableId"></param>
        /// <param name="lstAcctNumber"></param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void UpdateAccountData(Context ctx, long tableId, List<string> lstAcctNumber);

        /// <summary>
        /// 验证科目是否已使用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lngAcctTblId"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        bool ValidateAccountIsUsed(Context ctx, long lngAcctTblId, string number);

        /// <summary>
        /// Checks usage by account ID rather than by account table plus number. It is not an
        /// operation contract, so remote callers cannot reach it.
        /// </summary>
        bool ValidateAccountIsUsedFor(Context ctx, long lAcctID);

        /// <summary>
        /// Batch form of the number-based check above, keyed by account number. It is not an
        /// operation contract, so remote callers cannot reach it.
        /// </summary>
        Dictionary<string, bool> ValidateAccountIsUsed(Context ctx, long lngAcctTblId, List<string> lstNumber);

        /// <summary>
        /// 获取科目已使用过币别
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        List<long> GetAccountUsedCurrencyId(Context ctx, long accountId);

        /// <summary>
        /// 获取科目当前与下级明细科目已使用过币别
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        List<long> GetAccountAllUsedCurrencyId(Context ctx, long accountId);

        /// <summary>
        /// 根据账户类型获取现金流量表的FID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        long GetCashFlowTableIdByAccountType(Context ctx, long accountId);

        /// <summary>
        /// 根据会计科目表ID获取会计科目表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="FAcctTblID">科目表主键ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAcctTable(Context ctx, long FAcctTblID);

        /// <summary>
        /// 根据科目表ID获取科目表级次
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="FAcctTblID">科目表ID</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetAcctCls(Context ctx, long FAcctTblID);

        /// <summary>
        /// 根据科目表ID,科目组别ID获取科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="FAcctTblID">科目表ID</param>
        /// <param name="FAcctGroupID">科目组别</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAcct(Context ctx, long FAcctTblID, long FAcctGroupID = 0);

        /// <summary>
        /// 根据科目表ID,科目组别ID获取科目币别
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="FAcctTblID">科目表ID</param>
        /// <param name="FAcctGroupID">科目组别</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAcctCurrency(Context ctx, long FAcctTblID, long FAcctGroupID = 0);

        /// <summary>
        /// 获取科目辅助核算项目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="FAcctTblID"></param>
        /// <param name="FAcctGroupID"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetAcctFlex(Context ctx, long FAcctTblID, long FAcctGroupID = 0);

        /// <summary>
        /// 创建帐簿对应的科目余额表
        /// </summary>
        /// <param name="ctx">上下文信息,携带当前执行上下文信息</param>
        /// <param name="bookId">帐簿标识</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CreateAccountBookBalance(Context ctx, long bookId);

        /// <summary>
        /// 创建帐簿对应的凭证字序时簿的辅助表(记录传递过来的字ID中已有凭证的那些ID)
        /// </summary>
        /// <param name="ctx">上下文信息,携带当前执行上下文信息</param>
        /// <param name="bookId">帐簿标识</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void CreateVchGroupNoSeqTable(Context ctx, long bookId);

        /// <summary>
        /// Takes a list of strings and an account table ID. It is not an operation contract, so it
        /// is callable only in-process.
        /// </summary>
        void UpdateDetail(Context ctx, List<string> lst, long accttableId);

        /// <summary>
        /// 取得符合条件的科目ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgIds">待检查的组织取值范围</param>
        /// <param name="lAcctTblID">科目表，不允许为0</param>
        /// <param name="strForbidStatus">是否获取禁用的科目，传入“A”表示允许获取禁用状态的科目</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<long> GetAvailableAccountID(Context ctx, List<long> orgIds, long lAcctTblID, string strForbidStatus);

        /// <summary>
        /// 取得符合条件的科目ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgIds">指定组织Id</param>
        /// <param name="lAcctTblID">科目表，不允许为0</param>
        /// <param name="strForbidStatus">是否获取禁用的科目，传入“A”表示允许获取禁用状态的科目</param>
        /// <returns>返回科目ID，没有取到返回""</returns>
        [OperationContract(Name = "GetAvailableAccountIDByOrgId")]
        [FaultContract(typeof(ServiceFault))]
        string GetAvailableAccountID(Context ctx, long orgIds, long lAcctTblID, string strForbidStatus);

        /// <summary>
        /// 根据业务单位ID 获得对应的会计单位ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="id">业务单位ID</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        long GetAccountOrgIdByBizOrgId(Context ctx, long id = 0);

        /// <summary>
        /// 科目是否参与独立核算
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lAccountId">科目ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool GetAccountDistributeStatus(Context ctx, long lAccountId);

        /// <summary>
        /// 根据科目ID获得和该科目在同一个账簿、同一科目表下的所有组织的ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lAccountId">科目ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetOrgsByAcctId(Context ctx, long lAccountId);

        /// <summary>
        /// 新增子科目时,确定是否需要先激活非当前组织下的科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lAccountId">父科目</param>
        /// <param name="lOrgId">当前要新增一个下级组织，可以只传会计组织。</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool GetIsAddChild(Context ctx, long lAccountId, long lOrgId);

        /// <summary>
        /// 取得科目下级科目数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lParentId">科目FID</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        int GetSubAccountCount(Context ctx, long lParentId);

        /// <summary>
        /// 复制父科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lParentId">父科目FID</param>
        /// <param name="lAccountTableId">科目表FID</param>
        /// <param name="lUseOrgId">使用组织</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        long CopyParentAccount(Context ctx, string strNumber,  string strName, long lParentId,  long lAccountTableId, bool bEnableDist,int iDistType, long lUseOrgId);

        /// <summary>
        /// 取得可用的科目代码 
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lParentId">科目ID</param>
        /// <param name="lAccountTableId">科目表ID</param>
        /// <param name="bEnableDist">科目表是否启用独立核算</param>
        /// <param name="iDistType">独立核算方式</param>
        /// <param name="lUseOrgId">使用组织</param>
        /// <returns>NOOBJECT- 指定科目没有子科目,"ERROR"-未知错误，出错，NOREMAIN-没有可用子科目代码，NOAUTOADD-科目表不允许自动添加科目代码，
        /// OUTOFLENGTH-自动新増下级科目超长（第五个参数列表为超过长度的科目）
        /// 第三个参数-可更换科目代码[数组]，第四个参数-可选择科目代码[数组]
        /// 如果存在长度不足情况，可选择科目代码中将以“&amp;"结尾的科目代码认为长度不足科目（不能从可用科目中挑选）</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetAvaliableNumbers(Context ctx, long lParentId, long lAccountTableId, bool bEnableDist,int iDistType, long lUseOrgId);

        /// <summary>
        /// 取得可用的科目代码 
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strNumber">父科目编码</param>
        /// <param name="lAccountTableId">科目表ID</param>
        /// <param name="bEnableDist">科目表是否启用独立核算</param>
        /// <param name="iDistType">独立核算方式</param>
        /// <param name="lUseOrgId">使用组织</param>
        /// <returns>NOOBJECT- 指定科目没有子科目,"ERROR"-未知错误，出错，NOREMAIN-没有可用子科目代码，NOAUTOADD-科目表不允许自动添加科目代码，
        /// OUTOFLENGTH-自动新増下级科目超长（第五个参数列表为超过长度的科目）
        /// 第三个参数-可更换科目代码[数组]，第四个参数-可选择科目代码[数组]
        /// 如果存在长度不足情况，可选择科目代码中将以“&amp;"结尾的科目代码认为长度不足科目（不能从可用科目中挑选）</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract(Name = "GetAvaliableNumbersByNumber")]
        List<string> GetAvaliableNumbers(Context ctx, string strNumber, long lAccountTableId, bool bEnableDist, int iDistType, long lUseOrgId);

        /// <summary>
        /// 取得对应急父科目的子科目状态 (禁用、系统要求禁用）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lCurrentOrgId">当前组织ID</param>
        /// <param name="lstAccountIds"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<long, string[]> GetChildrenForbidSatus(Context ctx, long lCurrentOrgId, List<long> lstAccountIds);

        /// <summary>
        /// 获取科目的父科目是否有禁用的情况
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lCurrentOrgId">当前组织ID</param>
        /// <param name="lstAccountIds"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<long, string[]> GetParentForbidSatus(Context ctx, long lCurrentOrgId, List<long> lstAccountIds);

        /// <summary>
        /// 批量禁用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lCurrentOrgId">当前组织,可以只传会计组织。</param>
        /// <param name="lstDataEntitys">科目资料包，按照科目名称、科目编码、科目ID、禁用状态、科目表ID、科目长度</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        OperateResultCollection ForbidAccount(Context ctx, long lCurrentOrgId, List<string[]> lstDataEntitys);

        /// <summary>
        /// 批量反禁用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lCurrentOrgId">当前组织，可以只传会计组织</param>
        /// <param name="lstDataEntitys">科目资料包，按照科目名称、科目编码、科目ID、禁用状态、科目表ID、科目长度</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        OperateResultCollection UnforbidAccount(Context ctx, long lCurrentOrgId, List<string[]> lstDataEntitys);

        /// <summary>
        /// 取得科目信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstAccountIds">科目ID列表</param>
        /// <param name="strFileds">是否包含项目组,是否启用独立核算,是否使用科目组,是否自动添加下级,核算体系是否启用,是否末级,核算体系ID</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<long, DynamicObject> GetAccountInfo(Context ctx, List<long> lstAccountIds, string[] strFileds);

        /// <summary>
        /// 获取已使用凭证字ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lAcctId">科目ID</param>
        /// <param name="isAdd">平台科目调整往来性质、辅助核算、核算维度时， 这个参数是会判断Vw_Audit_Account_IndirectUsage视图的表，防止有数据(分账制凭证中引用)</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<long> GetVoucherIds(Context ctx, long lAcctId, bool isAdd);

        /// <summary>
        /// 获得独立核算的科目表ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<long> GetDistAccountTable(Context ctx);

        /// <summary>
        /// 检查科目是否禁用或系统要求禁用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lAcctId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool ISAccountUsed(Context ctx, long lAcctId);

        /// <summary>
        /// 【8.0优化版本】
        /// 取得符合条件的科目ID串
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstOrgIds">待检查的组织取值范围</param>
        /// <param name="lAcctTblID">科目表，不允许为0</param>
        /// <param name="strForbidStatus">是否获取禁用的科目，传入“A”表示允许获取禁用状态的科目</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetAvailableAccountIDTable(Context ctx, List<long> lstOrgIds, long lAcctTblID, string strForbidStatus);

        /// <summary>
        /// 【8.0优化版本】
        /// 根据lstAcctID生成临时表中
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstAcctId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string BuildAcctTempTable(Context ctx,  List<long> lstAcctId);

        /// <summary>
        /// 获取指定科目的所有上级科目ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lAcctID">当前科目</param>
        /// <returns>返回值中包含当前科目ID</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<long> GetAcctParent(Context ctx, long lAcctID);

        /// <summary>
        /// 获取当前科目、明细科目的所有子科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lAcctID">当前科目</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetAcctChildrenDetail(Context ctx, long lAcctID);

        /// <summary>
        /// Batch form of GetAcctChildrenDetail taking several account IDs and returning one flat ID
        /// list, exposed under an operation name of its own.
        /// </summary>
        [OperationContract(Name = "GetAcctChildrenDetailBatch")]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetAcctChildrenDetail(Context ctx, List<long> lstAcctID);

        /// <summary>
        /// 获取当前科目的所有子科目(如果有明细科目,则返回当前科目和明细科目)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lAcctID">当前科目</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<long> GetAcctChildren(Context ctx, long lAcctID);

        /// <summary>
        /// 检查指定科目表，当前组织机构科目是否可以是自动设置后的有效状态，如果可以跳出，如果不可以启用科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lngAcctTableId">科目表FID</param>
        /// <param name="lngAcctOrgId">核算组织</param>
        /// <param name="bEnableDist">是否启用独立核算</param>
        /// <param name="iDistType">独立核算方式</param>
        /// <param name="strNumber">科目编码</param>
        /// <param name="lngAcctId">科目FID，新增时可以为0</param>
        /// <returns>是否启用</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool CheckIsValidNumber(Context ctx, long lngAcctTableId, long lngAcctOrgId, bool bEnableDist, int iDistType, string strNumber, long lngAcctId = 0);

        /// <summary>
        /// 检查指定科目表，当前组织机构科目助记码是否可以是自动设置后的有效状态，如果可以跳出，如果不可以启用科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lngAcctTableId">科目表FID</param>
        /// <param name="lngAcctOrgId">核算组织</param>
        /// <param name="bEnableDist">是否启用独立核算</param>
        /// <param name="iDistType">独立核算方式</param>
        /// <param name="strHelperCode">助记码</param>
        /// <param name="lngAcctId">科目FID，新增时可以为0</param>
        /// <returns>是否启用</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool CheckIsValidHelperCode(Context ctx, long lngAcctTableId, long lngAcctOrgId, bool bEnableDist, int iDistType, string strHelperCode, long lngAcctId);

        /// <summary>
        /// 检查指定科目表科目或者其上级科目是否已经核算包括独立核算方式是启禁用核算类型
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lngAcctTblId"></param>
        /// <param name="lngAcctId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckIsDist(Context ctx, long lngAcctTblId, long lngAcctId);

        /// <summary>
        /// 检查科目是否是某上级科目下的第一个下级科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lngTableId"></param>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool CheckIsFirstChild(Context ctx, long lngTableId, string strNumber);

        /// <summary>
        /// 批量判断科目编码否是否有下级科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lngTableId">科目表ID</param>
        /// <param name="lstNumber">科目编码数组</param>
        /// <returns>是 True</returns>
        [OperationContract(Name = "CheckIsFirstChildBatch")]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, bool> CheckIsFirstChild(Context ctx, long lngTableId, List<string> lstNumber);

        /// <summary>
        /// 取得组织可用的科目表科目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lngTableId">科目表FID</param>
        /// <param name="lngOrgId">组织FID</param>
        /// <param name="bIncludeForbid">是否包含禁用条件</param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<long> GetAvailableAccountIdByOrgId(Context ctx, long lngTableId, long lngOrgId, bool bIncludeForbid = false);

        /// <summary>
        /// 取得父科目禁用是否反禁用子科目,单个组织平台查看禁用操作
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lngOrgId">当前组织ID</param>
        /// <param name="lngTableId">科目表ID</param>
        /// <param name="lstAcctIds">科目表集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult ProcessForBidOperate(Context ctx, long lngOrgId, long lngTableId, List<long> lstAcctIds);

        /// <summary>
        /// 禁用时，*1、系统要求禁用科目处理  ，*2、自动反禁用父类科目分析处理
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lngOrgId">当前组织</param>
        /// <param name="lngTableId">科目表ID</param>
        /// <param name="lstAcctIds">科目集合</param>
        /// <returns></returns>
        IOperationResult ProcessUnForBidOperate(Context ctx, long lngOrgId, long lngTableId, List<long> lstAcctIds);

        /// <summary>
        /// 取得科目表配置数据是否关联过
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="iFlexId">核算类型ID</param>
        /// <param name="strFlexNumber">核算项目ID</param>
        /// <param name="lngAcctId">科目ID</param>
        /// <returns>被使用返回true，没有被使用返回false</returns>
        bool CheckFlexIsUsed(Context ctx, int iFlexId, string strFlexNumber, long lngAcctId);

        /// <summary>
        /// 检查科目是否已使用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lngAcctId">科目ID</param>
        /// <returns></returns>
        bool CheckAcctIsUsed(Context ctx, long lngAcctId);

        /// <summary>
        /// 检查科目是否已录入数量
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lngAcctId">科目ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckAcctIsInputQty(Context ctx, long lngAcctId);

        /// <summary>
        /// 检查辅助核算是否关联过新的科目表表内配置(启用科目未使用状态下，检查科目表表内配置数据是否关联过)
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="iFlexId">辅助核算类型ID</param>
        /// <param name="strFlexNumber">辅助核算项目</param>
        /// <param name="lstAcctId">科目 ids</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, bool> CheckFlexIsUsed(Context ctx, int iFlexId, string strFlexNumber, List<long> lstAcctId);

        /// <summary>
        /// 科目是否已开启净额核算并且开启的组织存在已使用凭证的组织
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstAcctIds">科目Id</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> CheckAcctOpened(Context ctx, List<long> lstAcctIds);

        /// <summary>
        /// 批量开启科目未开启的组织的净额核算(需要在调用此方法前需要调用CommitNetworkCtrl方法)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstAcctIds"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DataTable BatchStartAccountNetCtrl(Context ctx, List<long> lstAcctIds);

        /// <summary>
        /// 批量关闭科目的净额核算并同时关闭净额核算组织
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dtTable">科目的净额核算组织表</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void BatchClosedAccountNetCtrl(Context ctx, DataTable dtTable);

        /// <summary>
        /// 1、根据传入的条件，生成临时表中符合条件的科目ID并返回临时表的名称
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstOrgIds">待检查的组织取值范围</param>
        /// <param name="lAcctTblID">科目表，不允许为0</param>
        /// <param name="strForbidStatus">是否获取禁用的科目，传入“A”表示允许获取禁用状态的科目</param>
        /// <returns>返回科目ID组成的临时表名，没有符合条件的返回""及一空串</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetAvailableAccountTable(Context ctx, List<long> lstOrgIds, long lAcctTblID, string strForbidStatus);
    }
}
