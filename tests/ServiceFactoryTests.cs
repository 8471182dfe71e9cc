using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Kingdee.BOS;
using Kingdee.K3.BD.App.Core;
using Kingdee.K3.BD.Contracts;
using Xunit;

namespace Kingdee.K3.BD.Contracts.Tests
{
    /// <summary>
    /// ServiceFactory keeps its registry in static state, so its tests stay in this one class,
    /// where xunit runs them one after another.
    /// </summary>
    public class ServiceFactoryTests
    {
        [Fact]
        public void GetCurrencyServiceResolvesTheDeployedServiceThroughTheAOPStep()
        {
            Context ctx = new Context();

            ICurrencyService service = ServiceFactory.GetCurrencyService(ctx);

            Assert.IsType<CurrencyService>(service);
            // 7 is the id of USD in CurrencyService's table, so this shows the returned object
            // answers from that table.
            Assert.Equal(7, service.GetCurrencyIdByNumber(ctx, "USD"));
        }

        [Fact]
        public void RegisterServiceCalledAfterServicesWereResolvedKeepsThemResolvable()
        {
            Context ctx = new Context();
            ServiceFactory.GetCurrencyService(ctx);

            ServiceFactory.RegisterService();

            Assert.IsType<CurrencyService>(ServiceFactory.GetCurrencyService(ctx));
        }

        [Fact]
        public void FirstCallsOnSeveralThreadsAllResolveTheService()
        {
            // Registration runs once a process, so each round sets its flag back as before a first call.
            FieldInfo notRegistered = typeof(ServiceFactory).GetField("notRegistered", BindingFlags.NonPublic | BindingFlags.Static);
            Exception error = null;
            for (int round = 0; round < 1000 && error == null; round++)
            {
                // Reaches the private static field by name through reflection. If the field is
                // renamed, GetField returns null and this SetValue throws.
                notRegistered.SetValue(null, true);
                Thread[] callers = new Thread[4];
                Barrier barrier = new Barrier(callers.Length);
                for (int i = 0; i < callers.Length; i++)
                {
                    callers[i] = new Thread(() =>
                    {
                        // The barrier holds each thread until all four arrive, so their first
                        // calls to the factory start as close together as possible.
                        barrier.SignalAndWait();
                        try
                        {
                            ServiceFactory.GetCurrencyService(new Context());
                        }
                        catch (Exception e)
                        {
                            // Keeps any thread's exception, and a later one overwrites it. The
                            // outer loop stops after the round in which an error was seen.
                            error = e;
                        }
                    });
                    callers[i].Start();
                }
                foreach (Thread caller in callers)
                {
                    caller.Join();
                }
            }

            Assert.Null(error);
        }

        [Fact]
        public void GetLocalServiceReturnsTheDeployedClass()
        {
            Assert.IsType<CurrencyService>(ServiceFactory.GetLocalService<ICurrencyService>());
        }

        [Fact]
        public void CloseServiceDisposesOnlyDisposableServices()
        {
            DisposableService service = new DisposableService();

            ServiceFactory.CloseService(service);
            ServiceFactory.CloseService(new object());
            // CloseService must accept an object that is not IDisposable, and null, without
            // throwing.
            ServiceFactory.CloseService(null);

            Assert.True(service.Disposed);
        }

        [Fact]
        public void HelperOfAModuleThatIsNotDeployedFailsNamingItsRegisteredClass()
        {
            TypeLoadException error = Assert.Throws<TypeLoadException>(() => ServiceFactory.GetDepartmentService(new Context()));

            Assert.Contains("Kingdee.K3.BD.App.Core.DepartmentService", error.Message);
        }

        [Fact]
        public void ContractMissingFromRegisterServiceIsNotResolved()
        {
            Assert.Throws<KeyNotFoundException>(() => ServiceFactory.GetService<IClosingAccount>(new Context()));
        }

        private class DisposableService : IDisposable
        {
            public bool Disposed { get; private set; }

            public void Dispose()
            {
                Disposed = true;
            }
        }
    }
}
