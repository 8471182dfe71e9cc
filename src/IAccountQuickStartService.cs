using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.JSON;
using Kingdee.BOS.Rpc;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 财务快速上线服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceErrorAttribute]
    public interface IAccountQuickStartService
    {

        /// <summary>
        /// 获取已起用模块
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetUsingModule(Context ctx);
        /// <summary>
        /// 获取当前会计年和会计期间
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetAcctYearAndPeriod(Context ctx, long accountBook = 0, long accountCalendar = 0);
        /// <summary>
        /// 设置AP启用日期
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult SetAPStartTime(Context ctx, List<Dictionary<string, object>> orgInfoList, string sCategory);
        /// <summary>
        /// 设置CN启用日期
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult SetCNStartTime(Context ctx, Dictionary<long, DateTime> orgInfoList, string sCategory, string sysStartDateKey);
        /// <summary>
        /// 设置FA启用日期
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SetFAStartTime(Context ctx, List<JSONObject> objs);
        /// <summary>
        /// 设置ER启用日期
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult SetERStartTime(Context ctx, List<Dictionary<string, object>> orgInfoList, IOperationResult operationResult);
        /// <summary>
        /// 设置STK启用日期
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool SetSTKStartTime(Context ctx, Dictionary<long, DateTime> dctOrg);
        /// <summary>
        /// 设置HS启用日期
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool SetHSStartTime(Context ctx, Dictionary<string, object> param);
    }
}
