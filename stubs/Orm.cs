// Stand-in for the platform's ORM data types, written from this project's use of them.
namespace Kingdee.BOS.Orm
{
    public class OperateOption
    {
    }
}

namespace Kingdee.BOS.Orm.DataEntity
{
    public class DynamicObject
    {
    }

    public class DynamicObjectCollection
    {
    }

    public class LocaleValue
    {
    }
}

namespace Kingdee.BOS.Orm.Metadata.DataEntity
{
    public class DynamicObjectType
    {
    }
}
