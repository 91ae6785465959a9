/*
 * Exercises payments through the same window: adding, changing in place, deleting after
 * confirmation, exporting to CSV when the window closes, reopening on saved data, refusing to
 * start on a broken data file, menu enabling and the information panel. Each test begins on empty
 * data files and reads Payments.xml or Payments.csv back to check what the window wrote.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FinanceMobile.Tests
{
	public class PaymentTests : FormTest
	{
		[Fact]
		public void StartOpensPaymentsListAndSavesNewPayment()
		{
			// A new window starts on the payments list, and that panel is visible.
			Assert.Same(Form.pnlPayments, frmDefault.theCurrentPanel);
			Assert.True(Form.pnlPayments.Visible);

			AddPayment("Zakupy", "Lidl", "Jedzenie");

			Assert.Same(Form.pnlPayments, frmDefault.theCurrentPanel);
			var payment = Data("Payments.xml").Elements("Payments").Single();
			Assert.Equal("Zakupy", (string)payment.Element("PaymentTitle"));
			Assert.Equal("Lidl", (string)payment.Element("PaymentContact"));
			Assert.Equal("Jedzenie", (string)payment.Element("PaymentCategory"));
			// AddPayment enters no method, so this is the value the form fills in by default.
			Assert.Equal("Gotówka", (string)payment.Element("PaymentMethod"));
			// 12 and 50 in the two amount fields, with the expense box at its default, are stored
			// as -12.5.
			Assert.Equal(-12.5m, (decimal)payment.Element("PaymentValue"));
		}

		[Fact]
		public void BrokenDataFileStopsStartAndStaysAsItWas()
		{
			// The window from the constructor is closed before the data file is replaced, so only
			// the new window reads it.
			Form.Close();
			string file = Path.Combine(Folder, "Payments.xml");
			File.WriteAllText(file, "<MeFi><Payments><ID>0</ID>");

			// Open runs inside Answer so the error box is pressed while the new window starts;
			// Form is reassigned so Dispose acts on that window.
			Assert.Equal("Problem bazy danych", Answer(DialogResult.OK, () => Form = Open()));
			// DoEvents lets pending messages run before the test checks that the window has shut
			// itself down.
			Application.DoEvents();
			Assert.True(Form.IsDisposed);
			// The broken file is not rewritten.
			Assert.Equal("<MeFi><Payments><ID>0</ID>", File.ReadAllText(file));
		}

		[Fact]
		public void ChangeSavesTheChosenPaymentInPlace()
		{
			AddPayment("Zakupy", "Lidl", "Jedzenie");
			AddPayment("Gazeta", "Kiosk Ruchu", "Czasopisma");

			// Lista posortowana kliknięciem w nagłówek "Tytuł": wiersz 0 to "Gazeta"
			((DataView)Form.dtgPayments.DataSource).Sort = "PaymentTitle";
			// In the sorted view, row 0 is the second payment added.
			Form.dtgPayments.CurrentRowIndex = 0;
			Form.btnPaymentsModify.PerformClick();
			Assert.Same(Form.pnlPayment, frmDefault.theCurrentPanel);
			Assert.Equal("Gazeta", Form.txtPaymentTitle.Text);
			Form.txtPaymentTitle.Text = "Tygodnik";
			Form.btnPaymentSave.PerformClick();

			// The file keeps the order in which payments were added, and the changed title
			// replaces the old one in the same place.
			Assert.Equal(new[] { "Zakupy", "Tygodnik" }, Names("Payments.xml", "Payments", "PaymentTitle"));
		}

		[Fact]
		public void DeleteRemovesThePaymentOnlyWhenAnsweredYes()
		{
			AddPayment("Zakupy", "Lidl", "Jedzenie");
			AddPayment("Gazeta", "Kiosk Ruchu", "Czasopisma");
			((DataView)Form.dtgPayments.DataSource).Sort = "PaymentTitle";
			Form.dtgPayments.CurrentRowIndex = 0;

			// Answered No, the delete leaves both payments.
			Assert.Equal("Usuwanie płatności", Answer(DialogResult.No, Form.btnPaymentsDelete.PerformClick));
			Assert.Equal(2, Names("Payments.xml", "Payments", "PaymentTitle").Length);

			Assert.Equal("Usuwanie płatności", Answer(DialogResult.Yes, Form.btnPaymentsDelete.PerformClick));
			// Answered Yes, it removes the chosen row, the first in title order, and leaves the
			// other.
			Assert.Equal(new[] { "Zakupy" }, Names("Payments.xml", "Payments", "PaymentTitle"));
		}

		[Fact]
		public void ClosingExportsPaymentsToCsv()
		{
			// Kwota z pliku danych o ośmiu cyfrach znaczących trafia do pliku bez zaokrąglenia
			Form.Close();
			// This payment has ID 0 and no contact, category or method; those come out as empty
			// quoted fields in the export.
			File.WriteAllText(Path.Combine(Folder, "Payments.xml"), "<MeFi><Payments><ID>0</ID><PaymentTitle>Samochód</PaymentTitle>" +
				"<PaymentDate>2026-03-01T00:00:00</PaymentDate><PaymentValue>-123456.78</PaymentValue></Payments></MeFi>");
			// The new window loads this file, and the payment added next gets ID 1.
			Form = Open();
			AddPayment("Zakupy", "Lidl", "Jedzenie");

			// Polska kultura: kwota z przecinkiem musi trafić do pliku z kropką
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// Closing the window writes Payments.csv, so the culture is switched only around Close
			// and restored in finally, leaving later tests in the original culture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
			try { Form.Close(); }
			finally { Thread.CurrentThread.CurrentCulture = culture; }

			// Every field is quoted. Dates are written year/month/day with slashes, and amounts
			// use a dot whatever the culture.
			Assert.Equal(new[] {
				"\"ID\",\"PaymentTitle\",\"PaymentDate\",\"PaymentContact\",\"PaymentCategory\",\"PaymentMethod\",\"PaymentValue\"",
				"\"0\",\"Samochód\",\"2026/03/01\",\"\",\"\",\"\",\"-123456.78\"",
				"\"1\",\"Zakupy\",\"2026/03/05\",\"Lidl\",\"Jedzenie\",\"Gotówka\",\"-12.5\"" },
				File.ReadAllLines(Path.Combine(Folder, "Payments.csv")));
		}

		[Fact]
		public void NewWindowListsWhatThePreviousSaved()
		{
			AddPayment("Zakupy", "Lidl", "Jedzenie");
			Form.Close();

			Form = Open();
			// The reopened window lists the one saved payment.
			Assert.Equal(1, ((DataView)Form.dtgPayments.DataSource).Count);
			Form.btnPaymentsCreate.PerformClick();
			// The combo boxes on a new payment are filled from the lookup files the first window
			// wrote.
			Assert.Equal(new object[] { "Zakupy" }, Form.txtPaymentTitle.Items.Cast<object>());
			Assert.Equal(new object[] { "Lidl" }, Form.txtPaymentContact.Items.Cast<object>());
			Assert.Equal(new object[] { "Jedzenie" }, Form.txtPaymentCategory.Items.Cast<object>());
			Form.btnPaymentCancel.PerformClick();

			AddPayment("Gazeta", "Kiosk Ruchu", "Czasopisma");
			// A payment added after reopening gets an ID different from the loaded one.
			Assert.Equal(2, Names("Payments.xml", "Payments", "ID").Distinct().Count());
		}

		[Fact]
		public void MenuFollowsThePanel()
		{
			// The first item of the payment menu is the list entry. It is disabled while the list
			// is shown, and the create, modify and delete items are enabled.
			MenuItem browse = Form.mnuPayment.MenuItems[0];
			Assert.Equal("Lista płatności", browse.Text);
			Assert.False(browse.Enabled);
			Assert.True(Form.mnuPaymentCreate.Enabled && Form.mnuPaymentModify.Enabled && Form.mnuPaymentDelete.Enabled);

			Form.mnuPaymentCreate.PerformClick();
			Assert.Same(Form.pnlPayment, frmDefault.theCurrentPanel);
			Assert.True(browse.Enabled);
			// On the payment form the roles swap: the list entry is enabled and the three record
			// items are disabled.
			Assert.False(Form.mnuPaymentCreate.Enabled || Form.mnuPaymentModify.Enabled || Form.mnuPaymentDelete.Enabled);

			// Choosing the list entry returns to the list and disables it again.
			browse.PerformClick();
			Assert.Same(Form.pnlPayments, frmDefault.theCurrentPanel);
			Assert.False(browse.Enabled);
		}

		[Fact]
		public void AboutShowsVersionAndLogoShowsScreenParameters()
		{
			Form.mnuHelpAbout.PerformClick();
			Assert.Same(Form.pnlInformation, frmDefault.theCurrentPanel);
			// The header shows the assembly version of the program.
			Assert.Equal("Wersja " + typeof(frmDefault).Assembly.GetName().Version, Form.lblVersionHeader.Text);
			// Clicking the logo shows a message box with the screen parameters, answered with OK.
			Assert.Equal("Parametry ekranu", Answer(DialogResult.OK, () => Click(Form.imgInformationLogo)));

			Form.btnInformationClose.PerformClick();
			// Closing the information panel returns to the payments list.
			Assert.Same(Form.pnlPayments, frmDefault.theCurrentPanel);
		}
	}
}
