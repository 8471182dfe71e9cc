using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 将存储至K3数据库，改为存储至文件服务器服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IMaterialImgChangeStorageService
    {
        /// <summary>
        /// 获取存储至数据库内的物料id列表
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetMaterialWhereImgStoredInDB(Context ctx);

        /// <summary>
        /// 将存储物料图片的存储介质由数据库改至文件服务器
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialIds"></param>
        /// <param name="taskId"></param>
        /// <param name="result"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ChangeImageStorageToFile(Context ctx, string fileServerUrl, List<long> materialIds, int materialCountEachTime, string taskId, IOperationResult result);

        /// <summary>
        /// 物料图片导入功能(图片以物料编码命名)
        /// </summary>
        /// <param name="materialImageDataDic">物料Id，物料图片的名称，物料图片的比特数组</param>
        /// <param name="taskId">当前录入信息的批号</param>
        void BatchImportMaterialImg(Context ctx, string fileServerUrl, Dictionary<long, Dictionary<string, byte[]>> materialImageDataDic, 
                                         string taskId, IOperationResult result);

        /// <summary>
        /// 物料图片导入功能(前台指定物料编码，物料id)
        /// </summary>
        /// <param name="materialImageDataDic">物料Id，物料图片的名称，物料图片的比特数组</param>
        /// <param name="taskId">当前录入信息的批号</param>
        /// <param name="dicMaterialIdNumber"></param>
        void BatchImportMaterialImg(Context ctx, string fileServerUrl, Dictionary<long, Dictionary<string, byte[]>> materialImageDataDic, 
                                         string taskId, IOperationResult result, Dictionary<long, string> dicMaterialIdNumber = null);

        /// <summary>
        /// 根据物料编码及用户组织获取物料ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="number"></param>
        /// <param name="useOrgId"></param>
        /// <returns></returns>
        long GetMtlIDByNumberAndUserOrg(Context ctx, string number, long useOrgId);

        /// <summary>
        /// 根据多个组织的编码获取组织
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgNumbers"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, long> GetOrgIdByNumbers(Context ctx, List<string> orgNumbers);

        /// <summary>
        /// 根据多个物料的编码和使用组织获取物料ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dicUseOrgIdMateNumber"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, Dictionary<string, long>> GetMtlIdByNumberAndUserOrg(Context ctx, Dictionary<long, List<string>> dicUseOrgIdMateNumber);

    }
}
