using Kingdee.BOS;
using Kingdee.BOS.Core;
using Kingdee.BOS.Core.NetworkCtrl;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Orm.Metadata.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.BD;
using Kingdee.K3.Core.BD.Enums;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 描述：物料RPC服务接口
    /// </summary>
    [RpcServiceError()]
    [ServiceContract]
    public interface IMaterialService
    {
        /// <summary>
        /// 【无缓存】获取物料分组信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="parGroupID">父级物料组内码</param>
        /// <param name="level">获取级数，默认获取所有子级</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Dictionary<string, string>> GetSubMaterialGroups(Context ctx, string parGroupID, int level = 0);

        /// <summary>
        /// 更新物料的单位换算率
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="tableItem"></param>
        /// <returns></returns>
        bool UpdateUnitRate(Context ctx, List<UpdateUnitRateItem> tableItem);

        /// <summary>
        /// 更新（物料库）物料的单位换算率
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="mtrlIds">物料Id 如果为null或者count=0 则更新所有物料的换算率</param>
        /// <param name="unitFilter">换算率小于0.01 or 换算率大于9 999 999.00的寄存单位Id列表  如果为null或者count=0则处理所有换算率不满足范围的寄存单位</param>
        void UpdateUnitRateBatch(Context ctx, List<long> mtrlIds = null, List<long> unitFilter = null);

        /// <summary>
        /// 更新(物料库)物料的单位换算
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="modifiedUnitMtrlLst"></param>
        void UpdateUnitRateBatch(Context ctx, Dictionary<string, List<long>> modifiedUnitMtrlLst);

        /// <summary>
        /// 更新（仓存物料辅助属性关系表）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="mtrlIds">物料Id 如果为null或者count=0 则更新所有物料的换算率</param>
        void UpdateAlloMtrlAuxRelation(Context ctx, List<long> mtrlIds);

        /// <summary>
        /// 判断物料是否启用缺料管理
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="mtrlId"></param>
        /// <returns></returns>
        bool GetMtrlStockInvpty(Context ctx, long mtrlId, Enu_MtrlInvpty invpty, Enu_MtrlInvptyEnableType invptyType);

        /// <summary>
        /// 返回物料ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="mtrlId"></param>
        /// <returns></returns>
        DynamicObjectCollection GetMtrlId(Context ctx, long mtrlId);

        /// <summary>
        /// 获取物料的批号控制的级别：ForceControl-强制，SelectControl-选择,NoControl-不控制,CreateControl-建单时控制
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="mtrlId">物料Id</param>
        /// <returns></returns>
        string GetMtrlBatchLevel(Context ctx, long mtrlId);


        /// <summary>
        /// 获取物料主文件id和使用组织Id
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialId"></param>
        /// <returns>long[0]-主组织内码,long[1]-使用组织内码</returns>
        long[] GetMaterialMasterAndUserOrgId(Context ctx, long materialId);

        /// <summary>
        /// 获取物料主文件id和使用组织Id
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstMaterialId"></param>
        /// <returns>long[0]-主组织内码,long[1]-使用组织内码</returns>
        List<long[]> GetMaterialMasterAndUserOrgId(Context ctx, List<Int64> lstMaterialId);

        /// <summary>
        /// 获取物料生产备料的初始化设置项
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="mtrlId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject GetMtrlProduceStock(Context ctx, long mtrlId);
      

        /// <summary>
        /// 校验物料的辅助属性是否存在于正确的辅助属性档案中
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialId">物料id</param>
        /// <param name="auxPropId"> 辅助属性id</param>
        /// <returns>辅助辅助属性是否正确</returns>
        bool IsExistsMaterialAuxValue(Context ctx,long materialId,long auxPropId);

        /// <summary>
        /// 校验物料的多选辅助属性是否存在于正确的辅助属性档案中
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialId">物料id</param>
        /// <param name="auxPropId"> 辅助属性id</param>
        /// <param name="auxValue">辅助属性值</param>
        /// <returns>辅助辅助属性是否正确</returns>
        bool IsExistsMaterialAuxComValue(Context ctx, long materialId, long auxPropId,string auxValue = null);

        /// <summary>
        /// 检查物料编码是否已存在
        /// </summary>
        /// <param name="ctx">ctx</param>
        /// <param name="materialKey">物料编码参数，修改操作时需要传入</param>
        /// <returns>false:物料编码没有重复，true:已存在相同的物料编码</returns>
        /// <remarks>修改操作时，materialKey为必填项</remarks>
        bool IsExistsMaterialNumber(Context ctx, MaterialKeyParameter materialKey);

        /// <summary>
        /// 判断物料名称是否存在：存在返回另一个ID，不存在返回-1
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="localId">本身Id</param>
        /// <param name="name"></param>
        /// <param name="mastrId"></param>
        /// <returns></returns>
        int IsExistsMaterialName(Context ctx, long localId, String name, long mastrId);

        /// <summary>
        /// 更新物料清单（组织间共用）的子项物料是否需求属性
        /// </summary>
        void UpdateBOMChildMtrlMRPRun(Context ctx, List<long> mtrlIds, bool val);

        /// <summary>
        /// 校验重复的参数
        /// </summary>
        /// <returns>0:没有重复，正其他为重复值ID</returns>
        int RepeatParamCheck(Context ctx, long localId, String name, String specification, String memonicCode, long mastrId, int paraCheck);

        /// <summary>
        /// 校验重复的参数
        /// </summary>
        /// <returns>0:没有重复，正其他为重复值ID</returns>
        int NewRepeatParamCheck(Context ctx, long localId, String name, String specification, String memonicCode, long mastrId, int paraCheck);

        

        /// <summary>
        /// 用于在服务端业务中判断任意主数据是否修改
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="dataEntities">主数据集合。可以从AbstractValidator.BusinessDataEntities或者DataEntities属性获取</param>
        /// <param name="dt">表示主数据的DynamicObjectType信息</param>
        /// <param name="key">表示页面中的标识。可以从AbstractValidator.FormOperation.OperationNumber属性获取</param>
        bool IsModify(Context ctx, IEnumerable<DynamicObject> dataEntities, DynamicObjectType dt, String key);

        /// <summary>
        /// 根据物料ID获取组织间共用的物料ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialId"></param>
        /// <returns></returns>
        List<long> GetSameMainMaterialUseOrgIds(Context ctx, long materialId);

        /// <summary>
        /// 取物料的缺省仓库
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="useOrgId"></param>
        /// <param name="materialId"></param>
        /// <returns></returns>
        DynamicObject GetDefaultMaterialStock(Context ctx, long useOrgId, long materialId);

        /// <summary>
        /// 同步仓库物料的安全库存单位(物料库)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="modifiedMtrls">使用主组织共用的物料是会有多个组织</param>
        void UpdateStockUnit(Context ctx, IEnumerable<DynamicObject> modifiedMtrls);

        /// <summary>
        /// 更新（仓存物料辅助属性关系表）--主要更新安全库存单位、仓存单位
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="modifiedMtrls"></param>
        void UpdateSafeStockUnit(Context ctx, IEnumerable<DynamicObject> modifiedMtrls);

        /// <summary>
        /// 更新（仓存物料辅助属性关系表）_主要修改安全存量上下限
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="modifiedDatas"></param>
        void UpdateSafeStockQty(Context ctx, IEnumerable<DynamicObject> modifiedDatas);

        /// <summary>
        /// 单据类型控制策略(模式匹配)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="createOrgId"></param>
        /// <param name="targetOrgId"></param>
        /// <param name="fieldKey"></param>
        /// <param name="formId"></param>
        bool IsBDCtrlPolicyLock(Context ctx, long createOrgId, long targetOrgId, string fieldKey, string formId = "BD_MATERIAL");

        /// <summary>
        /// 根据物料分类查询单据类型
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dyObj"></param>
        void UpdateMaterialBillTypes(Context ctx,List<ExtendedDataEntity> dyObj);

        /// <summary>
        /// 根据使用组织的Id和物料的MasterId查询物料信息
        /// </summary>
        /// <param name="ctx"></param>
        /// 
        /// <param name="dicMasterIdToUseOrgIds">键为物料的MasterId,值为使用组织Id  其中的使用组织字段(列表Count大于等于1，如果列表Count等于0,则表示所有的都使用的缓存中的MasterId对应的UseOrgId列表)</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetMaterialByUseOrgIdAndMasterId(Context ctx, Dictionary<long ,List<long>> dicMasterIdToUseOrgIds);

        /// <summary>
        /// 获取物料图像-byte[]
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="createOrgId">创建者组织内码</param>
        /// <param name="useOrgId">物料使用组织内码</param>
        /// <param name="msterId">物料MaterialMaster的内码（唯一标识物料）</param>
        /// <param name="imageIsNull">是否获取没有图片的物料的图像数据</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        byte[] GetMaterialImageByteData(Context ctx, long createOrgId, long useOrgId, long msterId ,bool imageIsNull);

        /// <summary>
        /// 获取分组汇总库存信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lstMaterialId"></param>
        /// <param name="lstMaterialUserOrgId"></param>
        /// <returns></returns>
        DynamicObjectCollection GetInventoryCount(Context ctx, List<long> lstMaterialId, List<long> lstMaterialUserOrgId);

        /// <summary>
        /// Returns a collection for the given material ids. Unlike the GetSubMaterialGroups,
        /// GetMaterialProduceStock and GetMaterialImageByteData operations, it has no
        /// OperationContract, so WCF does not expose it over the service channel and it can only be
        /// called in-process through the interface. An empty or null id list has no defined result
        /// here, so callers should not rely on one.
        /// </summary>
        DynamicObjectCollection GetUseOrgIDAndMatNumber(Context ctx, List<long> lstMaterialId);

        /// <summary>
        /// 调用WebService的方法
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="url">http请求地址</param>
        /// <param name="classname">请求类</param>
        /// <param name="methodname">请求方法</param>
        /// <param name="args">请求参数</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        object InvokeWebService(Context ctx, string url, string classname, string methodname, object[] args);

        /// <summary>
        /// 获取配置关系(单据分录--Value Formula得到))
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns> key:表单(formId)  value 需要返回的物料列表(ID)</returns>
        Dictionary<long, List<string>> GetSuiteCondition(Context ctx, List<long> materialIdLst);

        /// <summary>
        /// 来自销售组织(变更)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sSalGroupId">主组织Id</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SynMaterialGroupToSalGroup(Context ctx, string sSalGroupId);

        /// <summary>
        /// 通过物料ids返回仓库列表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialIds">物料id列表</param>
        /// <returns>仓库列表</returns>
        List<DynamicObject> GetStockByMaterialIds(Context ctx, long[] materialIds);

        /// <summary>
        /// 通过物料ids返回仓库列表（带仓库适用组织）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialIds">物料id列表</param>
        /// <returns>仓库列表</returns>
        List<DynamicObject> GetStockByMaterialIdsWithNoUseOrg(Context ctx, long[] materialIds);

        /// <summary>
        /// 通过物料ids和工厂查询仓库信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialIds">物料id列表</param>
        /// <returns>仓库列表</returns>
        List<DynamicObject> GetNoStockByMaterialIdsWithMasterId(Context ctx, long[] materialIds);

        /// <summary>
        /// 批量获取物料累计提前期
        /// </summary>
        /// <param name="lstMaterialId">物料内码列表</param>
        /// <returns>键为物料内码，值为物料累计提前期</returns>
        Dictionary<long, decimal> GetMaterialAccuLeadTime(Context ctx, List<long> lstMaterialId);

        /// <summary>
        /// 集中控制用户登记网控记录，主要用于全面预算开启的情况下序时簿界面，对选中的记录，必须登记网控记录，
        /// 无论用户设置网控规则没有，利于后期集中控制的记录批量关闭，防止反复更换界面时引起NC只需要一次性处理。
        /// 该接口进行NC登记，并返回NC登记结果
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="operationKey">登记NC单据key</param>
        /// <param name="operationName">登记NC单据name</param>
        /// <param name="bomIds">单据id列表</param>
        /// <param name="networkCtrlResults">登记NC处理结果</param>
        /// <returns>返回锁定失败无法批量登记网控对象id</returns>
        List<long> StartNetworkCtrl(Context ctx, string operationKey,string operationName, List<long> bomIds,
            out List<NetworkCtrlResult> networkCtrlResults);

        /// <summary>
        /// 集中控制用户提交登记网控记录，用于全面预算界面批量登记NC记录，该操作为方面，先登记NC记录，后续流程才会通过全面预算预占满足条件，无需反复开关网控
        ///主要用于全面预算开启的情况下序时簿界面，对选中的记录，必须登记网控记录，
        ///无论用户设置网控规则没有，利于后期集中控制的记录批量关闭，防止反复更换界面时引起NC只需要一次性处理。
        ///该接口进行NC登记后续提交操作，真正提交到数据库中。
        ///该方法必须先调用StartNetworkCtrl，然后在调用该方法
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="networkCtrlResults">登记NC处理结果</param>
        /// <returns></returns>

        void CommitNetworkCtrl(Context ctx, List<NetworkCtrlResult> networkCtrlResults);

        /// <summary>
        /// 获取业务操作禁止调用接口
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="createOrgIds"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetBDCtrlPolicyForbid(Context ctx, IEnumerable<long> createOrgIds);

        /// <summary>
        /// 校验物料是否存在于bom中
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="mtrlId">物料id</param>
        /// <returns>是否存在于bom中</returns>
        bool ExistInBom(Context ctx, long mtrlId);
    }
}
