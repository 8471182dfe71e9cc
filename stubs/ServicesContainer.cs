// Stand-in for the platform's service container and AOP step, written from this project's use of them.
// No application server is here, so the server address is not used: every service is created in this
// process from the class name that was added for its interface.
using System;
using System.Collections.Generic;

namespace Kingdee.BOS
{
    /// <summary>
    /// Maps a service interface's assembly-qualified name to "Namespace.Class,Assembly".
    /// </summary>
    public class ServicesContainer
    {
        private readonly Dictionary<string, string> _classNames = new Dictionary<string, string>();

        public void Add(Type serviceType, string className)
        {
            _classNames[serviceType.AssemblyQualifiedName] = className;
        }

        public T GetService<T>(Type serviceType, string serverUrl)
        {
            return GetService<T>(serviceType.AssemblyQualifiedName, serverUrl);
        }

        public T GetService<T>(string key, string serverUrl)
        {
            Type implementation = Type.GetType(_classNames[key], true);
            return (T)Activator.CreateInstance(implementation);
        }
    }
}

namespace Kingdee.BOS.AOP
{
    public static class AOPExtension
    {
        /// <summary>
        /// Hands back the service it is given: the stand-in has no interceptors.
        /// </summary>
        public static T AOP<T>(this T service, Type serviceType)
        {
            return service;
        }
    }
}
