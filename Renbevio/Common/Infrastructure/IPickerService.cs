/*
 * Asynchronous picker contract for choosing an integer within bounds, a date, or one item of a
 * sequence.
 */
namespace Renbevio.Common.Infrastructure
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IPickerService
    {
		/// <summary>
		/// The result is nullable, as is GetDate's, so a pick can yield no value.
		/// </summary>
		Task<int?> GetInt(int startValue, int minValue, int maxValue);

		Task<T> Show<T>(IEnumerable<T> pickFrom);

	    Task<DateTime?> GetDate(DateTime startDate, DateType dateType);
    }

    public enum DateType
    {
        Default,
        MonthYear,
	    Time,
	    Time24,
	    Date,
	    Time12
    }
}
