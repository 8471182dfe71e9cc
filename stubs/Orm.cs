// Stand-in for the platform's ORM data types, written from this project's use of them.
using System.Collections.Generic;

namespace Kingdee.BOS.Orm
{
    public class OperateOption
    {
    }
}

namespace Kingdee.BOS.Orm.DataEntity
{
    /// <summary>
    /// A data object whose values are read and written by property name.
    /// </summary>
    public class DynamicObject
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get
            {
                object value;
                _values.TryGetValue(propertyName, out value);
                return value;
            }
            set { _values[propertyName] = value; }
        }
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
