/*
 * Answers currency lookups from a fixed table of three rows, each holding an id, a currency number
 * and a rounding type. Every lookup is a linear search of that table. An id or number that is not
 * in the table falls through FirstOrDefault to the default tuple, whose fields are 0, null and the
 * enum's zero value. GetDyCurrencyById builds its object from two of the other lookups and relies
 * on the empty-string result of GetCurrencyNumberById to detect an unknown id.
 */
using System.Collections.Generic;
using System.Linq;
using Kingdee.BOS;
using Kingdee.BOS.Core.Enums;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.K3.BD.Contracts;

namespace Kingdee.K3.BD.App.Core
{
    /// <summary>
    /// 币别服务: the deployed module's class that ServiceFactory registers for ICurrencyService,
    /// answering from a small in-memory table of currencies.
    /// </summary>
    public class CurrencyService : ICurrencyService
    {
        /// <summary>
        /// The ids are distinct. The list overload of GetCurrencyRoundType depends on this, because
        /// ToDictionary throws on a repeated key.
        /// </summary>
        private static readonly (long Id, string Number, BOSEnums.Enu_RoundType RoundType)[] Currencies =
        {
            (1, "CNY", BOSEnums.Enu_RoundType.HalfUp),
            (3, "JPY", BOSEnums.Enu_RoundType.Truncate),
            (7, "USD", BOSEnums.Enu_RoundType.HalfUp),
        };

        public Dictionary<long, BOSEnums.Enu_RoundType> GetCurrencyRoundType(Context ctx, IEnumerable<long> currencyIds)
        {
            // Walks the table, not the request, so ids missing from the table are dropped and
            // repeated ids collapse into one key: {7, 99, 7} gives {7: HalfUp}. currencyIds is
            // searched once for each table row.
            return Currencies.Where(c => currencyIds.Contains(c.Id)).ToDictionary(c => c.Id, c => c.RoundType);
        }

        public BOSEnums.Enu_RoundType GetCurrencyRoundType(Context ctx, long currencyId)
        {
            // For an unknown id, the default tuple makes this return the enum's zero value, which
            // is neither HalfUp nor Truncate.
            return Currencies.FirstOrDefault(c => c.Id == currencyId).RoundType;
        }

        public string GetCurrencyNumberById(Context ctx, long currencyId)
        {
            // The default tuple for an unknown id has a null Number, which becomes an empty string
            // here.
            return Currencies.FirstOrDefault(c => c.Id == currencyId).Number ?? string.Empty;
        }

        public long GetCurrencyIdByNumber(Context ctx, string currencyNumber)
        {
            // The == comparison is ordinal and case-sensitive, so "usd" matches nothing and
            // returns 0, like any unknown number.
            return Currencies.FirstOrDefault(c => c.Number == currencyNumber).Id;
        }

        public DynamicObject GetDyCurrencyById(Context ctx, long currencyId)
        {
            string number = GetCurrencyNumberById(ctx, currencyId);
            // An empty number means the id is not in the table, so no object is built.
            if (number.Length == 0)
            {
                return null;
            }
            DynamicObject currency = new DynamicObject();
            currency["Id"] = currencyId;
            currency["Number"] = number;
            currency["RoundType"] = GetCurrencyRoundType(ctx, currencyId);
            return currency;
        }
    }
}
