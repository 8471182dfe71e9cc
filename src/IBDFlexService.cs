using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.Metadata;
using Kingdee.BOS.Core.Metadata.FieldElement;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;


namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 核算项目服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IBDFlexService
    {
        /// <summary>
        /// 核算项目分组是否启用属性
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="itemPtyId">物料编码</param>
        /// <param name="orgId">组织Id</param>
        /// <returns>true 启用核算项目; false 不启用核算项目</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool FlexGroupIsOpenItemProperty(Context ctx, string itemPtyId, string orgId);

        /// <summary>
        /// 获取“辅助属性组”正在被使用的辅助属性
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="info">元数据对象</param>
        /// <param name="field"> 动态表单元素扩展属性分组字段接口 </param>
        /// <param name="obj"> 动态对象 </param>
        /// <param name="filter">过滤条件</param>
        /// <param name="flexItemId">核算项目Id</param>
        /// <param name="flexItemMasterId">核算项目主表Id</param>
        /// <returns>业务对象动态属性集合</returns>
        List<DynamicObject> GetInUseItemPropertyInfo(Context ctx, BusinessInfo info, RelatedFlexGroupField field, DynamicObject obj, string filter, out int flexItemId, out int flexItemMasterId);

        /// <summary>
        /// 获取核算项目分组核算维度顺序
        /// </summary>
        /// <param name = "ctx" ></param>
        /// <param name = "flextItemGrpId" >核算项目类型ID</param>
        /// <returns>维度顺序，根据维度标识拼接的结果 示例物料明细的维度，“dept.Id+work.Id+sup.Id”</returns>
        List<string> GetAcctFlexOrder(Context ctx, int flextItemGrpId);

        /// <summary>
        /// 清理话务，辅助属性脏数据
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ClearDirtyFlexData(Context ctx);

        /// <summary>
        /// 获取系统参数中辅助属性最多个数
        /// <param name="ctx">上下文信息</param>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int GetSysProfileFlexCount(Context ctx);

        /// <summary>
        /// 修改系统参数中辅助属性个数
        /// <param name="ctx">上下文信息</param>
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateSysProfileFlexCount(Context ctx, int iFlexCount);

        /// <summary>
        /// 核算项目是否启用
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="field">动态表单元素扩展属性分组字段接口</param>
        /// <param name="baseDataId">基础资料内码</param>
        /// <returns>返回辅助属性分组是否启用</returns>
        bool IsFlexEnabled(Context ctx, RelatedFlexGroupField field, string baseDataId);

        /// <summary>
        /// 获取物料申请单中的辅助属性启用状态
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="auxPtyId">辅助属性类别ID</param>
        /// <param name="orgId"></param>
        /// <returns></returns>
        bool MaterialIsOpenAuxProperty(Context ctx, string auxPtyId, string orgId);

        /// <summary>
        /// 获取物料详情中的辅助属性启用状态
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="auxPtyId">辅助属性类别ID</param>
        /// <returns>true 物料详情中辅助属性启用</returns>
        bool ItemDetailIsOpenAuxProperty(Context ctx, string auxPtyId);


        /// <summary>
        /// 获取“辅助属性”正在被使用的辅助属性
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="info">元数据对象</param>
        /// <param name="field"> 动态表单元素扩展属性分组字段接口 </param>
        /// <param name="obj"> 动态对象 </param>
        /// <param name="filter">过滤条件</param>
        /// <param name="flexItemId">辅助属性类别Id</param>
        /// <param name="flexItemMasterId">辅助属性类别主表Id</param>
        /// <returns>业务对象动态属性集合</returns>
        List<DynamicObject> GetInUseAuxPropertyInfo(Context ctx, BusinessInfo info, RelatedFlexGroupField field,
                                                    DynamicObject obj, string filter, out int flexItemId,
                                                    out int flexItemMasterId);

        /// <summary>
        /// This overload takes the base data master id directly instead of metadata, field and
        /// object, and returns no type ids. Unlike the WCF operations in this contract it has no
        /// OperationContract attribute, so WCF does not expose it and only in-process callers can
        /// reach it. filter is optional, so callers may omit it.
        /// </summary>
        List<DynamicObject> GetInUseAuxPropertyInfo(Context ctx, string baseDataMasterId, string filter = "");

        /// <summary>
        /// 组织启用了辅助属性相关参数
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="auxPtyId">辅助属性类别ID</param>
        /// <returns>true 启用了辅助属性相关参数</returns>
        bool OrgIsOpenAuxProperty(Context ctx, string auxPtyId);

        /// <summary>
        /// 获取物料辅助属性中的可用属性值集合
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialId"></param>
        /// <param name="cond"></param>
        /// <returns></returns>
        DynamicObjectCollection GetAuxPtyValueDefInfo(Context ctx, string materialId, string cond);

        /// <summary>
        /// 物料辅助属性中的可用属性值集合控制
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialId"></param>
        /// <param name="cond"></param>
        /// <returns></returns>
        bool GetComControlIsEnabled(Context ctx, string materialId, string cond);

        /// <summary>
        /// 检查数据是否可用，用于核算项目数据类型选择为数据范围，数据来源为动态数据时，检查动态数据是否可用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="flexNumber"></param>
        /// <param name="valueType"></param>
        /// <param name="valueSource"></param>
        /// <param name="validId">可用数据的ID集合</param>
        /// <returns></returns>
        bool CheckDataInSourceDataIsAvailable(Context ctx, string flexNumber, string valueType,
                                              string valueSource, string validId);

        /// <summary>
        /// 根据组织ID获取辅助属性
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId"></param>
        /// <returns></returns>
        DataTable GetAuxProperty(Context ctx, long orgId);

        /// <summary>
        /// Takes a list of aux property value ids and a single aux property id, and answers with
        /// one bool for the whole list rather than one result per value id. It has no
        /// OperationContract attribute, so it is not exposed over WCF and is reachable only through
        /// an in-process implementation of this interface.
        /// </summary>
        bool IsUseAuxPropertyBill(Context ctx, List<string> auxPtyValueIds, string auxPropertyId);

        /// <summary>
        /// 根据formId获取数据对象
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formId"></param>
        /// <returns></returns>
        DynamicObject GetDataBaseObjectByFormId(Context ctx, string formId);

        /// <summary>
        /// 更加基础资料Id获取数据对象
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lookUpObjectId"></param>
        /// <returns></returns>
        DynamicObject GetDataBaseObjectInfo(Context ctx, string lookUpObjectId);

        /// <summary>
        /// 根据obj实体获取对应的数据对象
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="obj"></param>
        /// <param name="orgId"></param>
        /// <param name="isUsed"></param>
        /// <returns></returns>
        List<DynamicObject> GetDataBaseObjectListInfo(Context ctx, DynamicObject obj, string orgId, bool isUsed);

        /// <summary>
        /// 根据关联基础资料获取辅助资料数据对象
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lookUpObjectId"></param>
        /// <param name="isUsed"></param>
        /// <returns></returns>
        List<DynamicObject> GetAssistantObjectListInfo(Context ctx, string lookUpObjectId, bool isUsed);

        /// <summary>
        /// 获取物料已启用辅助属性
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialId"></param>
        /// <returns></returns>
        List<DynamicObject> GetMaterialAuxPtyInfo(Context ctx, string materialId);

        /// <summary>
        /// 获取核算项目值对象辅助属性类别
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="flexNumber"></param>
        /// <returns></returns>
        DynamicObject GetAuxPtyProperty(Context ctx, string flexNumber);

        /// <summary>
        /// 获取物料是使用的辅助属性
        /// 1.遍历要返回辅助属性值的字段集合
        /// 2.用辅助属性的编码（不含前缀）匹配已启用的辅助属性类别，得到匹配的辅助属性类别集合
        ///   a.如果匹配到的辅助属性类别集合没有结果，说明启用的辅助属性类型中没有与需要返回辅助属性值的字段相对应的，返回该要返回辅助属性值的字段
        ///   b.如果匹配到的辅助属性类别集合有结果，把匹配到的辅助属性类别集合从启用的辅助属性类别集合中移除
        /// 3.把返回的属性字段根据辅助属性类别分组
        /// 4.遍历分组后的辅助属性类别集合，查询BOS_FLEXITEMSORTINFO表中对应辅助属性类别在参与笛卡尔运算的属性字段和对应业务字段
        /// 5.返回笛卡尔运算结果
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="fieldList">要返回辅助属性值的字段集合</param>
        /// <param name="materialId">物料ID</param>
        /// <param name="baseObjData">查询出来的辅助属性对应的基础资料</param>
        /// <param name="assistObjData">查询出来的辅助属性对应的辅助资料</param>
        /// <returns></returns>
        List<DynamicObject> GetMaterialDescartesInfo(Context ctx, List<Field> fieldList,
                                                     string materialId, out List<DynamicObject> baseObjData,
                                                     out List<DynamicObject> assistObjData);


        /// <summary>
        /// 获取物料辅助属性值
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="mtrlId">物料ID</param>
        /// <param name="auxPtyId">辅助属性类型ID</param>
        /// <returns></returns>
        DynamicObjectCollection GetMaterialAuxValue(Context ctx, long mtrlId, long auxPtyId);

        /// <summary>
        /// 修改辅助属性状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="masterId">物料ID</param>
        /// <param name="auxPtyId">辅助属性类别id</param>
        /// <param name="status">状态</param>
        /// <returns>true 成功</returns>
        bool UpdataAuxSetStatus(Context ctx, long masterId, long auxPtyId, bool status);

        /// <summary>
        /// 修改辅助属性状态
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="auxPtyId">辅助属性类型id</param>
        /// <param name="status">状态</param>
        /// <param name="masterIds">物料ID</param>
        /// <returns>true 成功</returns>
        bool UpdataAuxSetStatus(Context ctx, long auxPtyId, bool status, List<long> masterIds);
        /// <summary>
        /// 获取物料上已使用的辅助资料
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstFlexId">辅助属性值内码</param>
        /// <returns></returns>
        DynamicObjectCollection GetFlexsItemDetail(Context ctx, List<long> lstFlexId);

        /// <summary>
        /// 获取满足条件的附属资料Id
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lookUpField"></param>
        /// <param name="flexValueObj"></param>
        /// <param name="flexNumber">辅助属性类别编码</param>
        /// <param name="flexFieldElement"></param>
        /// <param name="relateBaseDataId">基础资料Id</param>
        /// <returns></returns>
        string GetAuxPtyFilter(Context ctx, ILookUpField lookUpField, DynamicObject flexValueObj, string flexNumber,
                               RelatedFlexGroupField flexFieldElement, long relateBaseDataId);

        /// <summary>
        /// 仓位是否启用核算项目
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="valueId">核算项目值</param>
        /// <returns></returns>
        bool StockIsOpenFlexValue(Context ctx, string valueId);

        /// <summary>
        /// 获取核算项目单个或多个正在被使用的核算项目
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="info">元数据</param>
        /// <param name="field"> 核算项目扩展属性分组字段 </param>
        /// <param name="obj"> 动态对象 </param>
        /// <param name="filter">过滤条件</param>
        /// <param name="flexItemId">核算项目类型Id</param>
        /// <param name="flexItemMasterId">核算项目类型主表Id</param>
        /// <returns>业务对象动态属性集合</returns>
        List<DynamicObject> GetInUseFlexValueInfo(Context ctx, BusinessInfo info, RelatedFlexGroupField field,
                                                  DynamicObject obj, string filter, out int flexItemId,
                                                  out int flexItemMasterId);

        /// <summary>
        /// 判断仓位是否正在被使用
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="valueId">核算项目值</param>
        /// <returns></returns>
        bool StockLocValueIsUse(Context ctx, string valueId);

        /// <summary>
        /// 判断仓位是否正在被某单据使用
        /// </summary>
        /// <param name="ctx">上下文信息</param>
        /// <param name="stockId">仓位资料id</param>
        /// <param name="flexId">核算维度id</param>
        /// <param name="flexentryId">核算项目数值</param>
        /// <returns></returns>
        bool StockLocValueIsUseByBill(Context ctx, long stockId, long flexId, long flexentryId);

        /// <summary>
        /// Has the same parameters and out pair as GetInUseFlexValueInfo and
        /// GetInUseItemPropertyInfo, so callers can swap between them. C# requires an
        /// implementation to assign both flexItemId and flexItemMasterId on every normal return,
        /// including when the returned list is empty, so callers always receive values for both. It
        /// has no OperationContract attribute, so WCF does not expose it.
        /// </summary>
        List<DynamicObject> GetInUseFlexGradeItemInfo(Context ctx, BusinessInfo info, RelatedFlexGroupField field,
                                                      DynamicObject obj,
                                                      string filter, out int flexItemId, out int flexItemMasterId);

        /// <summary>
        /// 判断两个辅助属性编码反射字段下的数据是否相同
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="srcAuxProp">辅助属性编码反射字段下的源数据</param>
        /// <param name="tgtAuxProp">辅助属性编码反射字段下的目标数据</param>
        /// <returns>是否相同</returns>
        bool AuxPropEquals(Context ctx, DynamicObject srcAuxProp, DynamicObject tgtAuxProp);

        /// <summary>
        /// 计划业务组织独立下的这两个辅助属性编码反射字段下
        /// 特殊的辅助资料比较规则就在此方法中增加对应的处理逻辑
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="srcAuxProp">辅助属性编码反射字段下的源数据</param>
        /// <param name="tgtAuxProp">辅助属性编码反射字段下的目标数据</param>
        /// <param name="materialId">物料内码</param>
        /// <returns>是否相同</returns>
        bool AuxPropEqualsEPlan(Context ctx, DynamicObject srcAuxProp, DynamicObject tgtAuxProp, long materialId);

        /// <summary>
        /// 构建辅助属性描述
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="auxPropDatas">辅助属性数据集合</param>
        /// <param name="lstFlexID">辅助属性ID 集合</param>
        /// <param name="strFlexKey">辅助属性标识</param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        string CreateAuxPropData(Context ctx, Dictionary<long, DynamicObject> auxPropDatas, IList<long> lstFlexID, string strFlexKey, int type);
    }
}
