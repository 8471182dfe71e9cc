using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.MFG.ENG.ParamOption;
using Kingdee.K3.Core.MFG.PLN.Reserved;
using Kingdee.K3.Core.MFG.PLN.Reserved.ReserveArgs;
using Kingdee.K3.Core.MFG.PLN.Priority;
using Kingdee.BOS.Core.BusinessFlow.ReserveLogic;
using Kingdee.BOS.Core.List;
using Kingdee.K3.Core.MFG;
using Kingdee.K3.Core.MFG.PRD;
using Kingdee.K3.Core.MFG.PRD.BackFlush;
using Kingdee.K3.Core.MFG.PRD.PickedMtrl;
using Kingdee.K3.Core.MFG.SUB;
using Kingdee.K3.Core.MFG.EnumConst;
using Kingdee.K3.Core.MFG.PLN.ParamOption;

namespace Kingdee.K3.BD.Contracts.MFG
{
	public interface IMFGServiceForSCM
	{
		/// <summary>
		/// 向下需求跟踪查询BOM
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		DynamicObject ExpandBomForward(Context ctx, List<DynamicObject> lstBomOpenSource, MemBomExpandOption option);

		/// <summary>
		/// 清除BOM结构树临时表数据
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="option"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void ClearBomExpandResult(Context ctx, MemBomExpandOption option);

		/// <summary>
		/// 根据级次查询BOM，传入BOMID和版本
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="lstBomId">BOMID</param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		List<DynamicObject> GetBomCobyData(Context ctx, List<long> lstBomId);

		/// <summary>
		/// 委外状态转换
		/// </summary>
		/// <param name="ctx">上下文信息</param>
		/// <param name="subEntryIds">委外申请单分录ID集合</param>
		/// <param name="operation">状态转换操作名</param>
		/// <param name="option">选项信息</param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		IOperationResult SUBStateTransfer(Context ctx, IEnumerable<long> subEntryIds, string operation, OperateOption option);

		/// <summary>
		/// 获取委外倒冲物料接口（合并倒冲物料）
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="filterParam"></param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		List<DynamicObject> GetSubBackFlushItems(Context ctx, SUBBackFlushSearchParam filterParam);

		/// <summary>
		/// 根据工序计划生产bomid查找委外单/委外调整单对应分录内码(不含已作废/已结束的单据)
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="lstPPBomEntityId"></param>
		/// <returns>Fid,FSubReqEntryId</returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		DynamicObjectCollection GetSubEntityIdsByPPBomEntityId(Context ctx, List<long> lstPPBomEntityId);

		/// <summary>
		/// 执行倒冲物料（后台入口）
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="param"></param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		IOperationResult BackFlushMtrl(Context ctx, BackFlushParam param);

		/// <summary>
		/// 删除倒冲数据
		/// </summary>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		IOperationResult DeleteFlushData(Context ctx, List<object> pkIds, string formId);

		/// <summary>
		/// 执行委外退料倒冲
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="param"></param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		IOperationResult SUBBFReturnMtrl(Context ctx, BackFlushParam param);

		/// <summary>
		/// 删除委外退料倒冲
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="pkIds"></param>
		/// <param name="formId"></param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		IOperationResult DeleteBFReturnMtrlData(Context ctx, List<object> pkIds, string formId);

		/// <summary>
		/// 委外用料需求单
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="lstRoEntryIds"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void SUBUpdateConsumeMem(Context ctx, List<long> lstRoEntryIds);

		/// <summary>
		/// 委外在制表
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="lstEntryIds"></param>
		/// <param name="IsPpbomEntryIds"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void SUBUpdateWipMem(Context ctx, List<long> lstEntryIds, bool IsPpbomEntryIds = true);

		/// <summary>
		/// 根据委外需求单的分录ID查询委外领用关系表，根据生产领料数、委外发料数控制领料上限
		/// 领料单及委外领料单检查明细档超发是使用
		/// </summary>
		/// <param name="lstRoEntryId">委外需求单列表</param>
		/// <param name="CtrlItem">控制项</param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		List<PickedMtrlParam> GetBasePickedPcs(Context ctx, List<long> lstRoEntryId, Enums.Enu_ROPMCtrlItem CtrlItem = Enums.Enu_ROPMCtrlItem.UsingQty);

