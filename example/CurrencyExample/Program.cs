using System;
using Kingdee.BOS;
using Kingdee.K3.BD.Contracts;

namespace Kingdee.K3.BD.App.Core
{
    /// <summary>
    /// The caller: gets the currency service through ServiceFactory, looks up each currency number
    /// given on the command line (a numeric argument is taken as a currency id and turned into its
    /// number), prints one line per lookup and releases the service.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            Context ctx = new Context();
            ICurrencyService service = ServiceFactory.GetCurrencyService(ctx);
            try
            {
                foreach (string arg in args)
                {
                    long id;
                    string number;
                    if (long.TryParse(arg, out id))
                    {
                        number = service.GetCurrencyNumberById(ctx, id);
                    }
                    else
                    {
                        number = arg;
                        id = service.GetCurrencyIdByNumber(ctx, number);
                    }
                    Console.WriteLine("{0}: id {1}, number '{2}', round type {3}", arg, id, number, service.GetCurrencyRoundType(ctx, id));
                }
            }
            finally
            {
                ServiceFactory.CloseService(service);
            }
        }
    }
}
