/*
 * Declares a WCF service contract that maps each requested material id to a string image value.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 物料图片服务
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IMaterialImageService
    {
        /// <summary>
        /// 获取物料缩略图
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialIDs"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long, string> GetMaterialImages(Context ctx, List<long> materialIDs);

        /// <summary>
        /// Unlike GetMaterialImages, this method has no OperationContract attribute, so WCF does
        /// not expose it as an operation of this service contract.
        /// </summary>
        Dictionary<long, string> GetMaterialNailImages(Context ctx, List<long> materialIDs);

    }
}
