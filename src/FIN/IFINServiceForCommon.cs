/*
 * Declares the shared finance service contract, which covers accounting books and periods,
 * exchange rates, organisations, voucher links, cost temporary tables and receivable/payable
 * figures. Every member takes the caller's Context as its first argument. Most members pair
 * [OperationContract] with [FaultContract(typeof(ServiceFault))], so a WCF client can catch a
 * typed ServiceFault. The few members without [OperationContract] are plain interface methods. The
 * UpdateTempTable members receive only a table name string and return nothing, so the caller must
 * prepare that temporary table first and read any result back from it.
 */
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.JSON;
using Kingdee.BOS.KDSReportEntity.BusinessClass;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.K3.Core.FIN;
using Kingdee.K3.Core.FIN.CN;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts.FIN
{
    public interface IFINServiceForCommon
    {
        /// <summary>
        /// Returns only a yes/no answer for one book, year and adjustment period. The period here
        /// is an int, while the period lists further down come back as strings.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        bool IsExistAdjustVoucher(Context ctx, long accountBook, int year, int adjustPeriod);

        /// <summary>
        /// Both ids default to 0. C# substitutes optional values at the call site, so a caller that
        /// leaves them out still sends 0 explicitly.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<string> GetAcctYearAndPeriod(Context ctx, long accountBook = 0, long accountCalendar = 0);

        /// <summary>
        /// Has no attributes, so it is not a WCF operation. Years come back as strings, and
        /// IsCtrYear is false unless the caller passes it.
        /// </summary>
        List<string> GetAcctYear(Context ctx, long accountBook = 0, long accountCalendar = 0, bool IsCtrYear = false);

        /// <summary>
        /// The year is a string here, the same type GetAcctYear returns, so an item from that list
        /// can be passed straight in.
        /// </summary>
        List<string> GetAccountPeriod(Context ctx, string year, long accountBook = 0L, long accountCalendar = 0L, bool isAdjustPeriod = false, bool isOpen = false, bool IsCtrPeriod = false);

        /// <summary>
        /// This overload takes accounting system, organisation and policy ids with an int year, and
        /// systemKey defaults to "HS". Neither GetAccountPeriod overload carries
        /// [OperationContract].
        /// </summary>
        List<string> GetAccountPeriod(
            Context ctx,
            long acctSystemId,
            long acctOrgId,
            long acctPolicyId,
            int year,
            bool isCtrPeriod = false,
            string systemKey = "HS");

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        decimal GetExchangeBusRate(Context ctx, long iCurrencyFromID, long iCurrencyToID, long iRateTypeID, System.DateTime RateDate);

        /// <summary>
        /// Date-range form of the rate lookup that returns two values in one pair: a decimal in Key
        /// and an int in Value.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        KeyValuePair<decimal, int> GetExchangeBusRateAndDecimal(Context ctx, long iCurrencyFromID, long iCurrencyToID, long iRateTypeID, System.DateTime beginDate, System.DateTime endDate);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        JSONObject GetDefCurrencyAndExchangeTypeByBizOrgID(Context ctx, long subOrgId);

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        long GetDefaultAccountPolicyID(Context ctx, long acctOrgId, long acctSystemId = 0L);

        /// <summary>
        /// If a call passes only ctx and subOrgId, it fits both overloads. C# overload resolution
        /// then prefers the one whose parameters are all supplied, which is the two-argument form.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        JSONObject GetDefCurrencyAndExchangeTypeByBizOrgID(Context ctx, long subOrgId, long acctSystemId = 0L);

        /// <summary>
        /// The result is a single string, so any set of organisation ids has to be packed into it
        /// and split by the caller.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetPerssmionOrgIdsByUser(Context ctx);

        /// <summary>
        /// acctBookIDList may be left out, in which case null is passed.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Kingdee.K3.Core.FIN.BizBillVoucherInfor GetBizBillVoucherInfor(Context ctx, string bizBillFormKey, long billPKID,List<long> acctBookIDList = null);

        /// <summary>
        /// Batch form for many bill ids of one form key. It has no book-list parameter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<Kingdee.K3.Core.FIN.BizBillVoucherInfor> GetBizBillVoucherInfor(Context ctx, string bizBillFormKey, IEnumerable<long> billPKIDs);

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void DeleteBizBillBizVoucher(Context ctx, string bizBillFormKey, long billPKID);

        /// <summary>
        /// Shares its name with the single-id delete. C# picks between them by whether a long or an
        /// IEnumerable&lt;long&gt; is passed.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void DeleteBizBillBizVoucher(Context ctx, string bizBillFormKey, IEnumerable<long> billPKIDs);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetOrgIdsdByAccountOrgId(Context ctx, long acctSystemId, long finOrgId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Dictionary<string, long>> GetAccountSystemsByFinOrgID(Context ctx, long finOrgID);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long GetDefaultAccountSystemID(Context ctx);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<long> GetBusinessOrgIdsByAcctSysId(Context ctx, long acctSystemId, List<long> finOrgIdList = null);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAcctSysOrgDatasBySubOrgId(Context ctx, long subOrgId);

        /// <summary>
        /// Returns pairs of owner id and string, so each date arrives as text and the caller has to
        /// parse it.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        List<KeyValuePair<long, string>> GetHSLastClosedDate(Context ctx, List<long> ownerIds);

        /// <summary>
        /// Returns nothing and receives the table only by name, so the table must exist before the
        /// call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateTempTableDataCost(Context ctx, string tempTable, long acctSystemID, long acctOrgID);

        /// <summary>
        /// orgIds is one string, so several organisation ids travel packed in a single value.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetDefaultRateTypeAndCurrDataBySubOrgIds(Context ctx, string orgIds, long acctSystemId = 0L);

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void UpdateWorkHourFromSFC(Context ctx, string tempTable);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetARAPTableNameAfterBuildData(Context ctx, CheckARAPReportCondition condition, string subSystem = "AP");

        /// <summary>
        /// Paired with the next overload: this one selects by DateTime, the other by int year and
        /// period. Both default checkPermission to true, so a caller must pass false to opt out.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<MainRptItemData> GetMainRptItemData(Context ctx, System.DateTime dateTime, string rptType = "", bool checkPermission = true);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<MainRptItemData> GetMainRptItemData(Context ctx, int year, int period, string rptType = "", bool checkPermission = true);

        /// <summary>
        /// This and the receivable counterpart take header ids and return a plain string rather
        /// than a typed result.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetPayableEntryHadPayAmount(Context ctx, List<long> fidList);

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        string GetReceivableEntryHadRecAmount(Context ctx, List<long> fidList);

        /// <summary>
        /// Returns one bool per organisation id. Dictionary keys are unique, so a duplicate id in
        /// orgIdList cannot produce two entries.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        Dictionary<long, bool> CheckSystemEnabledBySubOrgId(Context ctx, List<long> orgIdList, string strSystemKey);

        /// <summary>
        /// custerIds defaults to null. The result holds one decimal per ArReportDataType value
        /// present.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Dictionary<Kingdee.K3.Core.FINEnumsCom.ArReportDataType, decimal> GetArReportData(Context ctx, List<long> settleOrgID, System.DateTime startDate, System.DateTime endDate, List<long> custerIds = null);

        /// <summary>
        /// Takes the same inputs as UpdateTempTableDataCost plus an int costSource selector.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateTempTableDataCostByCostSource(Context ctx, string tempTable, long acctSystemID, long acctOrgID, int costSource);

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void UpdateTempTableWeightAVGCostForPLM(Context ctx, string tempTable);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetOverRecievaAmt(Context ctx, CheckARAPReportCondition condition);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetRecBillInfoByFlowNo(Context ctx, string payNo, long custId);

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        void UpdateTempTableInitWeightAVGByOrgMatAuxp(Context ctx, string tempTable);

        /// <summary>
        /// Its only input is the Context, so everything it works on comes from that context's data.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void UpdateAcctgRangeDivideForStartMutiOrg(Context ctx);

        /// <summary>
        /// Takes the whole list of link changes at once and reports back through a single
        /// OperateResult.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        OperateResult ChangeSalOrderAndRecBillLinkData(Context ctx, List<ChangeLinkData> changeLinkData);

        [FaultContract(typeof(ServiceFault))]
        [OperationContract]
        DynamicObjectCollection GetRecBillSourRecBill(Context ctx, List<long> billIds);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        string GetWaitTogetherRecConfigFilter(Context ctx, string formId);
    }
}