		/// <summary>
		/// 按委外需求单的分录ID查询委外领用关系表，控制委外加工领/发料上限
		/// 委外发料单需使用
		/// </summary>
		/// <param name="ctx">上下文信息</param>
		/// <param name="lstRoEntryId">委外需求单列表</param>
		/// <param name="isSubPickQty">查询标识-是否查询委外累计发料数（true:查询委外发料数）</param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		Dictionary<long, decimal> GetBasePickedQty(Context ctx, List<long> lstRoEntryId, bool isSubPickQty,
			Enums.Enu_ROPMCtrlItem ctrlItem = Enums.Enu_ROPMCtrlItem.UsingQty);

		/// <summary>
		/// 委外供应关系
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="lstRoeId"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void SUBUpdateSupply(Context ctx, List<long> lstRoeId);

		/// <summary>
		/// 委外单的供应商修改,直接刷供应表
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="supplyerId"></param>
		/// <param name="lstReqOrderEntryIds"></param>
		/// <returns></returns>
		int UpdataSupplierId(Context ctx, long supplyerId, List<long> lstReqOrderEntryIds);

		/// <summary>
		/// 需求来源单据发生变化后的事件处理函数.
		/// </summary>
		/// <param name="ctx">上下文.</param>
		/// <param name="bizBillChangeArgs">变化的行信息.</param>
		/// <param name="option">执行选项.</param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		ReserveOperationResult OnBizBillChange(Context ctx, ReserveArgs<ReserveChangeRow> bizBillChangeArgs,
			OperateOption option = null);

		/// <summary>
		/// 需求来源单据发生转换后的处理函数.
		/// </summary>
		/// <param name="ctx">上下文.</param>
		/// <param name="convertArgs">转换主描述.</param>
		/// <param name="option">执行选项.</param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		ReserveOperationResult ReserveLinkOnConvert(Context ctx, ReserveConvertArgs convertArgs, OperateOption option);

		/// <summary>
		/// 刷新优先级级联字段
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="billInfos">BillInfo集合</param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void FlushPrioriytCascade(Context ctx, List<BillInfoWithPrioriyt> billInfos);

		#region 预测bom
		/// <summary>
		/// 展开BOM → PSV专用
		/// </summary>
		/// <param name="ctx">上下文对象</param>
		/// <param name="sourceData">选项对象</param>
		/// <param name="option">选项</param>
		/// <returns>返回展开结果列表</returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		List<DynamicObject> GetBomQueryForwardResult_ForPSV(Context ctx, List<DynamicObject> sourceData
			, MemBomExpandOption_ForPSV option);
		#endregion

		/// <summary>
		/// Returns the work calendar that belongs to owner lFId. iTypeCode states which kind of
		/// owner lFId refers to, so the same id read under a different layer type refers to a
		/// different owner.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		DynamicObject GetWorkCalendarData(Context ctx, long lFId, Enums.Enu_CalendarOwnerLayerType iTypeCode);

		/// <summary>
		/// 批量获取物料的BOM 
		/// 只返回false、false的BOM(指定BOM用途为生产且非禁用状态，并且按照 “审核→使用次优先→创建” 的顺序取第一条BOM  )
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="masterOrgIds"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[Obsolete("己停用，由于BOM表头增加了辅助属性，请调用同名重载方法传入辅助属性，以获得精确的默认BOM，该方法默认以没有辅助属性调用同名重载方法")]
		IEnumerable<DynamicObject> GetDefCfgBoms(Context ctx, Dictionary<long, long> masterOrgIds);

		/// <summary>
		/// 获取默认BOM接口，默认优先级：已过点→已提交→新创建
		/// </summary>
		/// <param name="ctx">上下文</param>
		/// <param name="masterOrgIds">key为物料为物料内码，value为财务组织内码</param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		IEnumerable<DynamicObject> GetDefCfgBoms(Context ctx, List<Tuple<long, long, long>> masterOrgIds);

		/// <summary>
		/// 获取两层配置BOM（上层方法循环后的一个）
		/// 供应链使用，不返回任何提示。
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="bomId"></param>
		/// <param name="standBom">含配置BOM的标准BOM</param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		DynamicObject GetConfigBom(Context ctx, long bomId, out DynamicObject standBom);

		/// <summary>
		/// 获取 默认BOM
		/// 如果有两层配置BOM，则循环到最后一个
		/// </summary>
		/// <param name="ctx">上下文</param>
		/// <param name="materialObj">物料动态对象</param>
		/// <param name="lOrgId">所属组织</param>
		/// <param name="returnTag">返回结果类型：
		///                      0代表返回让供应链找不到默认BOM可以提示用户的BOM，如果供应链层或标准BOM层BOM会达到找不到，那么主BOM应该就返回0，因为主 BOM就是供应链层或标准BOM层BOM
		///                      1代表倒冲返回使用，如果倒冲传入供应链层BOM，则返回BOM引用的标准BOM层的BOM，如果倒冲传入标准BOM层BOM，则返回传入的主BOM层BOM，如果倒冲传入主BOM，则返回0
		///                      2代表研发定义层使用，如果研发定义层传入销售配置BOM，则返回0，如果研发定义层传入标准BOM层，则返回传入的标准BOM层BOM标识；如果传入研发定义层，则返回该BOM引用的标准BOM标识
		/// </param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[Obsolete("己停用，由于BOM表头增加了辅助属性，请调用同名重载方法传入辅助属性，以获得精确的默认BOM，该方法默认以没有辅助属性调用同名重载方法")]
		long GetDefaultBomKey(Context ctx, DynamicObject materialObj, long lOrgId, int returnTag = 0);

		/// <summary>
		/// 获取默认BOM
		/// 如果有两层配置BOM，则循环到最后一个
		/// </summary>
		/// <param name="ctx">上下文</param>
		/// <param name="materialObj">物料动态对象</param>
		/// <param name="lOrgId">所属组织</param>
		/// <param name="auxpropId">辅助属性ID</param>
		/// <param name="returnTag">返回结果类型：
		///                      0代表返回让供应链找不到默认BOM可以提示用户的BOM，如果供应链层或标准BOM层BOM会达到找不到，那么主BOM应该就返回0，因为主 BOM就是供应链层或标准BOM层BOM
		///                      1代表倒冲返回使用，如果倒冲传入供应链层BOM，则返回BOM引用的标准BOM层的BOM，如果倒冲传入标准BOM层BOM，则返回传入的主BOM层BOM，如果倒冲传入主BOM，则返回0
		///                      2代表研发定义层使用，如果研发定义层传入销售配置BOM，则返回0，如果研发定义层传入标准BOM层，则返回传入的标准BOM层BOM标识；如果传入研发定义层，则返回该BOM引用的标准BOM标识
		/// </param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		long GetDefaultBomKey(Context ctx, DynamicObject materialObj, long lOrgId, long auxpropId, int returnTag = 0);

		/// <summary>
		/// 获取 默认BOM
		/// 如果有两层配置BOM，则循环到最后一个
		/// </summary>
		/// <param name="ctx">上下文</param>
		/// <param name="masterId">物料内码</param>
		/// <param name="lOrgId">所属组织</param>
		/// <param name="returnTag">返回结果类型：
		///                      0代表返回让供应链找不到默认BOM可以提示用户的BOM，如果供应链层或标准BOM层BOM会达到找不到，那么主BOM应该就返回0，因为主 BOM就是供应链层或标准BOM层BOM
		///                              1代表倒冲返回使用，如果倒冲传入供应链层BOM，则返回BOM引用的标准BOM层的BOM，如果倒冲传入标准BOM层BOM，则返回传入的主BOM层BOM，如果倒冲传入主BOM，则返回0
		///                              2代表研发定义层使用，如果研发定义层传入销售配置BOM，则返回0，如果研发定义层传入标准BOM层，则返回传入的标准BOM层BOM标识；如果传入研发定义层，则返回该BOM引用的标准BOM标识
		///</param>
		/// <returns></returns>
		[Obsolete("己停用，由于BOM表头增加了辅助属性，请调用同名重载方法传入辅助属性，以获得精确的默认BOM，该方法默认以没有辅助属性调用同名重载方法")]
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		long GetDefaultBomKey(Context ctx, long masterId, long lOrgId, int returnTag = 0);

		/// <summary>
		/// 获取 默认BOM
		/// 如果有两层配置BOM，则循环到最后一个
		/// </summary>
		/// <param name="ctx">上下文</param>
		/// <param name="masterId">物料内码</param>
		/// <param name="lOrgId">所属组织</param>
		/// <param name="auxpropId">辅助属性ID</param>
		/// <param name="returnTag">返回结果类型：
		///                      0代表返回让供应链找不到默认BOM可以提示用户的BOM，如果供应链层或标准BOM层BOM会达到找不到，那么主BOM应该就返回0，因为主 BOM就是供应链层或标准BOM层BOM
		///                      1代表倒冲返回使用，如果倒冲传入供应链层BOM，则返回BOM引用的标准BOM层的BOM，如果倒冲传入标准BOM层BOM，则返回传入的主BOM层BOM，如果倒冲传入主BOM，则返回0
		///                      2代表研发定义层使用，如果研发定义层传入销售配置BOM，则返回0，如果研发定义层传入标准BOM层，则返回传入的标准BOM层BOM标识；如果传入研发定义层，则返回该BOM引用的标准BOM标识
		///</param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		long GetDefaultBomKey(Context ctx, long masterId, long lOrgId, long auxpropId, int returnTag = 0);

		/// <summary>
		/// 获取默认BOM,默认优先级：已过点→已提交→新创建
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="masterId">物料Id</param>
		/// <param name="lOrgId">财务组织ID</param>
		/// <param name="firstBomUse">是否优先使用（0表否 1表是）</param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[Obsolete("己停用，由于BOM表头增加了辅助属性，请调用同名重载方法传入辅助属性，以获得精确的默认BOM，该方法默认以没有辅助属性调用同名重载方法")]
		long GetDefaultBomKey(Context ctx, long masterId, long lOrgId, Enums.Enu_BOMUse firstBomUse);

		/// <summary>
		/// 获取默认BOM,默认优先级：已过点→已提交→新创建
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="masterId">物料Id</param>
		/// <param name="lOrgId">财务组织ID</param>
		/// <param name="auxpropId">辅助属性ID</param>
		/// <param name="firstBomUse">是否优先使用（0表否 1表是）</param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		long GetDefaultBomKey(Context ctx, long masterId, long lOrgId, long auxpropId, Enums.Enu_BOMUse firstBomUse);

		/// <summary>
		/// 获取默认BOM,默认优先级：已过点→已提交→新创建
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="masterId"></param>
		/// <param name="lOrgId"></param>
		/// <param name="auxpropObject"></param>
		/// <param name="firstBomUse"></param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		long GetDefaultBomKey(Context ctx, long masterId, long lOrgId, DynamicObject auxpropObject, Enums.Enu_BOMUse firstBomUse);

		/// <summary>
		/// 以物料内码、所属组织、辅助属性为条件，按过点，有效性，创建时间降序读取BOM的内码(只返回过点的BOM)
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="lMaterialMasterId"></param>
		/// <param name="lOrgId"></param>
		/// <param name="auxpropid"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		List<long> GetApprovedBomIdByOrgId(Context ctx, long lMaterialMasterId, long lOrgId, long auxpropid);

		/// <summary>
		/// 以物料内码、所属组织、辅助属性为条件，按过点，有效性，创建时间降序读取BOM的内码(只返回过点的BOM)
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="lMaterialMasterId"></param>
		/// <param name="lOrgId"></param>
		/// <param name="auxpropData"></param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		List<long> GetApprovedBomIdByOrgId(Context ctx, long lMaterialMasterId, long lOrgId, DynamicObject auxpropData);

		/// <summary>
		/// 以物料内码、所属组织、辅助属性为条件，按过点，有效性，创建时间降序读取BOM的内码，不包括禁用的BOM
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="lMaterialMasterId"></param>
		/// <param name="lOrgId"></param>
		/// <param name="auxpropid"></param>
		/// <param name="isShowApproved"> 是否只能选择已过点的BOM</param>
		/// <param name="isShowUsed"> 是否只能选择使用中的BOM</param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		List<long> GetAllBomIdByAuxProp(Context ctx, long lMaterialMasterId, long lOrgId, long auxpropid,
			bool isShowApproved, bool isShowUsed);

		/// <summary>
		/// 以物料内码、所属组织、辅助属性为条件，按过点，有效性，创建时间降序读取BOM的内码，不包括禁用的BOM
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="lMaterialMasterId"></param>
		/// <param name="lOrgId"></param>
		/// <param name="auxpropData"></param>
		/// <param name="isShowApproved"> 是否只能选择已过点的BOM</param>
		/// <param name="isShowUsed"> 是否只能选择使用中的BOM</param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		List<long> GetAllBomIdByAuxProp(Context ctx, long lMaterialMasterId, long lOrgId, DynamicObject auxpropData,
			bool isShowApproved, bool isShowUsed);

		/// <summary>
		/// 委外单生成调整单
		/// </summary>
		/// <param name="ctx">上下文</param>
		/// <param name="reqOrderId">委外单的内码</param>
		/// <param name="rowId">委外单的行内码</param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void AutoSplitSubReqOrder(Context ctx, long reqOrderId, long rowId);

		/// <summary>
		/// 工作流委外单生成调整单
		/// </summary>
		/// <param name="ctx">上下文</param>
		/// <param name="reqOrderId">委外单的内码</param>
		/// <param name="rowId">委外单的行内码</param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void SplitSubReqOrderForWf(Context ctx, long reqOrderId, long rowId);

		/// <summary>
		/// 更新到生产入库单的full表
		/// </summary>
		/// <param name="ctx">上下文</param>
		/// <param name="instockEntryIds">委外单的内码</param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void UpdateNoStockInQtyInDB(Context ctx, List<long> instockEntryIds);

		/// <summary>
		/// 获取批号主档
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="srcBillFormId"></param>
		/// <param name="srcEntryId"></param>
		/// <param name="selectedRow"></param>
		/// <returns>Item1 批号主档动态数据（唯一）；Item2 失败原因ID</returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		Tuple<List<DynamicObject>, long> GetLotSNRBySrcBillInfo(Context ctx, string srcBillFormId, long srcEntryId,
			ListSelectedRow selectedRow);

		/// <summary>
		/// 委外及委外调整单保存时根据分录ID更新BOM引用情况
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="subReqEntryIds"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void UpdatePpBomInfo(Context ctx, List<long> subReqEntryIds);

		/// <summary>
		/// 弱关系
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="releaseWeakSupplyArgs"></param>
		/// <param name="option"></param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		ReserveOperationResult ReleaseWeakSupply(Context ctx,
			ReserveArgs<ReleaseRowInfo> releaseWeakSupplyArgs, OperateOption option = null);

		/// <summary>
		/// 需求释放
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="releaseLinkArg"></param>
		/// <param name="option"></param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		ReserveOperationResult ReleaseReserveLink(Context ctx,
			ReserveArgs<ReleaseRowInfo> releaseLinkArg, OperateOption option);

		/// <summary>
		/// 需求释放
		/// </summary>
		/// <param name="ctx">上下文</param>
		/// <param name="releaseSupplyArgs">需求关系释放参数</param>
		/// <param name="option">操作选项</param>
		/// <returns>操作结果</returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		ReserveOperationResult ReleaseAllSupply(Context ctx,
			ReserveArgs<ReleaseRowInfo> releaseSupplyArgs, OperateOption option);

		/// <summary>
		/// 工厂日历变更时删除需求链接关系
		/// </summary>
		/// <param name="ctx"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void DeleteAllReserveLink(Context ctx);

		/// <summary>
		/// 搜索销售订单的需求链接关系，查询销售订单关联的计划订单需求链接关系
		/// 需求主描述参考ReserveLinkRow（更新了描述），货物所在仓库从源单取值，供应参考ReserveSupplyRow
		/// </summary>
		/// <param name="ctx">上下文</param>
		/// <param name="demandBillInfo">需求单据描述</param>
		/// <returns>source：ReserveLinkRow主描述 和 ReserveSupplyRow供应描述</returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		Dictionary<long, DynamicObject> GetSORelationLink(Context ctx, IEnumerable<OriBillInfo> demandBillInfo);

		/// <summary>
		/// Takes the entry ids of forecast rows. It carries neither OperationContract nor
		/// FaultContract, so WCF does not expose it as an operation and no ServiceFault is declared
		/// for it.
		/// </summary>
		void EntryClosedControl(Context ctx, List<long> forecastEntryIds);



		#region 远程服务端调用客户端表单方法
		/// <summary>
		/// 根据指定的源表及分录ID，目标表名集合，加载目标表扩展字段
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="efmOption"></param>
		/// <returns></returns>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		IOperationResult LoadCustPropertyByEFM(Context ctx, ExtFieldMapOption efmOption);
		#endregion
	}
}
