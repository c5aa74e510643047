using System;
using CurrencyConverter2005.com.webservicex.www;

namespace CurrencyConverter2005
{
	/// <summary>
	/// The cached rate to one target currency and when it was fetched.
	/// </summary>
	public class ConversionRate
	{
        public Currency Currency;
        public double Rate;
        public DateTime Updated;
	}
}
