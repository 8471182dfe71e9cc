using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.JSON;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.Mobile.Objects.GoldenTax;

namespace Kingdee.K3.BD.Contracts.Mobile
{
    /// <summary>
    /// 移动应用平台金税发票服务接口
    /// </summary>
    [ServiceContract]
    public interface IMobileInvoiceServiceForBD
    {
        /// <summary>
        ///  获取当前组织下的企业注册信息；
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgId"></param>
        /// <param name="diskNumber"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection QueryGTSettingByOrgId(Context ctx, long orgId, string diskNumber);

        /// <summary>
        /// 设置票证云平台访问凭证参数对象
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="piaoZoneClientId"></param>
        /// <param name="piaoZoneClientSecret"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GTGetPiaoZoneAccessTokenPara_ByClientIdSecret SetPiaoZoneAccessTokenPara_ByClientIdSecret(Context ctx, string piaoZoneClientId, string piaoZoneClientSecret);

        /// <summary>
        /// 获取票证云平台访问凭证
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="para"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GTResultInfo<string> GetPiaoZoneAccessToken_ByClientIdSecret(Context ctx, GTGetPiaoZoneAccessTokenPara_ByClientIdSecret para);

        /// <summary>
        /// 获取票证云平台当前登记号接入平台用户秘钥；
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="piaoZoneAccessToken"></param>
        /// <param name="para"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GTResultInfo<string> GetPiaoZoneUserKey(Context ctx, string piaoZoneAccessToken,
            GTGetPiaoZoneUserKeyPara_ByToken para);

        /// <summary>
        /// 设置票证云平台访问凭证参数对象
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="piaoZoneClientId"></param>
        /// <param name="piaoZoneClientSecret"></param>
        /// <param name="taxNumber"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GTGetPiaoZoneUserKeyPara_ByToken SetPiaoZoneUserKeyPara_ByToken(Context ctx, string piaoZoneClientId, string piaoZoneClientSecret, string taxNumber);

        /// <summary>
        /// 获取票证云平台发票信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="piaoZoneAccessToken"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GTResultInfo<JSONArray> GetPiaoZoneInvoiceInfo(Context ctx, string piaoZoneAccessToken, string filePath);

        /// <summary>
        /// 获取票证云平台H5手机端测试登记号接入平台用户秘钥
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="para"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GTResultInfo<string> GetH5PiaoZoneUserKey(Context ctx, GTGetH5PiaoZoneUserKeyPara para);

        /// <summary>
        /// 获取票证云LinkKey
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GTResultInfo<string> GetLinkKey(Context ctx);

        /// <summary>
        /// 根据组织获取该组织下的发票云事件代码；
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="para"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        GTResultInfo<string> GetEventCode(Context ctx, PiaoListRequestPara para);

        /// <summary>
        /// 获取当前单据已识别的发票代码
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetReceivedInvCodeFromDB(Context ctx, string strFormId, long lngBillFid);


    }

}
