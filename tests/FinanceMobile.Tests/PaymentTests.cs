using System.Linq;
using Xunit;

namespace FinanceMobile.Tests
{
	public class PaymentTests : FormTest
	{
		[Fact]
		public void StartOpensPaymentsListAndSavesNewPayment()
		{
			Assert.Same(Form.pnlPayments, frmDefault.theCurrentPanel);
			Assert.True(Form.pnlPayments.Visible);

			Form.btnPaymentsCreate.PerformClick();
			Assert.Same(Form.pnlPayment, frmDefault.theCurrentPanel);
			Form.txtPaymentTitle.Text = "Zakupy";
			Form.txtPaymentCategory.Text = "Jedzenie";
			Form.txtPaymentContact.Text = "Lidl";
			Form.txtPaymentValue1.Value = 12;
			Form.txtPaymentValue2.Value = 50;
			Form.btnPaymentSave.PerformClick();

			Assert.Same(Form.pnlPayments, frmDefault.theCurrentPanel);
			var payment = Data("Payments.xml").Elements("Payments").Single();
			Assert.Equal("Zakupy", (string)payment.Element("PaymentTitle"));
			Assert.Equal("Lidl", (string)payment.Element("PaymentContact"));
			Assert.Equal("Jedzenie", (string)payment.Element("PaymentCategory"));
			Assert.Equal("Gotówka", (string)payment.Element("PaymentMethod"));
			Assert.Equal(-12.5m, (decimal)payment.Element("PaymentValue"));
		}
	}
}
