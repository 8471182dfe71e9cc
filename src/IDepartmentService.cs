using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.BD.Common.BusinessEntity;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 部门服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IDepartmentService
    {
        /// <summary>
        /// 集成"人力资源"导入部门的适配性检查
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="deptIdList">部门内码列表</param>
        /// <returns>检查结果（返回的为出错的部门内码列表）</returns>
        List<long> ImportHRDeptCheck(Context ctx, List<long> deptIdList);
        /// <summary>
        /// 是否存在与此层不禁用部门重名的部门
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dynamicObject"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int IsExistSameNameDept(Context ctx, DynamicObject dynamicObject);
        /// <summary>
        /// 部门在于启用员工
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="forbidStatus">员工禁用状态</param>
        /// <param name="deptIds">部门ID</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IList<long> DeptOfExistEnablePost(Context ctx, string forbidStatus, IList<long> deptIds);
        /// <summary>
        /// 根据deptID得到行政组织的名称
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="parentId">父部门Id</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetHROrgInfoByDeptId(Context context, long parentId);

        /// <summary>
        /// 更新部门和部门下所有岗位的层级码
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="dynObjs">如果是保存操作向第一个参数传入的业务对象的动态对象数组，
        ///            如果是删除操作向第一个参数传入的是null </param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateLevelCodes(Context ctx, params DynamicObject[] dynObjs);

        /// <summary>
        /// 初始化层级码和名称集
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="bizIds">业务对象Id列表</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IList<LevelCodeTreeNode> InitialLevelCodeTreeNodes(Context ctx, IList<long> bizIds);

        /// <summary>
        /// 是否存在生产车间
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="orgId">业务组织</param>
        /// <param name="funcId">功能标识</param>
        /// <returns>true是</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool HasFactoryFunc(Context ctx, string orgId, string funcId);

        /// <summary>
        /// 更新子部门的层级码
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="levelCodeVar">子代层级变动值</param>
        /// <param name="oldLevelCode">旧层级码</param>
        /// <param name="newLevelCode">新层级码</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateChildDeptLevelcode(Context ctx, int levelCodeVar, string oldLevelCode, string newLevelCode);

        /// <summary>
        /// 更新子部门的部门名称集
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="unitDeptId">修改部门Id</param>
        /// <param name="oldFullNames">旧部门名称集</param>
        /// <param name="newFullNames">新部门名称集</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateChildDeptFullName(Context ctx, long unitDeptId, DynamicObjectCollection oldFullNames,
                                     DynamicObjectCollection newFullNames);

        /// <summary>
        /// 根据部门ID获取该部门上级部门的名称集合
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="deptId">部门ID</param>
        /// <returns>部门名称集合</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetNamesByDeptID(Context ctx, long deptId);

        /// <summary>
        /// 获取部门编码、名称、临时信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="deptId">部门Id</param>
        /// <returns>动态对象</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetDeptBaseInfo(Context ctx, long deptId);

        /// <summary>
        /// 单据保存时，更新部门和部门下岗位的部门名称集
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="deptId">更新的部门ID</param>
        /// <param name="deptFullNames">新的部门名称集合</param>
        /// <param name="oldFullNames">旧的部门名称集合</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateDeptPostFullNames(Context ctx, long deptId, DynamicObjectCollection deptFullNames, DynamicObjectCollection oldFullNames);

        /// <summary>
        /// 判断部门是否是明细部门，用于构建部门树依据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="deptIds"></param>
        /// <returns>返回0=明细部门，1=非明细部门</returns>
        Dictionary<long, int> IdentifyDetailedDepartment(Context ctx, List<long> deptIds);

        /// <summary>
        /// 根据部门Ids获取部门信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="fieldNames">要查询的字段集合</param>
        /// <param name="dptIds">部门Id</param>
        /// <returns>动态对象集合</returns>
        DynamicObjectCollection GetDeptsByDpetIds(Context ctx, string fieldNames, List<long> dptIds);

        /// <summary>
        /// 通过据权限获取部门信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="permissionFilterStr"></param>
        /// <returns></returns>
        DynamicObjectCollection GetAllDeptsByPermissionFilter(Context ctx,string permissionFilterStr);

    }
}
