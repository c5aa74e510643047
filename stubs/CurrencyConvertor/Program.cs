// Stand-in for the retired CurrencyConvertor SOAP web service (namespace http://www.webserviceX.NET/),
// which the program's proxy calls. Answers ConversionRate from a table of its own: each line of the
// table is "CODE units-per-US-dollar", read again on every call, and the rate is units(To) / units(From).
// Usage: mono CurrencyConvertor.exe PREFIX TABLE, e.g. http://localhost:8080/ rates.txt
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

static class Program
{
    const string Ns = "http://www.webserviceX.NET/";

    static void Main(string[] args)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(args[0]);
        listener.Start();
        Console.WriteLine("CurrencyConvertor stand-in listening on " + args[0]);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            string body;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                string from = request.GetElementsByTagName("FromCurrency", Ns)[0].InnerText;
                string to = request.GetElementsByTagName("ToCurrency", Ns)[0].InnerText;
                string[] table = File.ReadAllLines(args[1]);
                double rate = Units(table, to) / Units(table, from);
                body = "<ConversionRateResponse xmlns=\"" + Ns + "\"><ConversionRateResult>" +
                    rate.ToString("R", CultureInfo.InvariantCulture) +
                    "</ConversionRateResult></ConversionRateResponse>";
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" +
                    System.Security.SecurityElement.Escape(ex.Message) + "</faultstring><detail /></soap:Fault>";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope " +
                "xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body +
                "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    // Units of the currency per US dollar, from the table's line for its code.
    static double Units(string[] table, string code)
    {
        foreach (string line in table)
        {
            string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 2 && parts[0] == code)
                return double.Parse(parts[1], CultureInfo.InvariantCulture);
        }
        throw new ArgumentException("No rate for currency " + code);
    }
}
