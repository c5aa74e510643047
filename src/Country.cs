using System.Collections;
using CurrencyConverter2005.com.webservicex.www;

namespace CurrencyConverter2005
{
	/// <summary>
	/// One source currency in the rate cache, with a ConversionRate entry for each target
	/// currency fetched for it.
	/// </summary>
	public class Country
	{
        public Currency Currency;
        public ArrayList Rates = new ArrayList();
	}
}
