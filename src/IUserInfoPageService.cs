using System.Collections.Generic;
using System.ComponentModel;
using Kingdee.BOS.Orm.DataEntity;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.K3.Core;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 用户个人信息弹窗服务类
    /// </summary>
    [Description("用户个人信息弹窗服务类")]
    public interface IUserInfoPageService
    {
        /// <summary>
        /// 获取个人信息首页
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <returns>首页清单数据</returns>
        IList<DynamicObject> GetPageInfo(Context ctx);
    }
}
