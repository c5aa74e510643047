/*
 * Builds a fixed-size dialog whose single centered label shows the application's product name and
 * version.
 */
using System;
using System.Windows.Forms;

namespace CurrencyConverter2005
{
	/// <summary>
	/// About dialog: the program's name and version.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
        private Label labelName;

		public About()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
            this.labelName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 8);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(224, 40);
            this.labelName.Text = Application.ProductName + " " + Application.ProductVersion;
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // About
            // 
            this.ClientSize = new System.Drawing.Size(240, 56);
            this.Controls.Add(this.labelName);
            this.Name = "About";
            this.Text = "About";
            this.ResumeLayout(false);
		}
	}
}
