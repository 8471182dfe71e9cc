using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts.SCM
{
    /// <summary>
    /// 京东云仓服务
    /// </summary>
    public interface ICPService
    {
        /// <summary>
        /// 设置京东货主 
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SetCPAdminCodeByCustId(Context ctx, string cpAdminCode, long custId);

        /// <summary>
        /// 依据客户编码，查询客户相关数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetCustomerInfoByNumber(Context ctx, string fnumber);
    }
}
