/*
 * Declares the payment-condition RPC contract: two GetODDate overloads that compare a record
 * against a date, one looked up by form id and record id, the other by entry FID.
 */
using System;
using System.Collections.Generic;
using Kingdee.BOS;
using System.ServiceModel;
using Kingdee.BOS.Rpc;
 
namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 描述：货款设置条件
    /// </summary>
    [RpcServiceError()]
    [ServiceContract]
    public interface IPaySetConditionService
    {
        /// <summary>
        /// Only this overload carries OperationContract, so it alone is exposed as a service
        /// operation; the overload below stays off the contract, which lets both share one name
        /// without setting Name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetODDate(Context ctx, string formId, object Id, DateTime date);
        /// <summary>
        /// 根据FID(分录ID)获取指定日期差
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lFID">分录FID</param>
        /// <param name="sFormID">FormID</param>
        /// <param name="date">比较日期</param>
        /// <returns></returns>
        Dictionary<long, string> GetODDate(Context ctx, long lFID, string sFormID, DateTime date);
    }
}
