/*
 * Declares one remote operation that fetches IOS selling-price data for an accounting system,
 * organization ids and a currency, returning nothing but taking a table name.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts.SCM
{
    public interface IIOSServiceForOther
    {
        /// <summary>
        /// 拿取IOS售价数据
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void GetIOSPriceData(Context ctx, long acctSysId, List<long> lstacctOrgId, long currencyId, string tableName);
    }
}
