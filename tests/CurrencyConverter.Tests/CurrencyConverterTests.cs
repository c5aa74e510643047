/*
 * Exercises the main form through its controls and private fields, against the CurrencyConvertor
 * server assembly, which the static constructor starts once on localhost:8089. xUnit makes a new
 * instance for each test, so the constructor resets the rate table and deletes Rates.xml before
 * every test. Start opens a form and points its service proxy at that server, and GetRate and
 * SelectPair drive the two tabs. Each expected rate is the server's units(To) / units(From) over
 * the table as it stands at that moment.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using CurrencyConverter2005;
using CurrencyConverter2005.com.webservicex.www;
using Xunit;

// Drives the main form as a user does, against the stand-in rate server from stubs/ on a table of
// the tests' own. The form is shown (the tests run under xvfb-run) so that Close raises Closing.
public class CurrencyConverterTests
{
    /// <summary>
    /// Must agree with the port polled in the static constructor, because both the server's
    /// listener and the proxy's Url are built from this prefix.
    /// </summary>
    const string Prefix = "http://localhost:8089/";
    /// <summary>
    /// The server rereads this file on every request, so a test can change rates partway through by
    /// rewriting it.
    /// </summary>
    static readonly string Table = Path.Combine(Path.GetTempPath(), "CurrencyConverterTests-rates.txt");
    static readonly string CachePath = Path.Combine(
        Path.GetDirectoryName(typeof(CurrencyConverter).Assembly.Location), "Rates.xml");

    static CurrencyConverterTests()
    {
        // Invokes the server's Main with Prefix and Table wrapped as its single string[] argument;
        // Main never returns, so it gets its own background thread.
        Thread server = new Thread(() => Assembly.Load("CurrencyConvertor").EntryPoint.Invoke(
            null, new object[] { new string[] { Prefix, Table } }));
        server.IsBackground = true;
        server.Start();
        // Waits up to about five seconds (50 tries, 100 ms apart) for the port to accept a
        // connection, then goes on whether or not one did.
        for (int i = 0; i < 50; i++)
        {
            try { new TcpClient("localhost", 8089).Close(); break; }
            catch (SocketException) { Thread.Sleep(100); }
        }
    }

    public CurrencyConverterTests()
    {
        // USD is 1 unit per dollar, so GBP to EUR comes out as 0.8 / 0.5 = 1.6.
        File.WriteAllText(Table, "USD 1\nEUR 0.8\nGBP 0.5\nJPY 100\n");
        File.Delete(CachePath);
    }

    static CurrencyConverter Start()
    {
        CurrencyConverter form = new CurrencyConverter();
        form.Show();
        ((CurrencyConvertor)Field(form, "ccservice")).Url = Prefix + "CurrencyConvertor.asmx";
        return form;
    }

    static T Find<T>(Form form, string name) where T : Control
    {
        // Also searches nested controls, since the combos sit inside tab pages; an unknown name
        // throws on [0].
        return (T)form.Controls.Find(name, true)[0];
    }

    static void GetRate(CurrencyConverter form, Currency from, Currency to)
    {
        Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
        Find<ComboBox>(form, "cmbCountry1List").SelectedItem = from;
        Find<ComboBox>(form, "cmbCountry2List").SelectedItem = to;
        Find<Button>(form, "btnGetRate").PerformClick();
    }

    static object Field(CurrencyConverter form, string name)
    {
        // A renamed private field makes GetField return null, so this line throws.
        return typeof(CurrencyConverter).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    static ArrayList Rates(CurrencyConverter form)
    {
        return (ArrayList)Field(form, "rates");
    }

    static void SelectPair(CurrencyConverter form, Currency from, Currency to)
    {
        Find<TabControl>(form, "tabControl1").SelectedIndex = 0;
        Find<ComboBox>(form, "cmbCountry1").SelectedItem = from;
        Find<ComboBox>(form, "cmbCountry2").SelectedItem = to;
    }

    // Clicks the button and closes the message box that the click shows; returns its caption, or
    // null when none was shown.
    static string ClickAndCloseMessageBox(Button button)
    {
        string caption = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 100;
        timer.Tick += delegate
        {
            // The timer ticks on the UI thread while the message box's modal loop runs, and it
            // treats any open form other than a CurrencyConverter as the box.
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is CurrencyConverter));
            if (box != null)
            {
                caption = box.Text;
                box.Close();
            }
        };
        timer.Start();
        // This call returns only once the box is closed, so caption is already set; with no box,
        // caption stays null.
        button.PerformClick();
        timer.Dispose();
        return caption;
    }

    [Fact]
    public void StartsOnGetRatesWithEveryCurrencyListed()
    {
        CurrencyConverter form = Start();
        Assert.Equal("tabPageGetRate", Find<TabControl>(form, "tabControl1").SelectedTab.Name);
        foreach (string name in new[] { "cmbCountry1List", "cmbCountry2List" })
        {
            ComboBox list = Find<ComboBox>(form, name);
            // Both lists hold every Currency value in the order Enum.GetValues gives, with AFA
            // selected.
            Assert.Equal(Enum.GetValues(typeof(Currency)).Cast<object>(), list.Items.Cast<object>());
            Assert.Equal(Currency.AFA, list.SelectedItem);
        }
        form.Close();
    }

    [Fact]
    public void GetRateShowsTheCrossRateAndCachesThePair()
    {
        CurrencyConverter form = Start();
        GetRate(form, Currency.GBP, Currency.EUR);
        Assert.Equal((0.8 / 0.5).ToString(), Find<TextBox>(form, "txtRate").Text);
        Assert.Equal(new object[] { Currency.GBP }, Find<ComboBox>(form, "cmbCountry1").Items.Cast<object>());
        form.Close();
    }

    [Fact]
    public void GetRateAgainOverwritesThePairWithoutADuplicate()
    {
        CurrencyConverter form = Start();
        GetRate(form, Currency.USD, Currency.EUR);
        // The reference is kept so that the asserts below show this same entry was updated in
        // place.
        ConversionRate first = (ConversionRate)((Country)Rates(form)[0]).Rates[0];
        DateTime firstUpdated = first.Updated;
        // Lets the clock advance so the second Updated can be later than the first.
        Thread.Sleep(20);
        File.WriteAllText(Table, "USD 1\nEUR 0.9\n");
        GetRate(form, Currency.USD, Currency.EUR);
        Assert.Single(Rates(form));
        Assert.Single(((Country)Rates(form)[0]).Rates);
        Assert.Equal(0.9, first.Rate);
        Assert.True(first.Updated > firstUpdated);
        form.Close();
    }

    [Fact]
    public void UpdateCachedRatesRefetchesEveryPair()
    {
        CurrencyConverter form = Start();
        GetRate(form, Currency.USD, Currency.EUR);
        GetRate(form, Currency.USD, Currency.JPY);
        GetRate(form, Currency.GBP, Currency.USD);
        File.WriteAllText(Table, "USD 1\nEUR 0.9\nGBP 0.25\nJPY 150\n");
        Find<Button>(form, "btnUpdateCache").PerformClick();
        // Flattened in cache order: USD to EUR is 0.9 / 1, USD to JPY is 150 / 1, and GBP to USD
        // is 1 / 0.25 = 4.
        double[] expected = { 0.9, 150, 1 / 0.25 };
        double[] actual = Rates(form).Cast<Country>().SelectMany(c => c.Rates.Cast<ConversionRate>())
            .Select(r => r.Rate).ToArray();
        Assert.Equal(expected, actual);
        form.Close();
    }

    [Fact]
    public void CalculateConvertsWithTheSelectedCachedRate()
    {
        CurrencyConverter form = Start();
        GetRate(form, Currency.USD, Currency.EUR);
        GetRate(form, Currency.USD, Currency.GBP);
        Find<TabControl>(form, "tabControl1").SelectedIndex = 0;
        Find<TextBox>(form, "txtAmount").Text = "100";
        // Before any pair is selected, Convert shows an error box and leaves the result empty.
        Assert.Equal("Currency Converter Error", ClickAndCloseMessageBox(Find<Button>(form, "btnConvert")));
        Assert.Equal("", Find<TextBox>(form, "txtResult").Text);
        SelectPair(form, Currency.USD, Currency.GBP);
        ComboBox targets = Find<ComboBox>(form, "cmbCountry2");
        Assert.True(targets.Enabled);
        Assert.Equal(new object[] { Currency.EUR, Currency.GBP }, targets.Items.Cast<object>());
        // USD to GBP is 0.5 / 1 = 0.5, so converting 100 gives 50.
        Assert.StartsWith("Selected Rate: " + 0.5.ToString() + " updated on ", Find<Label>(form, "lblRateCalc").Text);
        Find<Button>(form, "btnConvert").PerformClick();
        Assert.Equal("50", Find<TextBox>(form, "txtResult").Text);
        form.Close();
    }

    [Fact]
    public void CloseSavesTheCacheAndTheNextStartOpensOnCalculate()
    {
        CurrencyConverter form = Start();
        GetRate(form, Currency.USD, Currency.EUR);
        GetRate(form, Currency.GBP, Currency.JPY);
        form.Close();

        form = Start();
        Assert.Equal("tabPageCalculate", Find<TabControl>(form, "tabControl1").SelectedTab.Name);
        Assert.Equal(new object[] { Currency.USD, Currency.GBP }, Find<ComboBox>(form, "cmbCountry1").Items.Cast<object>());
        SelectPair(form, Currency.GBP, Currency.JPY);
        // GBP to JPY is 100 / 0.5 = 200, read back from the saved file.
        Assert.StartsWith("Selected Rate: " + 200.0.ToString(), Find<Label>(form, "lblRateCalc").Text);
        form.Close();
    }

    // Parks the finalizer thread in its finalizer until Release, so that a stream the form leaves
    // open is not closed behind its back by a collection during the test.
    sealed class FinalizerGate
    {
        static readonly ManualResetEvent entered = new ManualResetEvent(false);
        static readonly ManualResetEvent released = new ManualResetEvent(false);

        ~FinalizerGate()
        {
            entered.Set();
            released.WaitOne();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Drop() { new FinalizerGate(); }

        public static void Hold()
        {
            // Allocates and collects until some gate's finalizer has started, checking every 100
            // ms; from then on the finalizer thread stays blocked.
            while (!entered.WaitOne(100)) { Drop(); GC.Collect(); }
        }

        public static void Release() { released.Set(); }
    }

    [Fact]
    public void UnreadableCacheStartsEmptyAndIsOverwrittenOnClose()
    {
        File.WriteAllText(CachePath, "not xml");
        FinalizerGate.Hold();
        try
        {
            CurrencyConverter form = Start();
            Assert.Equal("tabPageGetRate", Find<TabControl>(form, "tabControl1").SelectedTab.Name);
            Assert.Empty(Rates(form));
            GetRate(form, Currency.USD, Currency.EUR);
            form.Close();
        }
        finally
        {
            // Done in finally so the finalizer thread resumes even when an assert fails.
            FinalizerGate.Release();
        }
        // If this second form lists USD, Close has replaced the unreadable file.
        CurrencyConverter next = Start();
        Assert.Equal(new object[] { Currency.USD }, Find<ComboBox>(next, "cmbCountry1").Items.Cast<object>());
        next.Close();
    }
}
