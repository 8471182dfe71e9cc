using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.SCM.SAL;

namespace Kingdee.K3.BD.Contracts
{
	/// <summary>
	/// 描述：移动扫码条码解析 服务接口
	/// </summary>
    [RpcServiceError()]
	[ServiceContract]
	public interface IMobileExplainBarCode
	{
        /// <summary>
        /// 1. 条码扫描：扫描条码，根据【条码分组定义】解析出条码【物料、数量、批号、序列号、辅助属性】信息，当条码分组未定义可用规则，则解析失败，无法获取信息。  
        ///2.	如出现重置单据，则主单据扫描条码，解析出：物料、数量、辅助属性， 子单据扫描条码，返回值中增加，子单据序号，根据当前定位行进行显示，无当前定位行则倒序匹配
        /// </summary>
        /// <param name="barcode">条码值 </param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        MobileExplainBarCodeResult ExplainMainBarCodeByMobile(Context ctx,string barcode);
    }
}
