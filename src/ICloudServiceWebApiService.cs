using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 华为云服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface ICloudServiceWebApiService
    {
        /// <summary>
        /// 获取分类列表
        /// </summary>
        /// <param name="ctx">上下文参数</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject[] GetCategoryList(Context ctx);

        /// <summary>
        /// 获取文件列表
        /// </summary>
        /// <param name="ctx">上下文参数</param>
        /// <param name="categoryId">分类Id</param>
        /// <param name="isDownload">是否使用下载次数排序</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject[] GetFileList(Context ctx, string categoryId, bool isDownload);

        /// <summary>
        /// 获取推荐文件列表
        /// </summary>
        /// <param name="ctx">上下文参数</param>
        /// <param name="topRowCount">获取的数量</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject[] GetRecommendFiles(Context ctx, int topRowCount);

        /// <summary>
        /// 获取搜索文件列表
        /// </summary>
        /// <param name="ctx">上下文参数</param>
        /// <param name="isDownload">是否使用下载次数排序</param>
        /// <param name="keyWord">搜索关键字</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject[] GetSearchFiles(Context ctx, bool isDownload, string keyWord);

        /// <summary>
        /// 获取文件详情
        /// </summary>
        /// <param name="ctx">上下文参数</param>
        /// <param name="fileId">Id</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject GetFileDetail(Context ctx, string fileId);

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="ctx">上下文参数</param>
        /// <param name="fileId">文件Id</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult DownloadFile(Context ctx, string fileId);

        /// <summary>
        /// 删除下载的文件
        /// </summary>
        /// <param name="ctx">上下文参数</param>
        /// <param name="fileId">文件Id</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IOperationResult DeleteDownloadedFile(Context ctx, string fileId);
    }
}
