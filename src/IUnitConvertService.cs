using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.BD;
using Kingdee.K3.Core.BD.ServiceArgs;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 单位换算接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IUnitConvertService
    {
        #region 单位换算 新接口

        /// <summary>
        /// 获取单位换算规则
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="param">换算参数</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        UnitConvert GetUnitConvertRate(Context ctx, GetUnitConvertRateArgs param);

        /// <summary>
        /// 批量获取单位换算规则数据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="paramList">换算参数清单集合</param>
        /// <returns>单位换算规则集合（单位换算规则，Key：列表传入参数ID）</returns>
        Dictionary<long, UnitConvert> GetUnitConvertRateList(Context ctx, List<GetUnitConvertRateArgs> paramList);

        #endregion

        #region 单位换算 老的接口

        /// <summary>
        /// 换算格式信息
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstUnitId">计量单位列表</param>
        /// <returns>换算列表</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<UnitConvert> UnitFormatInfo(Context ctx, List<long> lstUnitId);

        /// <summary>
        /// 返回sSql语句，调用地方自己处理汇率换算
        /// </summary>
        /// <param name="param">单位换算查询参数</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetUnitConvertSql(UnitConvertParam param);

        /// <summary>
        /// 返回sSql语句，调用地方自己处理汇率换算
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="strCurUnitName"></param>
        /// <param name="strDstUnitName"></param>
        /// <param name="strMtrlName"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        UnitConvertSqlItem GetUnitConvertSqlItem(string strTableName, string strCurUnitName, string strDstUnitName, string strMtrlName);

        /// <summary>
        /// 批量数量换算
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="inputObjs"></param>
        void GetUnitQtyBatch(Context ctx, List<UnitConvertObject> inputObjs);

        /// <summary>
        /// 清除换算规则所有缓存
        /// </summary>
        /// <param name="ctx"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void ClearAllCacheUnitConvert(Context ctx);

        #endregion 单位换算

        #region 单位换算（公用类型切换方法）

        /// <summary>
        /// 根据传入的换算类型，获取当前物料，物料关联的计量单位
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="unitId">单位ID</param>
        /// <param name="materialId">物料Id</param>
        /// <param name="convertType">参考1，固定2，浮动3；</param>
        /// <returns>可转换单位的Id集合，数量</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetConvertRelationUnit(Context ctx, long unitId, long materialId, int convertType);

        /// <summary>
        /// 根据条件，查询符合的换算数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="filter">过滤条件</param>
        /// <returns>未明确使用配置 用于服务端业务是需要明确换算类型</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection LoadUnitConvertData(Context ctx, string filter);

        /// <summary>
        /// 获取物料换算类型
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="materialId">物料内码</param>
        /// <param name="unitId">单位内码</param>
        /// <returns>换算类型：0无 1参考 2固定 3浮动</returns>
        string GetMaterialUnitConvertType(Context ctx, long materialId, long unitId);

        #endregion 单位换算（公用类型切换方法）
    }
}
