using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.SCM.STK;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
	/// 描述：仓存管理公共服务接口
	/// </summary>
    [RpcServiceError()]
    [ServiceContract]
    public interface IStockService
	{
        /// <summary>
        /// 【无缓存】获取子级仓库组
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="parGroupID">父组内码</param>
        /// <param name="level">获取的级数，默认为全部子级</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Dictionary<string, string>> GetSubStockGroups(Context ctx, String parGroupID, Int32 level = 0);


        /// <summary>
        /// 获取仓位表信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="schemeId">结构方案内码</param>
        /// <returns>脚本返回的结构，非所有字段</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DataTable GetLocationBySchemeId(Context ctx, int schemeId);

        /// <summary>
        /// 判断仓位结构方案是否可以被反设置为无效
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ids">仓位结构方案内码集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsValidScheme(Context ctx, Object[] ids);

        /// <summary>
        /// 是否框架中仓位结构方案已被使用 
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ids">仓位结构方案内码集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        String SchemeUse(Context ctx, Object[] ids);

        /// <summary>
        /// 是否框架中仓位结构方案已被使用 
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ids">仓位结构方案内码集合</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        String BinPropUse(Context ctx, Object[] ids);

        /// <summary>
        /// 删除仓位仓位信息.把已在使用的仓位标示为无效，未使用的物理标示
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ids">仓位信息内码集合</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DelStockLoc(Context ctx, Object[] ids);

        /// <summary>
        /// 批量设置为无效状态，然后再对无效的状态中判断是否已使用的情况.
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ids">仓位信息内码集合</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SetStockLoc(Context ctx, Object[] ids);

        /// <summary>
        /// 判断仓存组织是否有配置仓存计价策略.有则不能修改组织形态
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="stockId">仓存组织内码</param>
        /// <returns>true允许控制 false不是组织形态控制者</returns>
        bool IsStockValComControl(Context ctx, long stockId);

        /// <summary>
        /// 根据同步数据生成指定组织下的仓库
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="orgid">组织id</param>
        /// <param name="GyStockDatas"></param>
        /// <param name="documentStatus">文档状态：A-创建， B-审核中，C-已审核，D-重新审核中，Z-暂存</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<int, String> GenStockByGyData(Context ctx, long orgid, Dictionary<int, GyStockParam> GyStockDatas, String documentStatus);

        /// <summary>
        /// 工业云同步仓库接口(修改,同时部分更新组织编码)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="GyStockDatas"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<int, string> MatchUpdateGyNumber(Context ctx, Dictionary<int, GyStockParam> GyStockDatas);
    }
}
