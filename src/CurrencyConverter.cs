/*
 * Windows CE form that fetches currency conversion rates from a web service, keeps them in memory
 * and in an XML file next to the executable, and multiplies an entered amount by a chosen rate.
 * The constructor fills both Get Rates combos with every constant of the service's Currency enum,
 * then reads the XML cache, if present, into rates. Get Rate and Update Cached Rates call the
 * service and write into rates. The Calculate tab's two combos are rebuilt from rates, and
 * choosing both sets currentRate, which Convert uses. The cache is written back when the form
 * closes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using CurrencyConverter2005.com.webservicex.www;

namespace CurrencyConverter2005
{
	public class CurrencyConverter : System.Windows.Forms.Form
	{
        /// <summary>
        /// Service proxy shared by btnGetRate_Click and btnUpdateCache_Click; created once in the
        /// constructor.
        /// </summary>
        private com.webservicex.www.CurrencyConvertor ccservice;
        /// <summary>
        /// Cached rates as Country entries, one per source currency, each holding ConversionRate
        /// entries for target currencies. AddRateToCache adds a Country or a rate only when no
        /// matching one is found.
        /// </summary>
        private ArrayList rates;
        /// <summary>
        /// Rate for the pair chosen on the Calculate tab. double.MinValue marks that no pair is
        /// selected, and btnConvert_Click refuses to convert while it holds that value.
        /// </summary>
        private double currentRate;

        /// <summary>
        /// Full path of Rates.xml in the executable's folder, set in the constructor and used both
        /// to load and to save the cache.
        /// </summary>
        private string cachePath;

		private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private MenuItem menuItemExit;
        private MenuItem menuItemAbout;
        private InputPanel inputPanel1;

        private Panel panelLogoCalc;
        private Label labelTitleCalc;
        private Panel panelLine;

        private TabControl tabControl1;
        private TabPage tabPageCalculate;

        private Label lblResult;
        private Button btnConvert;
        private TextBox txtResult;
        private TextBox txtAmount;
        private Label lblCountry1Amount;
        private Label lblRateCalc;
        private ComboBox cmbCountry2;
        private ComboBox cmbCountry1;
        private Label labelCountry2Calc;
        private Label labelCountry1Calc;
        private TabPage tabPageGetRate;

        private TextBox txtRate;
        private Button btnGetRate;
        private Label lblCountry2Rate;
        private Label labelCountry1Rate;
        private Label lblRate;
        private Button btnUpdateCache;
        private PictureBox pictureBoxFlags;
        private TabPage tabPageCurrencyNames;
        private WebBrowser webBrowser1;
        private ComboBox cmbCountry2List;
        private ComboBox cmbCountry1List;

        /// <summary>
        /// HTML page pairing each currency code with its name, shown on the Currency Names tab
        /// through webBrowser1.
        /// </summary>
        private string currencyList = "<html><head><title>Currency Names</title></head><body>AFA-Afghanistan Afghani<br />ALL-Albanian Lek<br />DZD-Algerian Dinar<br />ARS-Argentine Peso<br />AWG-Aruba Florin<br />AUD-Australian Dollar<br />BSD-Bahamian Dollar<br />BHD-Bahraini Dinar<br />BDT-Bangladesh Taka<br />BBD-Barbados Dollar<br />BZD-Belize Dollar<br />BMD-Bermuda Dollar<br />BTN-Bhutan Ngultrum<br />BOB-Bolivian Boliviano<br />BWP-Botswana Pula<br />BRL-Brazilian Real<br />GBP-British Pound<br />BND-Brunei Dollar<br />BIF-Burundi Franc<br />XOF-CFA Franc (BCEAO)<br />XAF-CFA Franc (BEAC)<br />KHR-Cambodia Riel<br />CAD-Canadian Dollar<br />CVE-Cape Verde Escudo<br />KYD-Cayman Islands Dollar<br />CLP-Chilean Peso<br />CNY-Chinese Yuan<br />COP-Colombian Peso<br />KMF-Comoros Franc<br />CRC-Costa Rica Colon<br />HRK-Croatian Kuna<br />CUP-Cuban Peso<br />CYP-Cyprus Pound<br />CZK-Czech Koruna<br />DKK-Danish Krone<br />DJF-Dijibouti Franc<br />DOP-Dominican Peso<br />XCD-East Caribbean Dollar<br />EGP-Egyptian Pound<br />SVC-El Salvador Colon<br />EEK-Estonian Kroon<br />ETB-Ethiopian Birr<br />EUR-Euro<br />FKP-Falkland Islands Pound<br />GMD-Gambian Dalasi<br />GHC-Ghanian Cedi<br />GIP-Gibraltar Pound<br />XAU-Gold Ounces<br />GTQ-Guatemala Quetzal<br />GNF-Guinea Franc<br />GYD-Guyana Dollar<br />HTG-Haiti Gourde<br />HNL-Honduras Lempira<br />HKD-Hong Kong Dollar<br />HUF-Hungarian Forint<br />ISK-Iceland Krona<br />INR-Indian Rupee<br />IDR-Indonesian Rupiah<br />IQD-Iraqi Dinar<br />ILS-Israeli Shekel<br />JMD-Jamaican Dollar<br />JPY-Japanese Yen<br />JOD-Jordanian Dinar<br />KZT-Kazakhstan Tenge<br />KES-Kenyan Shilling<br />KRW-Korean Won<br />KWD-Kuwaiti Dinar<br />LAK-Lao Kip<br />LVL-Latvian Lat<br />LBP-Lebanese Pound<br />LSL-Lesotho Loti<br />LRD-Liberian Dollar<br />LYD-Libyan Dinar<br />LTL-Lithuanian Lita<br />MOP-Macau Pataca<br />MKD-Macedonian Denar<br />MGF-Malagasy Franc<br />MWK-Malawi Kwacha<br />MYR-Malaysian Ringgit<br />MVR-Maldives Rufiyaa<br />MTL-Maltese Lira<br />MRO-Mauritania Ougulya<br />MUR-Mauritius Rupee<br />MXN-Mexican Peso<br />MDL-Moldovan Leu<br />MNT-Mongolian Tugrik<br />MAD-Moroccan Dirham<br />MZM-Mozambique Metical<br />MMK-Myanmar Kyat<br />NAD-Namibian Dollar<br />NPR-Nepalese Rupee<br />ANG-Neth Antilles Guilder<br />NZD-New Zealand Dollar<br />NIO-Nicaragua Cordoba<br />NGN-Nigerian Naira<br />KPW-North Korean Won<br />NOK-Norwegian Krone<br />OMR-Omani Rial<br />XPF-Pacific Franc<br />PKR-Pakistani Rupee<br />XPD-Palladium Ounces<br />PAB-Panama Balboa<br />PGK-Papua New Guinea Kina<br />PYG-Paraguayan Guarani<br />PEN-Peruvian Nuevo Sol<br />PHP-Philippine Peso<br />XPT-Platinum Ounces<br />PLN-Polish Zloty<br />QAR-Qatar Rial<br />ROL-Romanian Leu<br />RUB-Russian Rouble<br />WST-Samoa Tala<br />STD-Sao Tome Dobra<br />SAR-Saudi Arabian Riyal<br />SCR-Seychelles Rupee<br />SLL-Sierra Leone Leone<br />XAG-Silver Ounces<br />SGD-Singapore Dollar<br />SKK-Slovak Koruna<br />SIT-Slovenian Tolar<br />SBD-Solomon Islands Dollar<br />SOS-Somali Shilling<br />ZAR-South African Rand<br />LKR-Sri Lanka Rupee<br />SHP-St Helena Pound<br />SDD-Sudanese Dinar<br />SRG-Surinam Guilder<br />SZL-Swaziland Lilageni<br />SEK-Swedish Krona<br />TRY-Turkey Lira<br />CHF-Swiss Franc<br />SYP-Syrian Pound<br />TWD-Taiwan Dollar<br />TZS-Tanzanian Shilling<br />THB-Thai Baht<br />TOP-Tonga Pa'anga<br />TTD-Trinidad&amp;amp;Tobago Dollar<br />TND-Tunisian Dinar<br />TRL-Turkish Lira<br />USD-U.S. Dollar<br />AED-UAE Dirham<br />UGX-Ugandan Shilling<br />UAH-Ukraine Hryvnia<br />UYU-Uruguayan New Peso<br />VUV-Vanuatu Vatu<br />VEB-Venezuelan Bolivar<br />VND-Vietnam Dong<br />YER-Yemen Riyal<br />YUM-Yugoslav Dinar<br />ZMK-Zambian Kwacha<br />ZWD-Zimbabwe Dollar</body></html>";

		public CurrencyConverter()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // The browser renders the string directly, so the names page needs no file of its own.
            webBrowser1.DocumentText = currencyList;
            webBrowser1.Refresh();

            // Start empty so the cache code has a list to search even when no cache file loads;
            // currentRate starts at the no-selection marker.
            rates = new ArrayList();
            currentRate = double.MinValue;

            //Prepare the web service
            ccservice = new com.webservicex.www.CurrencyConvertor();
            ccservice.Timeout = 15000; //15 seconds max

            //Fill the list of Currencies
            foreach (Enum c in EnumToArray(Currency.AFA))
            {
                // Both lists get the same enum values, so any pair can be requested from the
                // service.
                cmbCountry1List.Items.Add(c);
                cmbCountry2List.Items.Add(c);
            }
            // Preselecting the first entry gives Get Rate a pair to request before the user picks
            // one.
            cmbCountry1List.SelectedIndex = 0;
            cmbCountry2List.SelectedIndex = 0;

            //Load currency rates if the cache exists
            string fn = Assembly.GetExecutingAssembly().GetModules()[0].
                FullyQualifiedName;
            // The cache sits beside the first module, e.g. a module at \Program Files\App\App.exe
            // gives \Program Files\App\Rates.xml.
            this.cachePath = Path.GetDirectoryName(fn) + Path.DirectorySeparatorChar +
                "Rates.xml";
            if (File.Exists(cachePath))
            {
                try
                {
                    // LoadObject returns null on any read or parse failure. The cast then leaves
                    // rates null, LoadCountry1List throws when it iterates it, and the catch below
                    // restores an empty list.
                    rates = (ArrayList)LoadObject(cachePath, typeof(ArrayList),
                        new Type[] { typeof(Country), typeof(ConversionRate),
						typeof(com.webservicex.www.Currency) });
                    LoadCountry1List();
                }
                catch
                {
                    rates = new ArrayList();
                    // With no usable cache the Calculate tab has nothing to offer, so the Get
                    // Rates tab at index 1 is shown instead.
                    this.tabControl1.SelectedIndex = 1;
                }
            }
            else
            {
                this.tabControl1.SelectedIndex = 1;
            }
		}

        private void menuItemExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void menuItemAbout_Click(object sender, System.EventArgs e)
        {
            About a = new About();
            a.ShowDialog();
        }

        private void btnGetRate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The service call below is synchronous and can block until the proxy's timeout,
                // so the wait cursor is shown meanwhile.
                Cursor.Current = Cursors.WaitCursor;
                com.webservicex.www.Currency c1 = (com.webservicex.www.Currency)
                    cmbCountry1List.SelectedItem;
                com.webservicex.www.Currency c2 = (com.webservicex.www.Currency)
                    cmbCountry2List.SelectedItem;
                double rate = ccservice.ConversionRate(c1, c2);
                txtRate.Text = rate.ToString();
                // The rate is stored only after the call succeeds, so a failed request leaves the
                // cache unchanged.
                AddRateToCache(c1, c2, rate);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is restored on the failure path too, since the success path's reset
                // is skipped.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Currency Converter Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds or creates the Country for Country1, then updates its matching rate or appends a
        /// new one. Example: with rates holding USD with an EUR rate, adding USD to EUR replaces
        /// that rate and its time, while USD to JPY appends a second entry under USD.
        /// </summary>
        private void AddRateToCache(com.webservicex.www.Currency Country1,
            com.webservicex.www.Currency Country2, double rate)
        {
            //currency rates are stored with country 1 and the rates for each country 2
            Country origin = null;
            foreach (Country c in rates)
            {
                if (c.Currency.Equals(Country1))
                {
                    origin = c;
                    break;
                }
            }
            if (origin == null)
            {
                origin = new Country();
                origin.Currency = Country1;
                rates.Add(origin);
                // Only a new source currency rebuilds the Calculate lists, which also clears the
                // current pair. A new target under an existing source leaves cmbCountry2 as it is.
                LoadCountry1List();
            }
            foreach(ConversionRate r in origin.Rates)
            {
                if (r.Currency.Equals(Country2))
                {
                    r.Rate = rate;
                    r.Updated = DateTime.Now;
                    // Returning here keeps a single rate per target when one already exists.
                    return;
                }
            }
            //if we get here then the country wasn't found so add this rate
            ConversionRate x = new ConversionRate();
            x.Currency = Country2;
            x.Rate = rate;
            x.Updated = DateTime.Now;
            origin.Rates.Add(x);
        }

        /// <summary>
        /// Rebuilds cmbCountry1 from rates and resets what depends on it: cmbCountry2 is emptied
        /// and disabled, and currentRate returns to the no-selection marker, so a stale rate cannot
        /// be converted after the lists change.
        /// </summary>
        private void LoadCountry1List()
        {
            this.cmbCountry1.Items.Clear();
            this.cmbCountry2.Items.Clear();
            this.cmbCountry2.Enabled = false;
            currentRate = double.MinValue;
            this.lblRateCalc.Text = "";
            foreach (Country c in rates)
            {
                this.cmbCountry1.Items.Add(c.Currency);
            }
        }

        private void cmbCountry1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //Fill the 2nd combo with the currenies offered for currency 1
            if (cmbCountry1.SelectedItem != null)
            {
                com.webservicex.www.Currency c = (com.webservicex.www.Currency)
                    cmbCountry1.SelectedItem;
                foreach (Country cc in rates)
                {
                    if (cc.Currency.Equals(c))
                    {
                        // A new source invalidates the previous pair until Country 2 is picked
                        // again.
                        currentRate = double.MinValue;
                        lblRateCalc.Text = "";
                        LoadCountry2List(cc);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Enables cmbCountry2 and lists the targets cached for the chosen source, in the order
        /// they were added.
        /// </summary>
        private void LoadCountry2List(Country c)
        {
            cmbCountry2.Items.Clear();
            cmbCountry2.Enabled = true;
            foreach (ConversionRate r in c.Rates)
            {
                cmbCountry2.Items.Add(r.Currency);
            }
        }

        private void cmbCountry2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbCountry2.SelectedItem != null)
            {
                com.webservicex.www.Currency c1 = (com.webservicex.www.Currency)
                    cmbCountry1.SelectedItem;
                com.webservicex.www.Currency c2 = (com.webservicex.www.Currency)
                    cmbCountry2.SelectedItem;
                // The inner break stops at the first matching target. The outer break ends the
                // search after the source Country is checked, whether or not a target matched.
                foreach (Country c in rates)
                {
                    if (c.Currency.Equals(c1))
                    {
                        foreach (ConversionRate r in c.Rates)
                        {
                            if (r.Currency.Equals(c2))
                            {
                                currentRate = r.Rate;
                                // The label shows the rate together with the time it was last
                                // fetched, so its age is visible before converting.
                                this.lblRateCalc.Text = "Selected Rate: " +
                                    currentRate.ToString() + " updated on " +
                                    r.Updated.ToString();
                                break;
                            }
                        }
                        break;
                    }
                }
            }
        }

        private void btnConvert_Click(object sender, System.EventArgs e)
        {
            try
            {
                // double.Parse throws FormatException for text that is not a number, and that is
                // reported by the same message box below.
                double amount = double.Parse(this.txtAmount.Text);
                // The check comes after parsing, so bad amount text is reported before a missing
                // pair. Example: amount 100 with currentRate 1.5 gives 150.
                if (currentRate == double.MinValue)
                {
                    throw new InvalidOperationException("Select Country 1 and Country 2 first.");
                }
                double output = amount * currentRate;
                this.txtResult.Text = output.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Currency Converter Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Cache Serialization

        /// <summary>
        /// Writes o as XML to FileName, opening the file for writing or, if that throws, creating
        /// it.
        /// </summary>
        void CacheObject(string FileName, object o)
        {
            Stream stm;
            try
            {
                stm = File.OpenWrite(FileName);
            }
            catch
            {
                stm = File.Create(FileName);
            }
            // Truncating first keeps a shorter document from leaving the tail of an older, longer
            // one in the file.
            stm.SetLength(0);

            XmlSerializer xmls = new XmlSerializer(o.GetType());
            xmls.Serialize(stm, o);
            stm.Close();
        }

        /// <summary>
        /// Same as the overload above, but passes extraTypes to the serializer, and the using block
        /// closes the stream even when Serialize throws.
        /// </summary>
        void CacheObject(string FileName, object o, Type[] extraTypes)
        {
            Stream stm;
            try
            {
                stm = File.OpenWrite(FileName);
            }
            catch
            {
                stm = File.Create(FileName);
            }
            using (stm)
            {
                stm.SetLength(0);

                // An ArrayList holds plain objects, so XmlSerializer needs the element types
                // listed to write Country and ConversionRate items.
                XmlSerializer xmls = new XmlSerializer(o.GetType(), extraTypes);
                xmls.Serialize(stm, o);
            }
        }

        /// <summary>
        /// Reads an object of the given type from FileName and returns null instead of throwing on
        /// any failure, so callers must handle null.
        /// </summary>
        object LoadObject(string FileName, Type type)
        {
            try
            {
                Stream stm = File.OpenRead(FileName);
                XmlSerializer xmls = new XmlSerializer(type);
                object retVal = xmls.Deserialize(stm);
                stm.Close();
                return retVal;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Overload with extraTypes; the constructor passes the same type list as the save on
        /// closing, so what is written can be read back.
        /// </summary>
        object LoadObject(string FileName, Type type, Type[] extraTypes)
        {
            try
            {
                using (Stream stm = File.OpenRead(FileName))
                {
                    XmlSerializer xmls = new XmlSerializer(type, extraTypes);
                    return xmls.Deserialize(stm);
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Saves rates each time the form closes. Exceptions are swallowed, so a failed write does
        /// not surface as an error on exit.
        /// </summary>
        private void CurrencyConverter_Closing(object sender,
            System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                CacheObject(cachePath, rates, new Type[] { typeof(Country),
				typeof(ConversionRate), typeof(com.webservicex.www.Currency) });
            }
            catch
            {
                //Not much we can do this may be a read only device
            }
        }

        /// <summary>
        /// Refreshes every cached pair with one service call each, in turn. A failure stops the
        /// loop, rates refreshed before it keep their new values, and LoadCountry1List is then
        /// skipped.
        /// </summary>
        private void btnUpdateCache_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                foreach (Country c in rates)
                {
                    foreach (ConversionRate r in c.Rates)
                    {
                        double rate = ccservice.ConversionRate(c.Currency, r.Currency);
                        r.Rate = rate;
                        r.Updated = DateTime.Now;
                    }
                }
                // Rebuilding the Calculate lists clears the chosen pair, so currentRate cannot
                // hold a value from before the refresh.
                LoadCountry1List();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Currency Converter Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Get an array of enum constants.
        public Enum[] EnumToArray(Enum enumeration)
        {
            // Get the type.
            Type enumerationType = enumeration.GetType();

            // Get the static public fields (the Enum constants).
            FieldInfo[] fields = enumerationType.GetFields(
                BindingFlags.Static | BindingFlags.Public);

            // Declare the array.
            Enum[] enumArray = new Enum[fields.Length];

            // Iterate through the fields and add the values
            for (int i = 0; i < fields.Length; i++)
                enumArray[i] = (Enum)fields[i].GetValue(enumeration);

            // The values come back in the order GetFields returns the fields, and the constructor
            // adds them to the combos in that order.
            return enumArray;}

        #region Windows CE .NET Generated Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing is true and it was created.
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates the controls, lays out the three tabs and the bottom logo panel, and wires the
		/// event handlers. The constructor calls it first, so every control exists before
		/// webBrowser1 and the combos are used.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                typeof(CurrencyConverter));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.panelLogoCalc = new System.Windows.Forms.Panel();
            this.pictureBoxFlags = new System.Windows.Forms.PictureBox();
            this.labelTitleCalc = new System.Windows.Forms.Label();
            this.panelLine = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageCalculate = new System.Windows.Forms.TabPage();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnConvert = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblCountry1Amount = new System.Windows.Forms.Label();
            this.lblRateCalc = new System.Windows.Forms.Label();
            this.cmbCountry2 = new System.Windows.Forms.ComboBox();
            this.cmbCountry1 = new System.Windows.Forms.ComboBox();
            this.labelCountry2Calc = new System.Windows.Forms.Label();
            this.labelCountry1Calc = new System.Windows.Forms.Label();
            this.tabPageGetRate = new System.Windows.Forms.TabPage();
            this.cmbCountry2List = new System.Windows.Forms.ComboBox();
            this.cmbCountry1List = new System.Windows.Forms.ComboBox();
            this.btnUpdateCache = new System.Windows.Forms.Button();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.btnGetRate = new System.Windows.Forms.Button();
            this.lblCountry2Rate = new System.Windows.Forms.Label();
            this.labelCountry1Rate = new System.Windows.Forms.Label();
            this.tabPageCurrencyNames = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panelLogoCalc.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageCalculate.SuspendLayout();
            this.tabPageGetRate.SuspendLayout();
            this.tabPageCurrencyNames.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemExit);
            this.mainMenu1.MenuItems.Add(this.menuItemAbout);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Text = "Close";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Text = "About";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // panelLogoCalc
            // 
            this.panelLogoCalc.Controls.Add(this.pictureBoxFlags);
            this.panelLogoCalc.Controls.Add(this.labelTitleCalc);
            this.panelLogoCalc.Controls.Add(this.panelLine);
            this.panelLogoCalc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLogoCalc.Location = new System.Drawing.Point(0, 210);
            this.panelLogoCalc.Name = "panelLogoCalc";
            this.panelLogoCalc.Size = new System.Drawing.Size(240, 58);
            // 
            // pictureBoxFlags
            // 
            this.pictureBoxFlags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxFlags.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFlags.Image")));
            this.pictureBoxFlags.Location = new System.Drawing.Point(0, 1);
            this.pictureBoxFlags.Name = "pictureBoxFlags";
            this.pictureBoxFlags.Size = new System.Drawing.Size(240, 42);
            this.pictureBoxFlags.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // labelTitleCalc
            // 
            this.labelTitleCalc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelTitleCalc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelTitleCalc.Location = new System.Drawing.Point(0, 43);
            this.labelTitleCalc.Name = "labelTitleCalc";
            this.labelTitleCalc.Size = new System.Drawing.Size(240, 15);
            this.labelTitleCalc.Text = "Currency Converter 2005";
            this.labelTitleCalc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelLine
            // 
            this.panelLine.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panelLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLine.Location = new System.Drawing.Point(0, 0);
            this.panelLine.Name = "panelLine";
            this.panelLine.Size = new System.Drawing.Size(240, 1);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageCalculate);
            this.tabControl1.Controls.Add(this.tabPageGetRate);
            this.tabControl1.Controls.Add(this.tabPageCurrencyNames);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 210);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPageCalculate
            // 
            this.tabPageCalculate.AutoScroll = true;
            this.tabPageCalculate.Controls.Add(this.lblResult);
            this.tabPageCalculate.Controls.Add(this.btnConvert);
            this.tabPageCalculate.Controls.Add(this.txtResult);
            this.tabPageCalculate.Controls.Add(this.txtAmount);
            this.tabPageCalculate.Controls.Add(this.lblCountry1Amount);
            this.tabPageCalculate.Controls.Add(this.lblRateCalc);
            this.tabPageCalculate.Controls.Add(this.cmbCountry2);
            this.tabPageCalculate.Controls.Add(this.cmbCountry1);
            this.tabPageCalculate.Controls.Add(this.labelCountry2Calc);
            this.tabPageCalculate.Controls.Add(this.labelCountry1Calc);
            this.tabPageCalculate.Location = new System.Drawing.Point(0, 0);
            this.tabPageCalculate.Name = "tabPageCalculate";
            this.tabPageCalculate.Size = new System.Drawing.Size(240, 187);
            this.tabPageCalculate.Text = "Calculate";
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(3, 117);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(100, 20);
            this.lblResult.Text = "Result:";
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(125, 144);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(95, 20);
            this.btnConvert.TabIndex = 9;
            this.btnConvert.Text = "Convert";
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(125, 117);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(95, 21);
            this.txtResult.TabIndex = 8;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(125, 89);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(95, 21);
            this.txtAmount.TabIndex = 7;
            // 
            // lblCountry1Amount
            // 
            this.lblCountry1Amount.Location = new System.Drawing.Point(3, 90);
            this.lblCountry1Amount.Name = "lblCountry1Amount";
            this.lblCountry1Amount.Size = new System.Drawing.Size(116, 20);
            this.lblCountry1Amount.Text = "Country 1 Amount:";
            // 
            // lblRateCalc
            // 
            this.lblRateCalc.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblRateCalc.Location = new System.Drawing.Point(3, 56);
            this.lblRateCalc.Name = "lblRateCalc";
            this.lblRateCalc.Size = new System.Drawing.Size(217, 30);
            this.lblRateCalc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbCountry2
            // 
            this.cmbCountry2.Location = new System.Drawing.Point(80, 31);
            this.cmbCountry2.Name = "cmbCountry2";
            this.cmbCountry2.Size = new System.Drawing.Size(140, 22);
            this.cmbCountry2.TabIndex = 4;
            this.cmbCountry2.SelectedIndexChanged += new System.EventHandler(this.cmbCountry2_SelectedIndexChanged);
            // 
            // cmbCountry1
            // 
            this.cmbCountry1.Location = new System.Drawing.Point(79, 2);
            this.cmbCountry1.Name = "cmbCountry1";
            this.cmbCountry1.Size = new System.Drawing.Size(141, 22);
            this.cmbCountry1.TabIndex = 3;
            this.cmbCountry1.SelectedIndexChanged += new System.EventHandler(this.cmbCountry1_SelectedIndexChanged);
            // 
            // labelCountry2Calc
            // 
            this.labelCountry2Calc.Location = new System.Drawing.Point(3, 33);
            this.labelCountry2Calc.Name = "labelCountry2Calc";
            this.labelCountry2Calc.Size = new System.Drawing.Size(70, 20);
            this.labelCountry2Calc.Text = "Country 2:";
            // 
            // labelCountry1Calc
            // 
            this.labelCountry1Calc.Location = new System.Drawing.Point(3, 4);
            this.labelCountry1Calc.Name = "labelCountry1Calc";
            this.labelCountry1Calc.Size = new System.Drawing.Size(70, 20);
            this.labelCountry1Calc.Text = "Country 1:";
            // 
            // tabPageGetRate
            // 
            this.tabPageGetRate.AutoScroll = true;
            this.tabPageGetRate.Controls.Add(this.cmbCountry2List);
            this.tabPageGetRate.Controls.Add(this.cmbCountry1List);
            this.tabPageGetRate.Controls.Add(this.btnUpdateCache);
            this.tabPageGetRate.Controls.Add(this.lblRate);
            this.tabPageGetRate.Controls.Add(this.txtRate);
            this.tabPageGetRate.Controls.Add(this.btnGetRate);
            this.tabPageGetRate.Controls.Add(this.lblCountry2Rate);
            this.tabPageGetRate.Controls.Add(this.labelCountry1Rate);
            this.tabPageGetRate.Location = new System.Drawing.Point(0, 0);
            this.tabPageGetRate.Name = "tabPageGetRate";
            this.tabPageGetRate.Size = new System.Drawing.Size(232, 184);
            this.tabPageGetRate.Text = "Get Rates";
            // 
            // cmbCountry2List
            // 
            this.cmbCountry2List.Location = new System.Drawing.Point(76, 34);
            this.cmbCountry2List.Name = "cmbCountry2List";
            this.cmbCountry2List.Size = new System.Drawing.Size(141, 22);
            this.cmbCountry2List.TabIndex = 15;
            // 
            // cmbCountry1List
            // 
            this.cmbCountry1List.Location = new System.Drawing.Point(76, 6);
            this.cmbCountry1List.Name = "cmbCountry1List";
            this.cmbCountry1List.Size = new System.Drawing.Size(141, 22);
            this.cmbCountry1List.TabIndex = 14;
            // 
            // btnUpdateCache
            // 
            this.btnUpdateCache.Location = new System.Drawing.Point(76, 115);
            this.btnUpdateCache.Name = "btnUpdateCache";
            this.btnUpdateCache.Size = new System.Drawing.Size(141, 20);
            this.btnUpdateCache.TabIndex = 10;
            this.btnUpdateCache.Text = "Update Cached Rates";
            this.btnUpdateCache.Click += new System.EventHandler(this.btnUpdateCache_Click);
            // 
            // lblRate
            // 
            this.lblRate.Location = new System.Drawing.Point(76, 88);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(63, 20);
            this.lblRate.Text = "Rate:";
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(145, 88);
            this.txtRate.Name = "txtRate";
            this.txtRate.ReadOnly = true;
            this.txtRate.Size = new System.Drawing.Size(72, 21);
            this.txtRate.TabIndex = 7;
            // 
            // btnGetRate
            // 
            this.btnGetRate.Location = new System.Drawing.Point(145, 62);
            this.btnGetRate.Name = "btnGetRate";
            this.btnGetRate.Size = new System.Drawing.Size(72, 20);
            this.btnGetRate.TabIndex = 6;
            this.btnGetRate.Text = "Get Rate";
            this.btnGetRate.Click += new System.EventHandler(this.btnGetRate_Click);
            // 
            // lblCountry2Rate
            // 
            this.lblCountry2Rate.Location = new System.Drawing.Point(3, 37);
            this.lblCountry2Rate.Name = "lblCountry2Rate";
            this.lblCountry2Rate.Size = new System.Drawing.Size(70, 20);
            this.lblCountry2Rate.Text = "Country 2:";
            // 
            // labelCountry1Rate
            // 
            this.labelCountry1Rate.Location = new System.Drawing.Point(3, 8);
            this.labelCountry1Rate.Name = "labelCountry1Rate";
            this.labelCountry1Rate.Size = new System.Drawing.Size(70, 20);
            this.labelCountry1Rate.Text = "Country 1:";
            // 
            // tabPageCurrencyNames
            // 
            this.tabPageCurrencyNames.Controls.Add(this.webBrowser1);
            this.tabPageCurrencyNames.Location = new System.Drawing.Point(0, 0);
            this.tabPageCurrencyNames.Name = "tabPageCurrencyNames";
            this.tabPageCurrencyNames.Size = new System.Drawing.Size(232, 184);
            this.tabPageCurrencyNames.Text = "Currency Names";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(232, 184);
            // 
            // CurrencyConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelLogoCalc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
            this.Name = "CurrencyConverter";
            this.Text = "Currency Converter";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CurrencyConverter_Closing);
            this.panelLogoCalc.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageCalculate.ResumeLayout(false);
            this.tabPageGetRate.ResumeLayout(false);
            this.tabPageCurrencyNames.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
