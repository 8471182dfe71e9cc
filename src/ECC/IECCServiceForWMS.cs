using Kingdee.BOS;
using Kingdee.BOS.Orm;
using Kingdee.BOS.Orm.DataEntity;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.ECC
{
    /// <summary>
    /// 多组织销售接口
    /// </summary>
    public interface IECCServiceForWMS
    {
        /// <summary>
        /// 获取参数值-批量获取
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="saleOrgIds">销售组织内码列表</param>
        /// <returns>存储初始化服务的数据结构：Key：销售组织内码；Value：线上出库单简易参数列表数据</returns>
        Dictionary<long, Object> BatchGetParamterValue(Context ctx, long[] saleOrgIds);

        /// <summary>
        /// 获取参数值
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="saleOrgId">销售组织</param>
        /// <param name="paramOrmName">参数名称</param>
        /// <param name="orgParamter">已获取过的数据</param>
        /// <returns>参数值</returns>
        string GetParamterValue(Context ctx, long saleOrgId, string paramOrmName, Dictionary<long, Object> orgParamter = null);

        /// <summary>
        /// 生成发货单
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="scheduleDynObjs"></param>
        /// <param name="operateOption"></param>
        string CreateSaleIssueBill(Context ctx, DynamicObject[] scheduleDynObjs, OperateOption operateOption);
        /// <summary>
        /// 批量出库单发货单
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="scheduleDynObjs"></param>
        /// <param name="srcType"></param>
        void CreateOutStockillBatchToQueue(Context ctx, DynamicObject[] scheduleDynObjs, string srcType);


        /// <summary>
        /// 拣配发运
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="scheduleDynObjs"></param>
        string PickDeliveryFinish(Context ctx, DynamicObject[] scheduleDynObjs);
    }
}
