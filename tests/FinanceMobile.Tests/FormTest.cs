using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using FinanceMobile;

namespace FinanceMobile.Tests
{
	/// <summary>
	/// Nowe okno frmDefault, tak jak tworzy je Program.Main, na pustych plikach danych obok programu
	/// </summary>
	public abstract class FormTest : IDisposable
	{
		protected static readonly string Folder = Path.GetDirectoryName(typeof(frmDefault).Assembly.Location);
		protected frmDefault Form;

		protected FormTest()
		{
			foreach (string name in new[] { "Payments.xml", "Categories.xml", "Lookups.xml", "Payments.csv" })
				File.Delete(Path.Combine(Folder, name));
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
			Form.Close();
			Form.Dispose();
		}

		protected static XElement Data(string name)
		{
			return XDocument.Load(Path.Combine(Folder, name)).Root;
		}

		// PictureBox nie ma PerformClick: zdarzenie Click jak po kliknięciu myszą
		protected static void Click(Control picture)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(picture, new object[] { EventArgs.Empty });
		}

		// Naciska przycisk answer w oknie komunikatu otwartym przez action; zwraca tytuł okna albo null
		protected static string Answer(DialogResult answer, Action action)
		{
			string caption = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms)
					foreach (Control button in box.Controls)
						if (!(box is frmDefault) && button is Button && button.Text.Replace("&", "") == answer.ToString())
						{
							timer.Stop();
							caption = box.Text;
							((Button)button).PerformClick();
							return;
						}
			};
			timer.Start();
			action();
			timer.Dispose();
			return caption;
		}
	}
}
