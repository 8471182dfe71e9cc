// Stand-in for the types of the suite's core assemblies, written from this project's use of them.
namespace Kingdee.K3.Core
{
    public class AbstractSplitKey
    {
    }

    public static class FINEnumsCom
    {
        public enum ArReportDataType
        {
        }
    }
}

namespace Kingdee.K3.Core.BD
{
    public class IntelligenceDataLicenseResponse
    {
    }

    public class MaterialKeyParameter
    {
    }

    public class UnitConvert
    {
    }

    public class UnitConvertObject
    {
    }

    public class UnitConvertParam
    {
    }

    public class UnitConvertSqlItem
    {
    }

    public class UpdateUnitRateItem
    {
    }
}

namespace Kingdee.K3.Core.BD.Enums
{
    public enum Enu_MtrlInvpty
    {
    }

    public enum Enu_MtrlInvptyEnableType
    {
    }
}

namespace Kingdee.K3.Core.BD.ServiceArgs
{
    public class GetUnitConvertRateArgs
    {
    }
}

namespace Kingdee.K3.Core.ECC
{
    public class ReceiveAddressInfo
    {
    }
}

namespace Kingdee.K3.Core.FIN
{
    public class BizBillVoucherInfor
    {
    }

    public class CheckARAPReportCondition
    {
    }
}

namespace Kingdee.K3.Core.FIN.CN
{
    public class ChangeLinkData
    {
    }
}

namespace Kingdee.K3.Core.FIN.HS
{
    public class AcctgResultRefreshBill
    {
    }
}

namespace Kingdee.K3.Core.MFG
{
    public class OriBillInfo
    {
    }
}

namespace Kingdee.K3.Core.MFG.Common
{
    public class BaseDataRefItem
    {
    }

    public class BaseDataRefResult
    {
    }

    public class TaskProgressItem
    {
    }
}

namespace Kingdee.K3.Core.MFG.ENG.ParamOption
{
    public class BomQueryOption
    {
    }

    public class MemBomExpandOption
    {
    }

    public class MemBomExpandOption_ForPSV
    {
    }
}

namespace Kingdee.K3.Core.MFG.EnumConst
{
    public static class Enums
    {
        public enum Enu_ROPMCtrlItem
        {
            UsingQty,
        }

        public enum Enu_CalendarOwnerLayerType
        {
        }

        public enum Enu_BOMUse
        {
        }
    }
}

namespace Kingdee.K3.Core.MFG.PLN.ParamOption
{
    public class ExtFieldMapOption
    {
    }
}

namespace Kingdee.K3.Core.MFG.PLN.Priority
{
    public class BillInfoWithPrioriyt
    {
    }
}

namespace Kingdee.K3.Core.MFG.PLN.Reserved
{
    public class ReleaseRowInfo
    {
    }

    public class ReserveChangeRow
    {
    }
}

namespace Kingdee.K3.Core.MFG.PLN.Reserved.ReserveArgs
{
    public class ReserveArgs<T>
    {
    }

    public class ReserveConvertArgs
    {
    }
}

namespace Kingdee.K3.Core.MFG.PRD.BackFlush
{
    public class BackFlushParam
    {
    }
}

namespace Kingdee.K3.Core.MFG.PRD.PickedMtrl
{
    public class PickedMtrlParam
    {
    }
}

namespace Kingdee.K3.Core.MFG.SFC
{
    public class CBOpInfos
    {
    }
}

namespace Kingdee.K3.Core.MFG.SUB
{
    public class SUBBackFlushSearchParam
    {
    }
}

namespace Kingdee.K3.Core.Mobile
{
    public static class MobileEnums
    {
        public enum BusinessLogStatus
        {
            NotProcessed,
        }
    }

    public class MobileConfig
    {
    }

    public class MobileConfig<T>
    {
    }
}

namespace Kingdee.K3.Core.Mobile.Objects
{
    public class AutoPushArgs
    {
    }

    public class BusinessLogInfo
    {
    }
}

namespace Kingdee.K3.Core.Mobile.Objects.GoldenTax
{
    public class GTGetH5PiaoZoneUserKeyPara
    {
    }

    public class GTGetPiaoZoneAccessTokenPara_ByClientIdSecret
    {
    }

    public class GTGetPiaoZoneUserKeyPara_ByToken
    {
    }

    public class GTResultInfo<T>
    {
    }

    public class PiaoListRequestPara
    {
    }
}

namespace Kingdee.K3.Core.Mobile.Objects.NLP
{
    public class AmoebaRptPara
    {
    }

    public class ProductDimeProfitPara
    {
    }
}

namespace Kingdee.K3.Core.Mobile.Objects.RiskMonitor
{
    public class BillRegularCard
    {
    }

    public class BudgetCtrlCheckData
    {
    }

    public class InvoiceCheckDataCard
    {
    }

    public class LoanReceivedDataCard
    {
    }

    public class LoanRequestDataCard
    {
    }

    public class ReimbStandardDetail
    {
    }
}

namespace Kingdee.K3.Core.SCM
{
    public class SupplyMarketKeySource
    {
    }

    public class SupplyMarketSearchKey
    {
    }

    public class SupplyMarketUser
    {
    }
}

namespace Kingdee.K3.Core.SCM.Args
{
    public class BBCAVBQueryArgs
    {
    }

    public class PurPriceArgsPackage
    {
    }

    public class PurPriceResult
    {
    }

    public class PurReferPriceArg
    {
    }

    public class PurReferPriceResult
    {
    }
}

namespace Kingdee.K3.Core.SCM.SAL
{
    public class CustomerContactAddData
    {
    }

    public class MobileExplainBarCodeResult
    {
    }
}

namespace Kingdee.K3.Core.SCM.STK
{
    public class GyStockParam
    {
    }

    public class SerialCountValidResult
    {
    }

    public class SerialQueryParameter
    {
    }

    public class SimpleSerialSnap
    {
    }
}
