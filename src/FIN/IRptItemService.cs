/*
 * Report item service contract. It updates a parent's formula given new and old parent ids, lists
 * custom properties as string/id tuples, finds child item ids from a level code string, and
 * renders formula text.
 */
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.FIN
{
    public interface IRptItemService
    {
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateParentItemFormula(Context ctx, long parentId, long oldParentId, string number);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Tuple<string, long>> GetCustomPropertyList(Context ctx);

        /// <summary>
        /// Looks children up by a level code string rather than by a numeric item id.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<long> GetChildrenItemId(Context ctx, string levelCode);

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetAcctFormulaTxt(Context ctx,string formula,string dataSourceType);

        /// <summary>
        /// Same as the three-argument form plus an acctTableId string. C# chooses between them by
        /// the number of arguments.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetAcctFormulaTxt(Context ctx, string formula, string dataSourceType, string acctTableId);
    }
}
