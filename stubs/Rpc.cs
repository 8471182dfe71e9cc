// Stand-in for the platform's RPC fault and attribute, written from this project's use of them.
using System;

namespace Kingdee.BOS.Rpc
{
    public class ServiceFault
    {
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public class RpcServiceErrorAttribute : Attribute
    {
    }
}
