using Kingdee.BOS;
using System;
using System.Collections.Generic;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 财务按年分表函数
    /// </summary>
    public interface IFINSplitTableService
    {
        /// <summary>
        /// 通过原表名称获取唯一的目标数据表名称
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">原表名</param>
        /// <param name="acctgId">会计体系id</param>
        /// <param name="isEnd">是否期初年</param>
        /// <returns></returns>
        string GetOnlyTargetTable(Context ctx, string sourceTableName, long acctgId, bool? isEnd = null);

        /// <summary>
        /// 通过原表名称获取唯一的目标数据表名称
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">原表名</param>
        /// <param name="acctgSysId">会计体系id</param>
        /// <param name="acctgOrgId">账簿id</param>
        /// <param name="acctgPolicyId"></param>
        /// <param name="yearPeriod">(Item1 年,Item2 期间)</param>
        /// <param name="isEnd">是否期初年</param>
        /// <returns></returns>
        string GetOnlyTargetTable(Context ctx, string sourceTableName, long acctgSysId,
            long acctgOrgId, long acctgPolicyId, Tuple<int, int> yearPeriod, bool? isEnd = null);

        /// <summary>
        /// 通过原表名称获取唯一的目标数据表名称
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">原表名</param>
        /// <param name="acctgSysId">会计体系id</param>
        /// <param name="acctgOrgId">账簿id</param>
        /// <param name="acctgPolicyId"></param>
        /// <param name="startPeriod">起始期间(Item1 年,Item2 期间)</param>
        /// <param name="endPeriod">结束期间(Item1 年,Item2 期间)</param>
        /// <returns></returns>
        List<string> GetOnlyTargetTable(Context ctx, string sourceTableName, long acctgSysId,
            long acctgOrgId, long acctgPolicyId, Tuple<int, int> startPeriod, Tuple<int, int> endPeriod, bool? isEnd = null);

        /// <summary>
        /// 根据维度、期间，获取表的创建sql和执行sql
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName">通用表名</param>
        /// <param name="dimensionId">维度id</param>
        /// <param name="startPeriod">起始期间(Item1 年,Item2 期间)</param>
        /// <param name="endPeriod">结束期间(Item1 年,Item2 期间)</param>
        /// <returns></returns>
        string GetTargetSqlString(Context ctx, string sourceTableName, long dimensionId,
            Tuple<int, int> startPeriod, Tuple<int, int> endPeriod, bool? isEnd = null, List<string> selectColumn = null, string whereStr = null);

        /// <summary>
        /// 根据会计体系、账簿、会计政策、数据库类型、期间，获取表的创建sql和执行sql
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceTableName">通用表名</param>
        /// <param name="acctgSysId">会计体系id</param>
        /// <param name="acctgOrgId">账簿id</param>
        /// <param name="acctgPolicyId">会计政策id</param>
        /// <param name="startPeriod">起始期间(Item1 年,Item2 期间)</param>
        /// <param name="endPeriod">结束期间(Item1 年,Item2 期间)</param>
        /// <returns></returns>
        string GetTargetSqlString(Context ctx, string sourceTableName, long acctgSysId, long acctgOrgId, long acctgPolicyId,
            Tuple<int, int> startPeriod, Tuple<int, int> endPeriod, bool? isEnd = null, List<string> selectColumn = null, string whereStr = null);

        /// <summary>
        /// 是否启用分表
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <returns></returns>
        bool EnableSplitTable(Context ctx);
    }
}
