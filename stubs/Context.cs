// Stand-in for the platform's caller context, written from this project's use of it.
namespace Kingdee.BOS
{
    /// <summary>
    /// The caller's context; ServerUrl names the application server that should serve the call.
    /// </summary>
    public class Context
    {
        public string ServerUrl { get; set; }
    }
}
