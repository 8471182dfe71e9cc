using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 华为云服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICloudServiceService
    {
        /// <summary>
        /// 更新数据中心信息到服务器
        /// </summary>
        /// <param name="ctx">上下文参数</param>
        /// <param name="serviceId">云服务内码</param>
        /// <param name="forceSync">是否强制同步，默认缓存一天会刷新分类和文件目录</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SyncCategoryAndFileList(Context ctx, string serviceId, bool forceSync = false);

        /// <summary>
        /// 下载多个文件
        /// </summary>
        /// <param name="ctx">上下文参数</param>
        /// <param name="serviceId">云服务内码</param>
        /// <param name="lstFileId">华为云端的文件内码集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult DownloadFileList(Context ctx, string serviceId,List<string> lstFileId);

        /// <summary>
        /// 获取有关联关系的文件Id和名称
        /// </summary>
        /// <param name="ctx">上下文参数</param>
        /// <param name="serviceId">云服务内码</param>
        /// <param name="lstFileId">华为云端的文件内码集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Tuple<int, string>> GetRelationFileList(Context ctx, string serviceId, List<string> lstFileId);
    }
}
