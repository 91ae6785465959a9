/*
 * Checks the rules beneath the panels: splitting and joining amounts, refusing duplicate lookup
 * names, undoing unsaved row changes in appDatabase, and what DesignerUtil reports in the test
 * process.
 */
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace FinanceMobile.Tests
{
	public class RuleTests : FormTest
	{
		[Fact]
		public void ComposeAndDecomposeValue()
		{
			Form.txtPaymentValue1.Value = 12;
			Form.txtPaymentValue2.Value = 5;
			Form.chkPaymentExpense.Checked = true;
			// The second field counts hundredths: 12 and 5 give 12.05, negative when the expense
			// box is checked.
			Assert.Equal(-12.05m, frmDefault.ComposeValue(Form.txtPaymentValue1, Form.txtPaymentValue2, Form.chkPaymentExpense));
			Form.chkPaymentExpense.Checked = false;
			Assert.Equal(12.05m, frmDefault.ComposeValue(Form.txtPaymentValue1, Form.txtPaymentValue2, Form.chkPaymentExpense));

			// The text comes from ToString, so it carries the current culture's decimal separator.
			// -7.5 splits into 7 and 50, with the expense box checked.
			frmDefault.DecomposeValue((-7.5m).ToString(), Form.txtPaymentValue1, Form.txtPaymentValue2, Form.chkPaymentExpense);
			Assert.Equal(new[] { 7m, 50m }, new[] { Form.txtPaymentValue1.Value, Form.txtPaymentValue2.Value });
			Assert.True(Form.chkPaymentExpense.Checked);

			// A whole number gives zero hundredths, and a positive value clears the expense box.
			frmDefault.DecomposeValue("3", Form.txtPaymentValue1, Form.txtPaymentValue2, Form.chkPaymentExpense);
			Assert.Equal(new[] { 3m, 0m }, new[] { Form.txtPaymentValue1.Value, Form.txtPaymentValue2.Value });
			Assert.False(Form.chkPaymentExpense.Checked);

			// Text that is not a number leaves both fields at zero.
			frmDefault.DecomposeValue("dużo", Form.txtPaymentValue1, Form.txtPaymentValue2, Form.chkPaymentExpense);
			Assert.Equal(new[] { 0m, 0m }, new[] { Form.txtPaymentValue1.Value, Form.txtPaymentValue2.Value });
		}

		[Fact]
		public void LookupNameAlreadyThereIsRefused()
		{
			// A second appDatabase over Lookups.xml works on the file with no form involved;
			// WriteContactName returns false for a name already there.
			appDatabase lookups = new appDatabase(Path.Combine(Folder, "Lookups.xsd"), Path.Combine(Folder, "Lookups.xml"));
			Assert.True(lookups.WriteContactName("Lidl"));
			Assert.False(lookups.WriteContactName("Lidl"));

			AddPayment("Zakupy", "Lidl", "Jedzenie");
			// Both identical payments are saved, but their title, contact and category each stay
			// one entry.
			AddPayment("Zakupy", "Lidl", "Jedzenie");
			Assert.Equal(2, Names("Payments.xml", "Payments", "ID").Length);
			Assert.Single(Names("Lookups.xml", "Titles", "TitleName"));
			Assert.Single(Names("Lookups.xml", "Contacts", "ContactName"));
			Assert.Single(Names("Categories.xml", "Categories", "CategoryName"));
		}

		[Fact]
		public void CancelRecordDropsOnlyWhatWasNotSaved()
		{
			AddPayment("Zakupy", "Lidl", "Jedzenie");
			// A separate appDatabase loads the payment the form saved.
			appDatabase payments = new appDatabase(Path.Combine(Folder, "Payments.xsd"), Path.Combine(Folder, "Payments.xml"));
			DataRow payment = payments.theDatabase.Tables["Payments"].Rows[0];
			payment["PaymentTitle"] = "Gazeta";

			// CancelRecord puts back the value held before the unsaved edit, so SaveRecord then
			// writes the original title.
			Assert.True(payments.CancelRecord());
			Assert.Equal("Zakupy", payment["PaymentTitle"]);
			Assert.True(payments.SaveRecord());
			Assert.Equal(new[] { "Zakupy" }, Names("Payments.xml", "Payments", "PaymentTitle"));
		}

		[Fact]
		public void DesignerUtilSeesTheFullFramework()
		{
			// In the test process all three DesignerUtil classes report design time, and none
			// reports run time.
			Assert.True(LookupsUtil.DesignerUtil.IsDesignTime() && CategoriesUtil.DesignerUtil.IsDesignTime() && FinanceMobileUtil.DesignerUtil.IsDesignTime());
			Assert.False(LookupsUtil.DesignerUtil.IsRunTime() || CategoriesUtil.DesignerUtil.IsRunTime() || FinanceMobileUtil.DesignerUtil.IsRunTime());
		}
	}
}
