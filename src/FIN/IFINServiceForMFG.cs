/*
 * Manufacturing-facing finance contract, marked [ServiceContract] so its three [OperationContract]
 * members are callable over WCF and can raise a typed ServiceFault. The inputs are split rows,
 * extended data entities, and a map of ids to new dates; the date update returns a list of ids.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.FIN
{
    [ServiceContract]
    [RpcServiceError]
    public interface IFINServiceForMFG
    {
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CreateInPutQtyAfterSplitRow(Context ctx, List<DynamicObject> splitRows, DynamicObject splitObj, string formId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void CostBusinessObjectGeneratedForSubReq(Context ctx, ExtendedDataEntity[] extendedDataEnties);

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<long> UpdateOrderDate(Context ctx, string formId, Dictionary<long, DateTime> newObj);
        }
}
