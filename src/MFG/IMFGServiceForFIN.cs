/*
 * Manufacturing service contract consumed by finance. It covers forward and backward BOM
 * expansion, highest-version BOM lookup, picked-quantity totals over a date range, default route
 * keys, picked-quantity updates and prior-operation info. Each BOM query takes source rows plus an
 * option object and returns rows; only the backward pair use different option types.
 */
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.MFG.ENG.ParamOption;
using Kingdee.K3.Core.MFG.SFC;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.MFG
{
    public interface IMFGServiceForFIN
    {
        /// <summary>
        /// Same signature as GetBomQueryForwardMemResult but without [OperationContract], so only
        /// in-process callers reach it.
        /// </summary>
        List<DynamicObject> GetBomQueryForwardResult(Context ctx, List<DynamicObject> sourceData, MemBomExpandOption_ForPSV option);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<DynamicObject> GetBomQueryForwardMemResult(Context ctx, List<DynamicObject> sourceData, MemBomExpandOption_ForPSV option);

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<DynamicObject> GetBomQueryBackwardResult(Context ctx, List<DynamicObject> sourceData, BomQueryOption option);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<DynamicObject> GetBomQueryBackwardMemResult(Context ctx, List<DynamicObject> sourceData, MemBomExpandOption option);

        /// <summary>
        /// Each tuple packs three long ids by position, so callers must keep the order the
        /// implementation expects.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        IEnumerable<DynamicObject> GetHightVersionBom(Context ctx, List<Tuple<long, long, long>> masterOrgIds);

        Dictionary<long, decimal> GetBasePickedQty(
            Context ctx,
            string formId,
            List<long> entryIds,
            DateTime beginDate,
            DateTime endDate,
            string ctrlItem);

        /// <summary>
        /// Same parameters as GetBasePickedQty, and neither is a WCF operation. Results are keyed
        /// by entry id, so duplicate ids in entryIds cannot yield two values.
        /// </summary>
        Dictionary<long, decimal> GetMaxBasePickedQty(
            Context ctx,
            string formId,
            List<long> entryIds,
            DateTime beginDate,
            DateTime endDate,
            string ctrlItem);

        /// <summary>
        /// Each input tuple holds three long ids and each result four. The same startDate and
        /// produceType apply to every tuple in the call.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<Tuple<long, long, long, long>> GetDefaultRouteKeys(Context ctx, List<Tuple<long, long, long>> mtrlInfos, DateTime startDate, string produceType);

        /// <summary>
        /// Maps each key to a list of id/quantity pairs. A single isForward flag applies to the
        /// whole batch.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdatePPBOMPicekedQty(Context ctx, string formId, Dictionary<long, List<Tuple<long, decimal>>> dicPPBOMDatas, bool isForward);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<CBOpInfos> GetAllPreOper(Context ctx, List<long> inStockEntryIds, string FormId);
    }
}
