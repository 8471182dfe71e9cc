using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts.MFG
{
	/// <summary>
	/// Decides from the plan, sequence and detail ids together whether a process step is a stock-in
	/// point; none of these attributes are declared.
	/// </summary>
	public interface IMFGServiceForWMS
	{
		/// <summary>
		/// 判断工序是否是入库点-云仓使用
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="opPlanId"></param>
		/// <param name="opSeqId"></param>
		/// <param name="opDetailId"></param>
		/// <returns></returns>
		bool IsStoreInPoint(Context ctx, long opPlanId, long opSeqId, long opDetailId);

	}

}
