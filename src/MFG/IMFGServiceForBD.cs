/*
 * Manufacturing service contract used by base data. It holds mostly serial-number lookups for
 * production orders, picking, feeding and returns, plus unit conversion, base-data reference
 * checks and BOM id lookups. Only members that carry [OperationContract] are WCF operations; the
 * rest are ordinary interface methods reachable in-process. Most lookups take a list of entry ids
 * and return DynamicObjectCollection rows.
 */
using System;
using System.Collections.Generic;
using Kingdee.BOS;
using Kingdee.BOS.Core.Base.Object;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.BD;
using Kingdee.K3.Core.MFG.Common;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.MFG
{
        /// <summary>
        /// [ServiceContract] has no Name or Namespace arguments here, so WCF derives the contract
        /// name from the interface name.
        /// </summary>
        [ServiceContract]
        public interface IMFGServiceForBD
        {
        /// <summary>
        /// This overload adds an instockType string. Neither overload has [OperationContract], so
        /// the shared name does not reach the WCF contract.
        /// </summary>
        DynamicObjectCollection GetMoRptToInStkSNInfo(Context ctx, List<long> entryIds, string instockType);

        DynamicObjectCollection GetMoRptToInStkSNInfo(Context ctx, List<long> entryIds);

        DynamicObjectCollection GetMoToInStkSNInfo(Context ctx, List<long> entryIds);

        /// <summary>
        /// Takes three lists at once, of material ids, organisation ids and status strings, instead
        /// of single values.
        /// </summary>
        DynamicObjectCollection GetSerialNosByMtrl(Context ctx, List<long> materialId, List<long> orgId, List<string> stackStatus);

        /// <summary>
        /// Returns one string per production order id, keyed by that id. The result therefore
        /// cannot hold two entries for the same id.
        /// </summary>
        Dictionary<long, string> GetMoTypeByMoId(Context ctx, List<long> moIds);

        /// <summary>
        /// 根据物料ID获取序列号
        /// </summary>
        DynamicObjectCollection GetMoRptSerialNosByMtrl(Context ctx, long materialId);

        /// <summary>
        /// 根据物料ID获取序列号
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetMoSerialNosByMtrl(Context ctx, long materialId);

        /// <summary>
        /// Exposed over WCF, unlike most of the neighbouring serial lookups.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetMoSNInfo(Context ctx, List<long> entryIds);

        TaskProgressItem GetTaskProgressItemById(Context ctx, string taskId);

        DynamicObjectCollection GetPickMtrlSerialInfo(Context ctx, List<long> entryId);

        DynamicObjectCollection GetFeedMtrlSerialInfo(Context ctx, List<long> entryId);

        DynamicObjectCollection GetSubPickMtrlSerialInfo(Context ctx, List<long> entryId);

        DynamicObjectCollection GetSubFeedMtrlSerialInfo(Context ctx, List<long> entryId);

        DynamicObjectCollection GetReturnMtrlSerialInfo(Context ctx, List<long> moEntryId);

        DynamicObjectCollection GetSubReturnMtrlSerialInfo(Context ctx, List<long> subEntryId);

        /// <summary>
        /// Returns IEnumerable&lt;DynamicObject&gt; rather than a collection, so the sequence may
        /// be produced lazily. Enumerate it once or materialise it.
        /// </summary>
        IEnumerable<DynamicObject> GetReturnMtrlStkAppSNInfo(Context ctx, List<long> entryIds);

        DynamicObjectCollection GetReturnMtrlStkAppValidateSnInfo(Context ctx, List<long> entryIds);

        DynamicObjectCollection GetReturnMtrlAppSerialNosByMtrl(Context ctx, long materialId);

        DynamicObjectCollection GetPickMtrlUnAppSerialInfo(Context ctx, List<long> srcEntryId);

        DynamicObjectCollection GetFeedMtrlUnAppSerialInfo(Context ctx, List<long> srcEntryId);

        /// <summary>
        /// Keyed by the rate key strings the caller supplies, so each conversion is found again
        /// under the caller's own key.
        /// </summary>
        Dictionary<string, UnitConvert> GetUnitConvertRates(Context ctx, List<string> lstRateKeys);

        IEnumerable<DynamicObject> GetSubRtnMtrlAppSNInfo(Context ctx, List<long> entryIds);

        DynamicObjectCollection GetSubRtnMtrlAppSerialNosByMtrl(Context ctx, long materialId);

        DynamicObjectCollection GetSubPickMtrlUnAppSerialInfo(Context ctx, List<long> srcEntryId);

        DynamicObjectCollection GetSubFeedMtrlUnAppSerialInfo(Context ctx, List<long> srcEntryId);


        /// <summary>
        /// 获取存在的数据
        /// </summary>
        /// <param name="ctx">上下文</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<BaseDataRefResult> GetExitsDataRefResults(Context ctx, string baseDataFromId, List<BaseDataRefItem> datas, object id, Type pkType, int resultCount);

        /// <summary>
        /// 获取所有存在的数据
        /// </summary>
        /// <param name="ctx">上下文</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<BaseDataRefResult> GetAllExitsDataRefResults(Context ctx, string baseDataFromId, List<BaseDataRefItem> datas, object id, Type pkType);

        /// <summary>
        /// Generic methods cannot be WCF operations, so this member is callable in-process only.
        /// </summary>
        List<BaseDataRefResult> GetExitsDataRefResults<T>(Context ctx, string baseDataFromId, List<BaseDataRefItem> datas, IEnumerable<T> ids, Type pkType);

        /// <summary>
        /// 获取BaseData引用关系
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="baseDataFromId">基础资料单据ID</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<BaseDataRefItem> GetBaseDataRefItem(Context ctx, string baseDataFromId, List<ObjectTypeRef> needToCheckItems = null);

        /// <summary>
        /// Single-material check. Its dictionary overload below is exposed under an operation name
        /// of its own.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool CheckRefItemsIsNeedWarm(Context ctx, string formId, long materialId);

        /// <summary>
        /// Input and result share the same shape, long to list of strings, so one round trip covers
        /// many keys.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract(Name = "CheckRefItemsIsNeedWarmBatch")]
        Dictionary<long, List<string>> CheckRefItemsIsNeedWarm(Context ctx, Dictionary<long, List<string>> checkInfo);

        /// <summary>
        /// Virtual and non-virtual material ids arrive in two separate lists, so the caller must
        /// make that split beforehand.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateSkipBatch(Context ctx, List<long> virMtrlIds, List<long> nonVirMtrlIds);
        /// <summary>
        /// Keyed by material id with one use-organisation id per entry, so a single call cannot
        /// pair one material with two organisations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetBomIdByMtrlAndUseOrgIds(Context ctx, Dictionary<long,long> dicMtrlAndUseOrgIds);
    }
}
