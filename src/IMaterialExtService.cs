using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;


namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 物料服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IMaterialExtService
    {
        
        /// <summary>
        /// 获取基础资料强制锁定策略
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="bdFormId">基础资料ID</param>
        /// <param name="fieldKeys">单据体字段ID列表</param>
        /// <param name="controlTypeId">控制类型ID</param>
        /// <param name="locked">是否锁定</param>
        /// <returns>锁定字段与组织集合</returns>
        Dictionary<string, Dictionary<long, List<long>>> GetBDCarryLockPolicy(Context ctx, string bdFormId, List<string> fieldKeys, string controlTypeId = "1", string locked = "1");
        /// <summary>
        /// 获取业务员变动集合
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="mtrlDatas">物料集合</param>
        /// <returns>业务员变动集合</returns>
        IEnumerable<DynamicObject> GetBusinesserChanged(Context ctx, IEnumerable<DynamicObject> mtrlDatas);

        /// <summary>
        /// 采购相关业务员下发到调拨单据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="srcOrgId">源组织</param>
        /// <param name="tgtOrgId">目标组织</param>
        /// <param name="srcMtrlDatas">源物料集合</param>
        /// <param name="alloMtrlDatas">调拨物料集合</param>
        void SysPurBusinesser(Context ctx, long srcOrgId, long tgtOrgId ,List<DynamicObject> srcMtrlDatas, List<DynamicObject> alloMtrlDatas);

        /// <summary>
        /// 计划相关业务员和设置下发到的调拨单据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="srcOrgId">源组织</param>
        /// <param name="tgtOrgId">目标组织</param>
        /// <param name="srcMtrlDatas">源物料集合</param>
        /// <param name="alloMtrlDatas">调拨物料集合</param>
        void SysPlnBusinesser(Context ctx, long srcOrgId, long tgtOrgId, List<DynamicObject> srcMtrlDatas, List<DynamicObject> alloMtrlDatas);

        /// <summary>
        /// 仓库管理相关下发到的调拨单据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="srcOrgId">源组织</param>
        /// <param name="tgtOrgId">目标组织</param>
        /// <param name="srcMtrlDatas">源物料集合</param>
        /// <param name="alloMtrlDatas">调拨物料集合</param>
        void SysInsBusinesser(Context ctx, long srcOrgId, long tgtOrgId, List<DynamicObject> srcMtrlDatas, List<DynamicObject> alloMtrlDatas);

        /// <summary>
        /// 获取字段对应的基础资料锁定策略
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="fieldKeys">字段集合</param>
        /// <returns>基础资料是否锁定字段</returns>
        Dictionary<string, bool> GetBDCtrlPolicyByKeys(Context ctx, long createOrgId, long targetOrgId, List<string> fieldKeys, string formId = "BD_MATERIAL");

        /// <summary>
        /// 同步更新"物料的安全库存"
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="materialIds">物料内码列表</param>
        void SynMtrlSafeStockBySS(Context ctx, List<long> materialIds);

        /// <summary>
        /// 事务提交前，更新维护应用组织下数量字段
        /// </summary>
        /// <param name="ctx">上下文信息参数</param>
        /// <param name="dataEntitys">物料业务对象动态格式集合</param>
        /// <param name="optOption">服务端事件传入参数</param>
        void SynTargetOrgEntryQty(Context ctx, DynamicObject[] dataEntitys, OperateOption optOption);

        /// <summary>
        /// 获取物料安全库存的参数信息（需求模式、计算周期等根据物料得到，公共计算周期信息单独查询）
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="materialId">物料内码</param>
        /// <returns></returns>
        Dictionary<string, object> GetMtrlSafeStockInfos(Context ctx, long materialId);

        /// <summary>
        /// 删除安全储备模型对象中相关物料的关联怡达数据（包括模式参数和自定义参数）
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="materialIds">物料内码</param>
        /// <returns></returns>
        IOperationResult DeleteSSReservelink(Context ctx, List<long> materialIds);

        /// <summary>
        /// 物料分类修改时，检查是否引用的变更替代策略，
        /// 如果有，将物料设置为自动替代物料，且表头替代策略设置为自动替代
        /// 注：BOM中已经被设置为使用中的物料不更新BOM上的替代策略
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="materialIds">物料内码</param>
        /// <returns></returns>
        void UpdateBOMAndPPBOMWhenClsChange(Context ctx, List<long> materialIds);

        /// <summary>
        /// 根据物料主键获取物料Id
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="masterIds">物料主键集合</param>
        /// <param name="useOrgIds">使用组织</param>
        /// <returns></returns>
        List<DynamicObject> GetMaterialIdByMasterId(Context ctx, List<long> masterIds, List<long> useOrgIds);

        /// <summary>
        /// 根据物料明细查询指定组织的启用状态
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="createOrgIds">创建组织集合</param>
        /// <param name="useOrgIds">使用组织集合</param>
        /// <param name="fieldNames">字段集合</param>
        /// <returns>业务对象动态属性集合</returns>
        List<DynamicObject> GetBDCTRLInfoByMtrlIds(Context ctx, List<long> createOrgIds, List<long> useOrgIds,
                                                   List<string> fieldNames);
    }
}
