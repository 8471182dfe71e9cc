/*
 * Declares one remote operation that recalculates credit information for a single bill, given its
 * form id, bill id and a list of old entry ids.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts.SCM
{
    public interface ISCMCREServiceForBD
    {
        /// <summary>
        /// 根据单据ID重新计算信用信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ReBuildCreditDataByBill(Context ctx, string formId, long billId, List<long> oldEntryIds);
    }
}
