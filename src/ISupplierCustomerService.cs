using Kingdee.BOS;
using Kingdee.BOS.Core.BusinessFlow;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.SCM.SAL;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// Contract for supplier and customer master data: contact links, freeze state, credit results
    /// and salesperson assignment. Only members marked OperationContract are exposed over WCF; the
    /// unmarked ones are reachable only where the interface is used in-process.
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface ISupplierCustomerService
    {
        /// <summary>
        /// Not an OperationContract, so WCF clients cannot call it. The list carries customer ids,
        /// one per customer to process; an empty list gives nothing to act on.
        /// </summary>
        IOperationResult CreateStock(Context ctx, List<long> customerId);
        /// <summary>
        /// Both ids default to 0, so a caller can pass only the side it knows. Passing 0 for both
        /// leaves the query with no key to filter on.
        /// </summary>
        DynamicObjectCollection GetSupplierAndCustomer(Context ctx, long supplierId = 0, long customerId = 0);
        /// <summary>
        /// Keys are supplier ids and values are customer ids, so each supplier maps to exactly one
        /// customer. A supplier repeated in a dictionary is impossible, but two suppliers can point
        /// at the same customer.
        /// </summary>
        void UpdateCustomerWithSupplier(Context ctx, Dictionary<long, long> dicSupplier_Customer);
        /// <summary>
        /// The mirror of UpdateCustomerWithSupplier: keys are customer ids and values are supplier
        /// ids. Calling only one of the pair leaves the link recorded on one side.
        /// </summary>
        void UpdateSupplierWithCustomer(Context ctx, Dictionary<long, long> dicCustomer_Supplier);
        /// <summary>
        /// Ids arrive as a single string rather than a typed list, so the caller must build that
        /// string in the form the implementation expects. An empty string gives no records to
        /// update.
        /// </summary>
        void UpdateFreeze(Context ctx, string freezeLimit, string freezeStatus, string fIds);
        /// <summary>
        /// Same parameter shape as UpdateFreeze but for customers. Keep the two in step when
        /// changing how the freeze limit or status is encoded.
        /// </summary>
        void UpdateCustomerFreeze(Context ctx, string freezeLimit, string freezeStatus, string fIds);
        #region 供应商联系人
        /// <summary>
        /// 删除供应商联系人-BOS层调用的接口
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="pkValues"></param>
        /// <param name="subSystemId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool DeleteContactById(Context ctx, string pkValues, string subSystemId = null);

        /// <summary>
        /// 根据供应商内码查询供应商联系人
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetContactsBySupplierId(Context ctx, long supplierId);
        
       
        /// <summary>
        /// 删除供应商联系人-其他地方调用删除接口 如云商城 通过KSQL调用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="pkValues"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool DeleteContactId(Context ctx,string pkValues);

        /// <summary>
        /// 根据类型和联系人内码查询联系人信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="companyType"></param>
        /// <param name="lContactIds"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetContactsByCompanyType(Context ctx, string companyType, long[] lContactIds);

        /// <summary>
        /// 根据客户内码查询客户联系人
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="companyType"></param>
        /// <param name="masterId"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetContactIdsByCustMasterId(Context ctx, string companyType, long masterId, long pkValue);

        /// <summary>
        /// 联系人单据保存后记录日志
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="contactName"></param>
        /// <param name="operateType"></param>
        /// <param name="objectTypeId"></param>
        /// <param name="subSystemId"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void AddLogAfterSaveContact(Context ctx, List<string> contactName, string operateType, string objectTypeId, string subSystemId = null);

        /// <summary>
        /// 供应商联系人删除前判断是否有被单据使用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="deleteContactIds"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetUsedContactIdsBeforeDelete(Context ctx, List<long> deleteContactIds);

        /// <summary>
        /// 根据客户与联系人关系表的内码查询
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lCustIds"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetCustContactsByCustIds(Context ctx, long[] lCustIds);
        
        /// <summary>
        /// 更新联系人到客户地址
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="lCustIds"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool UpdateContactsToAddressInfo(Context ctx, long[] lCustIds);

        /// <summary>
        /// 更新合作联系人默认联系人
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="pkValues"></param>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool UpdateContactId(Context ctx, string pkValues, long supplierId);

        /// <summary>
        /// 删除动态表产生的垃圾数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sFormId"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DeleteGarbageData(Context ctx, string sFormId);

        /// <summary>
        /// 批量设置默认联系人
        /// </summary>
        /// <param name="ctx"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void BatchSetDefaultContact(Context ctx);

        /// <summary>
        /// 关联客户/供应商财务组织报错的联系人
        /// </summary>
        /// <param name="ctx"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void RelateCustomerOrSupplierContact(Context ctx, string sType);

        /// <summary>
        /// 根据所有者类型和内码删除联系人
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sCompanyType">所有者类型：CUSTOMER</param>
        /// <param name="ListPrimaryKey">内码列表</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool DeleteContactByCustomerId(Context ctx, string sCompanyType, List<string> ListPrimaryKey);

        #endregion

        #region 供应商冻结状态

        /// <summary>
        /// 获取创建组织供应商的冻结状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetCreateOrgSupplier(Context ctx);

        /// <summary>
        /// 更新信用考核结果
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="objlist"></param>
        /// <param name="checkRuleId"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateCreditByCustomer(Context ctx, List<object> objlist, long checkRuleId);

        #endregion

        /// <summary>
        /// 判断是否被客户档案引用，只要一个方法可用
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="ids">对应客户内码</param>
        /// <returns>key：内码；Value:是否引用</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<long,string> GetIsRefByCustArchives(Context ctx, object[] ids);

        /// <summary>
        /// 判断用户是属于供应链还是内网
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsScpUser(Context ctx, long userId);

        /// <summary>
        /// 同步更新供应商组织供应商信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="suppIds"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool UpdateSupplierOrgMsg(Context ctx, long[] suppIds);

        /// <summary>
        /// 更新默认客户联系人信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="custId"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void DeleteDefaultContactById(Context ctx, long custId);

        /// <summary>
        /// 判断供应商财务的【联系人主体策略】是否锁定
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="createOrgId">创建组织</param>
        /// <param name="targetOrgId">目标使用组织供应商财务组织</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsSuppContactCtrlPolicyLock(Context ctx, long createOrgId, long targetOrgId);

        /// <summary>
        /// 修改客户联系人禁用状态
        /// </summary>
        /// <param name="ctx">BOS上下文</param>
        /// <param name="pkValue">主键内码</param>
        /// <param name="forbidStatus">禁用状态</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool UpdateContactForbidStatus(Context ctx, string pkValue, string forbidStatus);

        /// <summary>
        /// 删除前判断被使用的数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="deleteContactIds"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetUsedSupplierContact(Context ctx, List<long> deleteContactIds);

        /// <summary>
        /// 判断供应商联系人是否被禁用
        /// </summary>
        /// <param name="ctx">BOS上下文</param>
        /// <param name="contactId">供应商联系人内码</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsForbidedSuppContact(Context ctx, long contactId);

        /// <summary>
        /// 根据联系人的内码来更新状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="contactIds"></param>
        /// <param name="forbidStatus"></param>
        /// <param name="SubSytemId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool ForbiddenCustContactById(Context ctx, List<long> contactIds, string forbidStatus, string SubSytemId);

        #region 复制客户联系人

        /// <summary>
        /// 拷贝客户联系
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="contactId">客户联系人内码</param>
        /// <returns></returns>
        DynamicObjectCollection GetCopyContactDataById(Context ctx, long contactId);

        /// <summary>
        /// 复制后重新生成联系人及关联字段
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="copyContactIds">存放客户复制联系人值的 List</param>
        /// <param name="custId">客户内码</param>
        /// <returns></returns>
        Dictionary<long, CustomerContactAddData> CopyContactWhenCopyCust(Context ctx, List<long> copyContactIds, long custId);

        /// <summary>
        /// 获取1个客户的默认联系人内码 暂时为复制客户与添加联系人服务而设置
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="custId">客户内码</param>
        /// <returns></returns>
        List<long> GetCopyContactDataByCustId(Context ctx, long custId);

        /// <summary>
        /// Assigns one salesperson and department to every customer in the list. Like the rest of
        /// this region it has no OperationContract, so it is not callable over WCF.
        /// </summary>
        bool BatchUpdateSalerByCustList(Context ctx, long salerId, long deptId, List<long> custList);
        /// <summary>
        /// 批量更新业务员对应的部门和业务组
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="custList"></param>
        /// <returns></returns>
        bool BatchUpdateDeptAndGroupBySaler(Context ctx,  List<long> custList);

        /// <summary>
        /// 获取客户的使用组织内码，取主营业务组织，不存在时取第一个
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="custId">客户内码</param>
        /// <returns></returns>
        long GetCustomerUseOrgIdByPKId(Context ctx, long custId);

        #endregion
    }
}
