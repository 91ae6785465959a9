using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace FinanceMobile.Tests
{
	/// <summary>
	/// Nowe okno frmDefault, tak jak tworzy je Program.Main, na pustych plikach danych obok programu
	/// </summary>
	public abstract class FormTest : IDisposable
	{
		protected static readonly string Folder = Path.GetDirectoryName(typeof(frmDefault).Assembly.Location);
		protected frmDefault Form;
		readonly Timer boxes = new Timer();
		DialogResult answer = DialogResult.None;
		string caption, unexpected;

		protected FormTest()
		{
			// Each test starts without data files; File.Delete does not throw when a file is
			// missing.
			foreach (string name in new[] { "Payments.xml", "Categories.xml", "Lookups.xml", "Payments.csv" })
				File.Delete(Path.Combine(Folder, name));
			// Started before Open because ticks also run inside a modal message box loop, so boxes
			// shown by the form get answered.
			boxes.Interval = 50;
			boxes.Tick += PressButton;
			boxes.Start();
			Form = Open();
		}

		protected static frmDefault Open()
		{
			frmDefault form = new frmDefault();
			form.Show();
			return form;
		}

		public void Dispose()
		{
			if (!Form.IsDisposed)
				Form.Close();
			Form.Dispose();
			boxes.Dispose();
			// Asserted last, so the form and timer are released even when it fails.
			Assert.True(unexpected == null, "Nieoczekiwane okno komunikatu: " + unexpected);
		}

		protected static XElement Data(string name)
		{
			return XDocument.Load(Path.Combine(Folder, name)).Root;
		}

		protected static string[] Names(string file, string table, string column)
		{
			return Data(file).Elements(table).Select(row => (string)row.Element(column)).ToArray();
		}

		// Nowa płatność wpisana w formularzu i zapisana przyciskiem "Zapisz"
		protected void AddPayment(string title, string contact, string category)
		{
			Form.btnPaymentsCreate.PerformClick();
			Form.txtPaymentTitle.Text = title;
			Form.txtPaymentContact.Text = contact;
			Form.txtPaymentCategory.Text = category;
			Form.txtPaymentDate.Value = new DateTime(2026, 3, 5);
			Form.txtPaymentValue1.Value = 12;
			Form.txtPaymentValue2.Value = 50;
			Form.btnPaymentSave.PerformClick();
		}

		// PictureBox nie ma PerformClick: zdarzenie Click jak po kliknięciu myszą
		protected static void Click(Control picture)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(picture, new object[] { EventArgs.Empty });
		}

		// Naciska przycisk answer w oknie komunikatu otwartym przez action; zwraca tytuł okna albo null
		protected string Answer(DialogResult answer, Action action)
		{
			this.answer = answer;
			caption = null;
			action();
			// A box appearing after the action counts as unexpected.
			this.answer = DialogResult.None;
			return caption;
		}

		// Naciska wskazany przycisk; okno, którego test nie oczekiwał, zamyka pierwszym przyciskiem
		// i zapamiętuje, żeby test nie czekał w nieskończoność
		void PressButton(object sender, EventArgs e)
		{
			foreach (Form box in Application.OpenForms)
				if (!(box is frmDefault))
				{
					Button[] buttons = box.Controls.OfType<Button>().ToArray();
					// '&' marks a mnemonic: "&Yes" becomes "Yes", equal to
					// DialogResult.Yes.ToString().
					Button button = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer.ToString());
					if (button != null)
						caption = box.Text;
					else
						unexpected = box.Text;
					// Each Answer call matches one box only; any further box is unexpected.
					answer = DialogResult.None;
					(button ?? buttons[0]).PerformClick();
					// One box per tick; the others wait for the next tick.
					return;
				}
		}
	}
}
