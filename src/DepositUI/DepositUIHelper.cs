using System;

namespace DepositUI
{
	public class DepositUIHelper
	{
		/// <summary>from plus period days, months or years, by the period code (IntCode 1, 2 or 3 of PLCodeMast).</summary>
		public DateTime getMaturityDate(DateTime from, int period, string periodType)
		{
			switch (periodType)
			{
				case "1": return from.AddDays(period);
				case "2": return from.AddMonths(period);
				default: return from.AddYears(period);
			}
		}
	}
}
