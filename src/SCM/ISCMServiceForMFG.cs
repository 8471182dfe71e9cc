/*
 * Declares a service contract through which manufacturing code asks the stock side for data about
 * inventory organizations and purchasing. It covers whether an organization uses stock, its stock
 * start and closing dates, whether stock updates immediately on approval, exchange rates for a
 * given date, lock-stock quantities on entries, and purchase reference prices and suppliers. Every
 * method takes the caller's Context as its first argument. Most methods carry OperationContract
 * and FaultContract(ServiceFault), so they are exposed as WCF operations and report failures as
 * ServiceFault. GetStockStartDate, UpdateLockOrManualReserveFlagAndQtyForMFG and
 * BatchUpdateLockQtyAndLockFlag are the exceptions: GetStockStartDate and
 * BatchUpdateLockQtyAndLockFlag lack both attributes, so WCF does not expose them.
 */
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.SCM.Args;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.SCM
{
    /// <summary>
    /// Only the contract is defined here, with no implementation. The optional parameters orgIds
    /// (""), objDefValue (null or 2L) and category ("STK") get their defaults from the C# compiler
    /// at the call site. A caller that leaves them out therefore sends those exact values, and
    /// changing a default here affects only code compiled afterwards. The lock-quantity methods
    /// differ in their inputs: one takes a single entry with a quantity, one also takes a base
    /// unit, and one takes a list of entry ids with no quantity.
    /// </summary>
    public interface ISCMServiceForMFG
    {
        /// <summary>
        /// 根据库存组织Id判断是否启用库存存储环节
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool IsUseStock(Kingdee.BOS.Context ctx, long orgId);

        /// <summary>
        /// 获取库存组织的会计结账日【虚拟服务 车间领料管理使用】
        /// </summary>
        /// <param name="orgIds">组织集合</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DataTable GetStockOrgAcctLastCloseDate(Kingdee.BOS.Context ctx, string orgIds = "");

        /// <summary>
        /// 【开放车间领料管理使用-虚拟服务】省去传入库存组织是否启用参数,内部自行获取
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DateTime GetStkCloseDateByOrgId(Kingdee.BOS.Context ctx, long orgId);

        /// <summary>
        /// 直接获取指定日期的汇率值【开放 车间领料管理使用-虚拟服务】
        /// </summary>
        /// <param name="iCurrencyFromId">原币Id</param>
        /// <param name="iCurrencyToId">目的币Id</param>
        /// <param name="iRateType">汇率类型Id</param>
        /// <param name="dTime">指定日期</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        decimal GetExchangeRate(Kingdee.BOS.Context ctx, long iCurrencyFromId, long iCurrencyToId, long iRateType, DateTime dTime);

        /// <summary>
        /// 获取库存组织的会计结账日（虚拟服务 根据已设置凭证的业务类型）【开放 车间领料】
        /// </summary>
        /// <param name="orgId">库存组织</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DateTime GetStockOrgMaxFinCloseDate(Kingdee.BOS.Context ctx, long orgId);

        /// <summary>
        /// 获取库存组织的库存启用日期【开放 车间领料单】
        /// </summary>
        /// <param name="lngOrgId">库存组织</param>
        /// <param name="objDefValue">默认值</param>
        DateTime GetStockStartDate(Kingdee.BOS.Context ctx, long lngOrgId, object objDefValue = null);

        /// <summary>
        /// 审单前检查组织允许即时库存更新【开发 车间领料使用-虚拟服务】
        /// </summary>
        /// <param name="lngOrgId">库存组织</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool IsUpdateStockPointApprove(Kingdee.BOS.Context ctx, long lngOrgId, long objDefValue = 2L);

        /// <summary>
        /// 虚拟服务 获取库存组织的最小库存启用日期，复制的时候判断，单据上的单据日期不能小于组织启用日期
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<long, DateTime> GetStockStartDates(Kingdee.BOS.Context ctx, List<long> lstOrges);

        /// <summary>
        /// 获取库存组织的库存最大结账日[开放车间领料管理使用-虚拟服务]
        /// </summary>
        /// <param name="orgIds">组织集合</param>
        /// <param name="category">会计模块：STK-库存</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<long, DateTime> GetMaxCloseDateByOrgId(Kingdee.BOS.Context ctx, IEnumerable<long> orgIds, string category = "STK");

        /// <summary>
        /// UpdateInvQueryQtyInfo takes a sequence of filter strings and returns nothing. Callers
        /// can see its effect only in the data it changes, and a failure reaches them as a
        /// ServiceFault.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void UpdateInvQueryQtyInfo(Kingdee.BOS.Context ctx, IEnumerable<string> filters);
        /// <summary>
        /// 要根据原始单据分录与及消耗单下推后生成的分录数量 更新原始单据的物料当前库存数量为锁定数
        /// </summary>
        /// <param name="entryId">分录内码</param> 
        /// <param name="lockQty">锁库数量</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void UpdateLockOrManualReserveFlagAndQty(Kingdee.BOS.Context ctx, long entryId, decimal lockQty);
        /// <param name="entryId">分录内码</param> 
        /// <param name="baseUnitId">基本单位</param>
        /// <param name="lockQty">锁库数量</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void UpdateLockOrManualReserveFlagAndQtyForMFG(Kingdee.BOS.Context ctx, long entryId,long baseUnitId,decimal lockQty);
        /// <param name="entryIds">分录内码集合</param> 
        void BatchUpdateLockQtyAndLockFlag(Kingdee.BOS.Context ctx,List<long> entryIds);

        /// <summary>
        /// 把与订单相关的所有锁库数量 全部回滚为当前库存数量，同时取消面板上所有相关的锁库复选框的选中状态；主要用在反审核的操作时进行回滚锁库状态
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void ClearAllLockInfoToOrder(Kingdee.BOS.Context ctx);
        /// <summary>
        /// 获取客户和供应商的值
        /// </summary>
        /// <param name="ctx">上下文环境</param>
        /// <param name="ownobj">inOwnorg</param>
        /// <param name="ownInObj">inOwnorgInfo</param>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        System.Collections.Generic.Dictionary<string, long> GetCustAndSupplierValue(Kingdee.BOS.Context ctx, DynamicObject ownobj, DynamicObject ownInObj);
        /// <summary>
        /// 获取本位币及币种参考进价参数-采购【开放】
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="priceArg">取价参数实体</param>
        /// <returns>本位币及币种参考进价结果集</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<PurReferPriceResult> GetPurLocCurrReferPrice(Kingdee.BOS.Context ctx, PurReferPriceArg priceArg);

        /// <summary>
        /// 获取入库价(本位币和未税单价+币种参考进价+本位币及币种参考进价)-采购【开放】
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="priceArgsPackage">参数包</param>
        /// <returns>采购入库价(本位币和未税单价+币种参考进价+本位币及币种参考进价)</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<PurPriceResult> GetPurchaseLocCurrPriceList(Kingdee.BOS.Context ctx, PurPriceArgsPackage priceArgsPackage);
        /// <summary>
        /// 根据物料分类获取供应商/供应商分类
        /// </summary>
        /// <param name="materialIdList">物料内码</param>
        /// <param name="purOrgId">采购组织</param>
        /// <param name="now">时间</param>
        /// <returns>最低本位币含税单价的供应商</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetSuppliersFromCateLog(Kingdee.BOS.Context ctx, List<long> materialIdList, long purOrgId, DateTime now);

        /// <summary>
        /// 根据物料获取采购价目表供应商
        /// </summary>
        /// <returns>最低本位币含税单价的供应商</returns>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetSuppliersFromPurchsePriceList(Kingdee.BOS.Context ctx, List<long> materialIdList, long purOrgId, DateTime now);
    }
}
