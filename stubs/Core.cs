// Stand-in for the platform's core, metadata and report types, written from this project's use of them.
namespace Kingdee.BOS.Core
{
    public class ExtendedDataEntity
    {
    }

    public class EntityFieldValueReader
    {
    }
}

namespace Kingdee.BOS.Core.BusinessFlow.ReserveLogic
{
    public class ReserveOperationResult
    {
    }
}

namespace Kingdee.BOS.Core.Base.Object
{
    public class ObjectTypeRef
    {
    }
}

namespace Kingdee.BOS.Core.Cvp
{
    public class CvpTableRelation
    {
    }
}

namespace Kingdee.BOS.Core.DynamicForm
{
    public interface IOperationResult
    {
    }

    public class OperateResult
    {
    }

    public class OperateResultCollection
    {
    }
}

namespace Kingdee.BOS.Core.DynamicForm.Operation
{
    public class ConvertOperationResult
    {
    }
}

namespace Kingdee.BOS.Core.Enums
{
    public static class BOSEnums
    {
        public enum Enu_RoundType
        {
            HalfUp = 1,
            Truncate = 2,
        }
    }
}

namespace Kingdee.BOS.Core.List
{
    public class ListSelectedRow
    {
    }
}

namespace Kingdee.BOS.Core.Metadata
{
    public class BusinessInfo
    {
    }
}

namespace Kingdee.BOS.Core.Metadata.EntityElement
{
    public class Entity
    {
    }

    public class SNSubEntryEntity
    {
    }
}

namespace Kingdee.BOS.Core.Metadata.Expression.FuncDefine
{
    public class FunctionManage
    {
    }
}

namespace Kingdee.BOS.Core.Metadata.FieldElement
{
    public class Field
    {
    }

    public class RelatedFlexGroupField
    {
    }

    public interface ILookUpField
    {
    }
}

namespace Kingdee.BOS.Core.NetworkCtrl
{
    public class NetworkCtrlResult
    {
    }
}

namespace Kingdee.BOS.Core.Permission.Objects
{
    public class OperatorUserParamArgs
    {
    }
}

namespace Kingdee.BOS.Core.SqlBuilder
{
    public class BaseDataTempTable
    {
    }
}

namespace Kingdee.BOS.KDSReportEntity.BusinessClass
{
    public class MainRptItemData
    {
    }
}
