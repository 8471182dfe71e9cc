using System.Data.SqlTypes;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 人事信息合约
    /// </summary>
    public interface IBDEmpInfoService
    {
        /// <summary>
        /// 更新人员修改时间
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="empinfoId"></param>
        void UpdateModifyDate(Context ctx, long empinfoId);
    }
}
