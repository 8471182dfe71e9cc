// Stand-in for the platform's JSON types, written from this project's use of them.
namespace Kingdee.BOS.JSON
{
    public class JSONObject
    {
    }

    public class JSONArray
    {
    }
}
