/*
 * Single-operation contract whose one call takes only the Context and reports its outcome as a
 * bool.
 */
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.FIN
{
    public interface ISplitTableUpDateService
    {
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool UpdateSpliteTableManage(Context ctx);

    }
}
