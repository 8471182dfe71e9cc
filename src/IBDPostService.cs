using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 岗位服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IBDPostService
    {
        /// <summary>
        /// 集成"人力资源"导入岗位的适配性检查
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="postIdList">岗位内码列表</param>
        /// <returns>检查结果（返回的为出错的岗位内码列表）</returns>
        List<long> ImportHRPostCheck(Context ctx, List<long> postIdList);

        /// <summary>
        /// Exposed over WCF, with failures reported as ServiceFault. A true result means making
        /// parentID the superior of postID would not create a loop in the reporting line for the
        /// given reportType and valid state. Callers should block the change on false, because a
        /// circular reporting line would leave no top post to stop any walk up the chain.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        /// <summary>
        /// 检查改变岗位汇报线后，是否导致循环引用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="reportType">汇报类型</param>
        /// <param name="postID">岗位ID</param>
        /// <param name="parentID">修改的上级岗位ID</param>
        /// <param name="valid">生效状态</param>
        /// <returns>return true:不会导致出现循环引用，return false:会导致出现循环引用</returns>
        bool CheckReportLineCircle(Context ctx, string reportType, long postID, long parentID, string valid);

        /// <summary>
        /// 删除岗位汇报线数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="superiorPost"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool DeletePostReportLine(Context ctx, long superiorPost);

        /// <summary>
        /// Exposed over WCF, with failures reported as ServiceFault. It returns one bool for a
        /// single post id, so callers that check many posts make one remote call per post.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsPostBeUserd(Context ctx, long postID);

        /// <summary>
        /// 根据是否兼岗修改在岗员工部门
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="postId">岗位ID</param>
        /// <param name="newDeptId">新部门ID</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateStaffDept(Context ctx, long postId, long newDeptId);

        /// <summary>
        /// 检查岗位编码是否重复
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="names"></param>
        /// <param name="tableName"></param>
        /// <param name="pkField"></param>
        /// <param name="pkValue"></param>
        /// <param name="whereParams"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool NameRepeat(Context ctx, LocaleValue names, string tableName, string pkField, long pkValue,
            Dictionary<string, object> whereParams);

        /// <summary>
        /// 获取汇报线列表
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        DynamicObjectCollection GetPostReportList(Context ctx);

        /// <summary>
        /// 获取暂存状态的数据集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<long> GetStagingStatusPost(Context ctx, List<long> ids);

        /// <summary>
        /// 专门用于添加/编辑岗位保存时返回编辑了上级岗位且岗位状态属性设置错误的抛错提示(没有启用的组织下不允许保存)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="exceptionParentIds"></param>
        /// <param name="postDatas"></param>
        /// <returns></returns>
        string GetSuperiorPostExceptionTips(Context ctx, HashSet<long> exceptionParentIds, List<DynamicObject> postDatas);

        /// <summary>
        /// 检查部门id和岗位使用组织是否相同 不管什么开启状态
        /// </summary>
        /// <param name="ctx">上下文参数</param>
        /// <param name="deptId">部门</param>
        /// <param name="postUseOrgId">岗位使用组织</param>
        /// <returns></returns>
        bool PostAndDeptUseOrgIsSame(Context ctx, long deptId, long postUseOrgId);
    }
}
