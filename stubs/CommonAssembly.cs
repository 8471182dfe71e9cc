// Stand-in for the types of the suite's base-data common assembly, written from this project's use of them.
namespace Kingdee.K3.BD.Common.BusinessEntity
{
    public class LevelCodeTreeNode
    {
    }

    public class ShrSettingInfo
    {
    }
}

namespace Kingdee.K3.BD.Common.BusinessEntity.GY.model
{
    public class GYParams
    {
    }

    public class Shop
    {
    }
}

namespace Kingdee.K3.BD.Common.BusinessEntity.GY.response
{
    public class BaseResponse
    {
    }
}
