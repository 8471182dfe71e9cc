using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.DynamicForm.Operation;
using Kingdee.BOS.Core.Metadata.EntityElement;
using Kingdee.BOS.JSON;
using Kingdee.K3.Core.Mobile.Objects;
using Kingdee.BOS.Core.Metadata;
using Kingdee.K3.Core.Mobile;
using Kingdee.K3.Core.BD;
using Kingdee.BOS.Orm;

namespace Kingdee.K3.BD.Contracts.Mobile
{
    public interface IMobileServiceForBD
    {
        /// <summary>
		/// 记录业务日志
		/// </summary>
        /// <param name="ctx"></param>
        /// <param name="info"></param>
        [OperationContract]
		[FaultContract(typeof(ServiceFault))]
        void Log(Context ctx, BusinessLogInfo info);

        /// <summary>
		/// 记录业务日志(信息级)
		/// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceDomain"></param>
        /// <param name="title"></param>
        /// <param name="content"></param>
        [OperationContract]
		[FaultContract(typeof(ServiceFault))]
        void Info(Context ctx, string sourceDomain, string title, string content);

        /// <summary>
		/// 记录业务日志(报错级)
		/// </summary>
        /// <param name="ctx"></param>
        /// <param name="sourceDomain"></param>
        /// <param name="title"></param>
        /// <param name="content"></param>
        /// <param name="callBackService"></param>
        /// <param name="callBackData"></param>
        /// <param name="status"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
        void Error(Context ctx, string sourceDomain, string title, string content, string callBackService = "", string callBackData = "", Kingdee.K3.Core.Mobile.MobileEnums.BusinessLogStatus status = Kingdee.K3.Core.Mobile.MobileEnums.BusinessLogStatus.NotProcessed);

        /// <summary>
		/// 批量记录业务日志
		/// </summary>
        /// <param name="ctx"></param>
        /// <param name="infoList"></param>
        [OperationContract]
		[FaultContract(typeof(ServiceFault))]
        void BulkLog(Context ctx,List<BusinessLogInfo> infoList);

        /// <summary>
        /// 获取移动服务器的云端主机名
        /// </summary>
        /// <param name="ctx"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetCloudServerHost(Context ctx);

        /// <summary>
        /// 通过销售订单找到订单客户主表联系人信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetCustomContactInfoBySalOrderId(Context ctx, List<long> salIds);

        /// <summary>
        /// 自动下推及拉式下单拉单服务
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        ConvertOperationResult AutoPushDoc(Context ctx, AutoPushArgs autoPushArgs, bool validPermission = true);

        /// <summary>
        /// 获取用户行为埋点信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JSONObject GetUserBehaviorData(Context ctx, JSONObject paramJson, string formId, string ip, string url, string userAgent);

        /// <summary>
        /// 获取移动端配置信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="configKeys"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, MobileConfig<object>> GetConfigs(Context ctx, params string[] configKeys);

        /// <summary>
        /// 设置移动端配置信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="configs"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool SetConfigs(Context ctx, params MobileConfig[] configs);

        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <typeparam name="T">指定返回的值类型</typeparam>
        /// <param name="ctx"></param>
        /// <param name="configKey"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        MobileConfig<T> GetConfig<T>(Context ctx, string configKey);

        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <typeparam name="T">指定返回的值类型</typeparam>
        /// <param name="ctx"></param>
        /// <param name="configKey"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        MobileConfig<T> GetConfig<T>(Context ctx, string configKey, long userId);

        /// <summary>
        /// 设置配置信息
        /// </summary>
        /// <typeparam name="T">指定保存的值类型</typeparam>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool SetConfig<T>(Context ctx, MobileConfig<T> config);

        /// <summary>
        /// 设置配置信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [Obsolete("已废弃，请使用 SetRawConfig")]
        bool SetConfig(Context ctx, MobileConfig<string> config);

        /// <summary>
        /// 获取配置信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [Obsolete("已废弃，请使用 GetRawConfig")]
        MobileConfig<string> GetConfig(Context ctx, string configKey, long userId);

        /// <summary>
        /// 通过单据内码和单据FormId获取审批人
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formId"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAssignIdByFormIdAndPkValue(Context ctx, string formId, string pkValue);

        /// <summary>
        /// 设置配置信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool SetRawConfig(Context ctx, MobileConfig<string> config);

        /// <summary>
        /// 获取配置信息
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        MobileConfig<string> GetRawConfig(Context ctx, string configKey, long userId);

        /// <summary>
        /// 通过单据内码和单据FormId获取最后一个审批实例Id
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formId"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetLastProcInstIdByFormIdAndPkValue(Context ctx, string formId, string pkValue);

        /// <summary>
        /// 依据UserId获取其人员id
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetEmpIdByUserId(Context ctx, long userId);

        /// <summary>
        /// Takes the same formId and key pair as GetLastProcInstIdByFormIdAndPkValue and also
        /// returns a process instance Id as a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetUnCompletePrcInstId(Context ctx, string formId, string keyValue);

        /// <summary>
        /// 记录操作日志
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="info"></param>
        /// <param name="dataEntitys"></param>
        /// <param name="operateName">操作名</param>
        /// <param name="operateEvent">操作事件</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void LogOperation(Context ctx, BusinessInfo info, DynamicObject[] dataEntitys, string operateName, string operateEvent);

        /// <summary>
        /// 记录操作日志
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="info"></param>
        /// <param name="dataEntitys"></param>
        /// <param name="operateName">操作名</param>
        /// <param name="operateEvent">操作事件</param>
        /// <param name="option">操作选项</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void LogOperation(Context ctx, BusinessInfo info, DynamicObject[] dataEntitys, string operateName, string operateEvent, JSONObject option);

        /// <summary>
        /// 校验formId是否可以进行移动审批
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="formId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool CheckMobileFormConfig(Context ctx, string formId);

        /// <summary>
        /// 获取供需云Token
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns>供需云Token</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetSupplyDemandToken(Context ctx);

        /// <summary>
		/// 根据简单实体批量保存数据包（包含业务流程部分）
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void BatchSaveEntityFlexObject(Context ctx, BusinessInfo info, Entity entity, DynamicObject[] dataEntities, string opNumber);
    }
}
