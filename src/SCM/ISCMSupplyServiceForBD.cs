using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.SCM;
using System.Collections.Generic;
using System.ServiceModel;
namespace Kingdee.K3.BD.Contracts.SCM
{
    /// <summary>
    /// 基础资料提供供给市场服务接口 
    /// </summary>
    public interface ISCMSupplyServiceForBD
    {
        /// <summary>
        /// 获取供给市场Token
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="user">供给市场用户信息</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetSupplyMarketToken(Context ctx, SupplyMarketUser user);

        /// <summary>
        /// 供给市场名片管理数量
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="token">供给市场Token</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetSupplyCardCount(Context ctx, string token);

        /// <summary>
        /// 获取竞价列表
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="token">供给市场Token</param>
        /// <param name="searchContent">搜索关键字</param>
        /// <param name="searchSource">搜索关键字的来源，需要服务器按不同规则筛选关键字</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string SendSearchContent(Context ctx, string token, List<SupplyMarketSearchKey> searchContent, SupplyMarketKeySource searchSource);

        /// <summary>
        /// 获取免密登录链接
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="token">供给市场Token</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetAuthCode(Context ctx, string token);

        /// <summary>
        /// 供给市场地址
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="user">供给市场用户信息</param>
        /// <returns>请求的访问的URL</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetSupplyMarketCode(Context ctx, SupplyMarketUser user);

        /// <summary>
        /// 基础资料企业管理获取账号绑定的短信验证码
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="phone">用户手机号</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetSupplyPhoneAuthCode(Context ctx, string phone);
        /// <summary>
        /// 验证供给市场账号绑定时的验证码
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="codeID">验证码ID</param>
        /// <param name="code">验证码</param>
        /// <param name="phone">用户手机号</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string VerifyPhoneAuthCode(Context ctx, string codeID, string code, string phone);
        /// <summary>
        /// 根据手机号获取企业列表
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="phone">用户手机号</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetEnterprisesByPhone(Context ctx, string phone);

        /// <summary>
        /// 根据产品ID获取手机号列表
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="productId">当前产品ID</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetUsersByProductId(Context ctx, string productId);

        /// <summary>
        /// 根据企业名称获取可以发送的消息（条数，验证码长度）
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="enterpriseName">企业名称</param>
        /// <param name="productId">当前产品ID</param>
        /// <returns>返回json{"MsgLimit":可以发送的短信条数,"CodeLength":验证码长度}</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetMessageByEnterpriseName(Context ctx, string enterpriseName, string productId);

        /// <summary>
        /// 页面初始化时读取常一送竞价参数
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="hasCommonLic">是否为常一送企业</param>
        /// <param name="hasHighLic">是否为高端销售企业</param>
        /// <param name="productId">产品</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetBiddingParam(Context ctx, bool hasCommonLic, bool hasHighLic, string productId);
    }
}
