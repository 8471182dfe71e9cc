using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.Mobile.Objects.RiskMonitor;

namespace Kingdee.K3.BD.Contracts.Mobile
{
    /// <summary>
    /// 采购订单生成采购申请,预算数据查询
    /// </summary>
    [ServiceContract]
    public interface IBudgetQueyServiceForBD
    {
        /// <summary>
        /// 获取预算控制的数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="fid"></param>
        /// <param name="formId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<BudgetCtrlCheckData> GetBillCtrlInfo(Context ctx, string fid, string formId);
    }
}
