using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Core.Metadata.FieldElement;
using Kingdee.BOS.Core.Metadata.EntityElement;
using Kingdee.BOS.Core;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Core.Metadata;
using Kingdee.BOS.Core.Metadata.Expression.FuncDefine;
using Kingdee.K3.Core.SCM.STK;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 描述：序列号服务接口
    /// </summary>
    [ServiceContract]
    public interface ISerialService
    {
        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="paramType">参数类型</param>
        /// <returns>参数值</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool GetSysparamValue(Context ctx, Int32 paramType);

        /// <summary>
        /// 通过序列号编码取得序列号内码
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="strSerialNo">序列号</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetSerialIdBySerialNo(Context ctx, string strSerialNo);

        /// <summary>
        /// 通过编码获取序列号
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <param name="baseDataOrgCtl">物料屏蔽组织集合</param>
        /// <param name="snNumber">序列号编码</param>
        /// <param name="orgId">物料组织</param>
        /// <param name="stockOrgId"></param>
        /// <param name="materialMasterId">物料Id</param>
        /// <param name="readAuxNumber"></param>
        /// <param name="readLocNumber"></param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<SimpleSerialSnap> GetSerialByNumber(Context ctx,
                Dictionary<string, bool> baseDataOrgCtl, string snNumber, long orgId,
                long stockOrgId, long materialMasterId, bool readAuxNumber, bool readLocNumber);


        /// <summary>
        /// 获取可用的序列号
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <param name="baseDataOrgCtl">物料屏蔽组织集合</param>
        /// <param name="queryParameter">扩展查询支持的查询字段</param>
        /// <returns>可用序列号</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<SimpleSerialSnap> QueryUseAbleSerial(Context ctx,
            Dictionary<string, bool> baseDataOrgCtl, SerialQueryParameter queryParameter);
        
        /// <summary>
        /// 获取可用的序列号
        /// </summary>
        /// <param name="ctx">Context</param>
        /// <param name="baseDataOrgCtl">物料屏蔽组织集合</param>
        /// <param name="queryParameter">扩展查询支持的查询字段</param>
        /// <param name="isExcdSavedSerials">排除保存时的序列号，保证保存序列号时候，保存成功</param>
        /// <returns>可用序列号</returns>
        [OperationContract(Name = "QueryUseAbleSerialExcludeSaved")]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<SimpleSerialSnap> QueryUseAbleSerial(Context ctx,
                Dictionary<string, bool> baseDataOrgCtl, SerialQueryParameter queryParameter, bool isExcdSavedSerials);

        /// <summary>
        /// 通过序列号编码，查询序列号，每个物料只返回一个序列号
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="baseDataOrgCtl"></param>
        /// <param name="useOrgId">使用组织</param>
        /// <param name="serialNumber">序列号编码</param>
        /// <param name="filter">过滤条件，排除已保存的内码过滤条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        SimpleSerialSnap GetTopOneSerialByNumber(Context ctx,Dictionary<string, bool> baseDataOrgCtl,
            long useOrgId, string serialNumber,string filter,string orderByString);

        /// <summary>
        /// 通过序列号编码数组，查询序列号列表，每个物料只返回一个序列号
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="baseDataOrgCtl"></param>
        /// <param name="useOrgId">使用组织</param>
        /// <param name="serialNumbers">序列号编码列表</param>
        /// <param name="filter">过滤条件，排除已保存的内码过滤条件</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<SimpleSerialSnap> GetSerialsByNumbers(Context ctx, Dictionary<string, bool> baseDataOrgCtl,
            long useOrgId, List<string> serialNumbers, string filter, string orderByString);

        /// <summary>
        /// 校验单据序列号数量（除退货单）（框架调用，请不要非框架引用）
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="funcLib">方法库</param>
        /// <param name="billInfo">单据信息</param>
        /// <param name="snSet">分录设置</param>
        /// <param name="billData">单据数据包</param>
        /// <param name="errInfos">错误信息</param>
        /// <param name="operateNumber">操作编码</param>
        /// <param name="ClearNoUewSn">如果子项没分配序列号则清空序列号</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool ValidateSerialCount(Context ctx, FunctionManage funcLib,BusinessInfo billInfo,
             Dictionary<SNSubEntryEntity, Dictionary<string, object>> snSet, DynamicObject billData,bool ClearNoUewSn,
            string operateNumber,out List<SerialCountValidResult> errInfos);

        /// <summary>
        ///获取序列号数量分录设置
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="billInfo">单据信息</param>
        /// <returns>单据分录信息</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<SNSubEntryEntity, Dictionary<string, object>> GetSerialCountValidInfo(Context ctx, BusinessInfo billInfo);
        
        /// <summary>
        /// 重新载入物料信息
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="parEntrys"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObject[] ReloadMaterialData(Context ctx, Field matField, Field stkOrgField, EntityFieldValueReader fieldValueReader,
            SNSubEntryEntity snEntity, ExtendedDataEntity[] parEntrys);
        
        /// <summary>
        /// 判断单据是否已生成序列号(业务类型为【要求批号序列号】)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="billInfo">单据</param>
        /// <param name="billId">单据内码</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool BillHaveSerial(Context ctx,BusinessInfo billInfo, long billId);

        /// <summary>
        /// 判断单据是否已生成序列号(业务类型为【要求批号序列号】)
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="billInfo">单据</param>
        /// <param name="billIds">单据内码列表</param>
        /// <returns></returns>
        [OperationContract(Name = "BillHaveSerialBatch")]
        [FaultContract(typeof(ServiceFault))]
        bool BillHaveSerial(Context ctx, BusinessInfo billInfo,List<long> billIds);

        /// <summary>
        /// 通过组织、物料和序列号返回序列号主文件内码
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="OrgId">组织</param>
        /// <param name="MaterialId">物料</param>
        /// <param name="SerialNo">序列号</param>
        /// <param name="isArchived">是否已归档</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetSerialMainFileKey(Context ctx, long OrgId, long MaterialId, string SerialNo, bool isArchived = false);

        /// <summary>
        /// 返回单据已选择的序列号
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="billFormId">单据内码</param>
        /// <param name="snParEntutyKey">序列号父实体标识</param>
        /// <param name="sBillDetailId">当前单据分录内码</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<string> GetBillSNNumbers(Context ctx, string billFormId, string snParEntutyKey, long sBillDetailId);

        /// <summary>
        /// 返回WMS单据已选择的序列号
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="billFormId"></param>
        /// <param name="snParEntityKey"></param>
        /// <param name="sBillDetailId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<string> GetWMSBillSNNumbers(Context ctx, string billFormId,string snParEntityKey, long sBillDetailId);
        
        /// <summary>
        /// 获取序列号上架表单过滤条件
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="billInfo"></param>
        /// <param name="getAuditSet">获取序列号上架表单审核后过滤条件?(True->获取序列号上架表单审核后过滤条件 False->获取序列号上架表单审核前过滤条件)</param>
        /// <returns>过滤条件列表(KeyValuePair的key为【字段名】,value为【字段值】)</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<KeyValuePair<string, string>> GetBillUpStockFilter(Context ctx, BusinessInfo billInfo,bool getAuditSet = false);
        /// <summary>
        /// 序列号是否已归档
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="snNumber"></param>
        /// <param name="materialMasterId"></param>
        /// <returns></returns>
        bool IsSerialArchived(Context ctx,string snNumber,long materialMasterId);

        /// <summary>
        /// 序列号扫描是否匹配当前参数设置
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="sObjectTypeId"></param>
        /// <param name="isMatchCurRow"></param>
        /// <returns></returns>
        bool SerialScanMatchRowParam(Context ctx,string sObjectTypeId, bool isMatchCurRow, string sType);

        /// <summary>
        /// 获取序列号系统参数值
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        object GetSerialSysRofilePara(Context ctx, string key);

    }
}
