using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.BD.Common.BusinessEntity;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 描述：职员服务接口
    /// </summary>
    [RpcServiceError()]
    [ServiceContract]
    public interface IStaffService
    {
        /// <summary>
        /// 导入时，检查职员是否被引用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="staffIdList"></param>
        /// <returns></returns>
        List<long> ImportCheckHRStaff(Context ctx, List<long> staffIdList);

        /// <summary>
        /// 常规下，一个组织下不能建立重复的职员 通过传入职员内码是否存在重复职员
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="staffId">职员内码</param>
        /// <param name="personId">人员内码</param>
        /// <param name="orgId">组织内码</param>
        /// <param name="postId">职员岗位内码</param>
        /// <param name="forbidStatus">(无效状态)</param>
        /// <returns></returns>
        bool ExistsSameStaff(Context ctx, long staffId, long personId, long orgId, long postId, String forbidStatus);

        /// <summary>
        /// 按职位获取角色
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="positionId">职位id</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection LoadPositionRole(Context ctx, Int64 positionId);

        /// <summary>
        ///按职位获取角色
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="positionId">职位id</param>
        /// <param name="staffId">职员id</param>
        [OperationContract(Name = "LoadPositionRoleByStaff")]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection LoadPositionRole(Context ctx, Int64 positionId, Int64 staffId);

        /// <summary>
        /// 获取证件重复的人员集合
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetRepeatCardPerson(Context ctx, String area, String cardType, String cardNO);

        /// <summary>
        /// 获取职员的证件信息中序号最小的那个卡ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="staffId"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetStaffFirstCard(Context ctx, long staffId);

        /// <summary>
        /// 返回证件符合过滤条件的人员集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="cardInfos"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetPersonByCard(Context ctx, List<List<string>> cardInfos);

        /// <summary>
        /// 获取员工的岗位
        /// </summary>
        /// <param name="personID">人员ID</param>
        /// <param name="createOrgId">主业务组织</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetPersonPost(Context ctx, long personID, long createOrgId);

        /// <summary>
        /// 常规下，一个组织下不能建立重复的职员
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bizOrgId">业务组织内码</param>
        /// <param name="personId">人员</param>
        /// <param name="postId">职员岗位</param>
        /// <param name="staffId">职员内码</param>
        /// <param name="forbidStatus">(无效状态)</param>
        /// <param name="isAddNew">是否新增</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool ExistsSameStaff(Context ctx, long bizOrgId, long personId, long postId, long staffId,
            String forbidStatus, Boolean isAddNew);

        /// <summary>
        /// 根据证件类型检查证件号输入是否正确
        /// </summary>
        /// <param name="cardNo">证件号</param>
        /// <param name="msg">out参数，系统返回值</param>
        /// <param name="birthday">ref参数，生日</param>
        /// <param name="sexCode">ref参数，性别</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckCardId(string cardNo, out string msg, ref string birthday, ref string sexCode);

        /// <summary>
        /// 根据证件类型检查证件号输入是否正确
        /// </summary>
        Tuple<bool, string, DateTime, string> CheckCardId(string cardNo);

        /// <summary>
        /// 批量更新特殊角色标记
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="specialRoleList"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateStaffRole(Context ctx, List<DynamicObject> specialRoleList);

        /// <summary>
        /// 人员改变-同步员工姓名
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="name">人员名称，多语种文本 </param>
        /// <param name="personID">人员内码</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateStaffName(Context ctx, LocaleValue name, long personID);

        /// <summary>
        /// 【职员岗位】选中岗位后，同步岗位角色信息到职员上
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="staffId">职员内码</param>
        /// <param name="postId">岗位内码</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SyncStaffRole(Context ctx, long staffId, long postId);

        /// <summary>
        /// 获取用户对应的某业务的操作员内码
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="userId">用户内码</param>
        /// <param name="orgId">业务组织内码</param>
        /// <param name="operType">操作类型</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetUserOperatorId(Context ctx, long userId, long orgId, string operType);

        /// <summary>
        /// 根据操作员取得操作员分组ID

        /// </summary>
        /// <param name="operatorId">操作员内码</param>
        /// <param name="operType">操作类型</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetOperatorGroupIDByID(Context ctx, long operatorId, String operType);

        /// <summary>
        /// 根据操作员取得操作员部门ID
        /// </summary>
        /// <param name="operatorId">操作员内码</param>
        /// <param name="operType">操作类型</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetOperatorDeptIDByID(Context ctx, long operatorId, String operType);

        /// <summary>
        /// 同步员工多语言-员工同步到职员
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="empInfoId">员工内码</param>
        /// <param name="lv">姓名</param>
        void SyncEmpMultNameToPostStaffLocalName(Context ctx, long empInfoId, LocaleValue lv);

        /// <summary>
        /// 更新岗位表信息_从员工信息表中员工编码带入（新增和修改调用)
        /// </summary>
        /// <param name="ctx">上下文</param>
        ///  <param name="staffIds">职员岗位表的内码列表</param>
        void UpdateEmployeeCodeAsEmployeePostCode(Context ctx, List<long> staffIds);

        /// <summary>
        /// 是否可更新主任职员岗位的岗位编码为对应员工的员工编码
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <returns>true-可更新主任职员岗位的岗位编码为对应员工的员工编码 false-不可更新</returns>
        bool EnableUpdateEmployeeCodeAsEmployeePostCode(Context ctx);
        /// <summary>
        /// 根据职员岗位内码列表查询可用对应的在职人员的岗位编码
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="staffPostIds">职员岗位内码列表</param>
        /// <returns>员工岗位内码-》员工编码</returns>
        DynamicObjectCollection GetEmployPostIdAndTakeOfficePostCode(Context ctx, List<long> staffPostIds);
        /// <summary>
        /// 通知职员信息变化可以触发HR员工岗位信息变化
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="oldStaffPostInfos"></param>
        void NoticeEmployeePostCodeUpdate(Context ctx, DynamicObjectCollection oldStaffPostInfos);

        /// <summary>
        /// 获取职员的岗位内码列表
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="staffIds">员工Id列表</param>
        /// <returns>职员的岗位Id</returns>
        List<long> GetStaffPostIdsByStaffIds(Context ctx, List<long> staffIds);

        /// <summary>
        ///获取设置信息
        /// </summary>
        /// <param name="id"></param>
        ShrSettingInfo GetShrSettingInfo(Context ctx, long id);

    }
}
