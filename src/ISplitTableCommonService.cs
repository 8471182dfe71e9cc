using Kingdee.BOS;
using Kingdee.K3.Core;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// Maps a source table plus an AbstractSplitKey to one physical target table per key. There is
    /// no ServiceContract, so this is an in-process contract only. GetOnlyTargetTable returns null
    /// when no target table exists yet, and it never creates one. The GetOrCreate variants may be
    /// called concurrently, and they create the table synchronously before returning its name. The
    /// NoCreateIDX variant skips the IDX table, so CreateTargetTableIndex must be called on that
    /// target separately if indexes are needed. Drop and Truncate act only on the target for the
    /// given key, never on the source table, and report success through their bool result.
    /// </summary>
    public interface ISplitTableCommonService
    {
        /// <summary>
        /// 创建物理表索引
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">源表名称</param>
        /// <param name="splitKey">物理表标识</param>
        /// <returns>是否成功</returns>
        bool CreateTargetTableIndex(Context ctx, string sourceTableName, AbstractSplitKey splitKey);

        /// <summary>
        /// 删除物理表
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">源表名称</param>
        /// <param name="splitKey">物理表标识</param>
        /// <returns>是否成功</returns>
        bool DropTargetTable(Context ctx, string sourceTableName, AbstractSplitKey splitKey);

        /// <summary>
        /// 获取目标表名
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">源表名称</param>
        /// <param name="splitKey">物理表标识</param>
        /// <returns>返回目标表名如果没有对应的目标表则返回NULL</returns>
        string GetOnlyTargetTable(Context ctx, string sourceTableName, AbstractSplitKey splitKey);

        /// <summary>
        /// 获取目标表名称，不同主体唯一，可并发访问，如果没有对应目标表，则同步创建目标表
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">源表名称</param>
        /// <param name="splitKey">物理表标识</param>
        /// <returns>返回目标表名</returns>
        string GetOrCreateTargetTable(Context ctx, string sourceTableName, AbstractSplitKey splitKey);

        /// <summary>
        /// 获取目标表名称，不同主体唯一，可并发访问，如果没有对应目标表，则同步创建目标表(不创建IDX表)
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">源表名称</param>
        /// <param name="splitKey">物理表标识</param>
        /// <returns>返回目标表名</returns>
        string GetOrCreateTargetTableNoCreateIDX(Context ctx, string sourceTableName, AbstractSplitKey splitKey);

        /// <summary>
        /// 清空物理表
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="sourceTableName">源表名称</param>
        /// <param name="splitKey">物理表标识</param>
        /// <returns>返回是否成功</returns>
        bool TruncateTargetTable(Context ctx, string sourceTableName, AbstractSplitKey splitKey);
    }
}
