using Kingdee.BOS;
using Kingdee.BOS.JSON;
using Kingdee.BOS.Rpc;
using System.ServiceModel;
using Kingdee.BOS.Orm.DataEntity;
using System.Collections.Generic;

namespace Kingdee.K3.BD.Contracts.SCM
{
    /// <summary>
    /// 基础资料提供专户接接口 
    /// </summary>
    public interface IZHJService
    {
        /// <summary>
        /// 推送专户客户数据
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string PushZHJCustData(Context ctx, string url, JSONObject postData);
        /// <summary>
        /// 推送专户店铺信息至专户平台
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string AddZHJShopData(Context ctx, string url, JSONObject postData);

        /// <summary>
        /// 专户回调修改门店ID
        /// </summary>
        /// <param name="ctx">上下文内容</param>
        /// <param name="sShopId">专户平台分配的门店ID</param>
        /// <param name="lOrgId">门店内码</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void UpdateShopIdByOrgId(Context ctx, string sShopId, long lOrgId);

        /// <summary>
        /// 获取专户二维码图片信息
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetZHJBarCodeImgData(Context ctx, string url, string param);
        /// <summary>
        /// 读取ZHJLogPassport表中配置的专户信息
        /// </summary>
        /// <param name="sAppId">应用ID</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetZHJLoginPassport(Context ctx, string sAppId = "");
        /// <summary>
        /// 获取专户的下单门店列表（通过一户一码的客户表字段或硬编码或参数配置的专户客户编码）
        /// </summary>
        /// <param name="ctx">上下文</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetZHJOrderOrgData(Context ctx);

        /// <summary>
        /// 获取要推送专户门店信息
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetPushZHJCustInfo(Context ctx, List<long> lstSelCustId);
    }
}
