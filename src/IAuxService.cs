using Kingdee.BOS;
using System.Collections.Generic;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// Auxiliary-property lookups. auxValueIds defaults to null, so callers may omit it. The
    /// interface has no service contract attributes, so it is used only in-process.
    /// GetAuxNameByPropId returns an empty string when nothing is found.
    /// </summary>
    public interface IAuxService
    {
        /// <summary>
        /// 根据辅助属性中的文本属性获取具体的值，主要用于获取BarCodeNo字段，也支持任何文本类型字段。
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="auxPropId">辅助属性ID</param>
        /// <param name="auxValueIds">辅助值Id组成的集合</param>
        /// <returns>如果没有找到，返回Empty</returns>
        string GetAuxNameByPropId(Context ctx, long auxPropId, IEnumerable<long> auxValueIds = null);

        /// <summary>
        /// 根据辅助属性ID获取具体的辅助属性
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="auxPropId">辅助项ID</param>
        /// <param name="auxValueIds">辅助属性值ID</param>
        /// <returns></returns>
        List<string> GetAuxIdByPropId(Context ctx, long auxPropId, IEnumerable<long> auxValueIds = null);
    }
}
