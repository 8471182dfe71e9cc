using System;
using System.Collections.Generic;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 反结账驱动
    /// </summary>
    public interface IClosingAccount
    {
        /// <summary>
        /// 获取当前期间
        /// </summary>
        /// <param name="dctParam"></param>
        /// <returns>当前期间</returns>
        Int64 GetCurrentPeriod(Dictionary<string, object> dctParam);

        /// <summary>
        /// 获取是否可以反结账
        /// </summary>
        /// <param name="dctParam"></param>
        /// <returns>可以反结账</returns>
        bool CheckCanAntiClosing(Dictionary<string, object> dctParam);
    }
}
