/*
 * Drives the lookup panels reached from the payment form (titles or templates, contacts and
 * categories) through the frmDefault window that the base class opens on empty data files, then
 * reads the saved XML back to check what was written. Each panel is opened by clicking a picture
 * on the payment form and closed back to it. The tests check that the matching combo box on the
 * payment form is refilled from the edited list on return. Message boxes are answered through
 * Answer, which returns the caption of the box whose button was pressed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FinanceMobile.Tests
{
	public class LookupTests : FormTest
	{
		[Fact]
		public void TemplatesAddChangeDeleteAndRefillTitleList()
		{
			// The title list is opened from the payment form, so a new payment is started first.
			Form.btnPaymentsCreate.PerformClick();
			Click(Form.btnPaymentTitle);
			Assert.Same(Form.pnlPaymentTitles, frmDefault.theCurrentPanel);

			Form.btnPaymentTitlesCreate.PerformClick();
			Form.txtPaymentTitleTitle.Text = "Leki";
			Form.txtPaymentTitleContact.Text = "Apteka";
			Form.txtPaymentTitleCategory.Text = "Higiena";
			Form.txtPaymentTitleValue1.Value = 20;
			Form.txtPaymentTitleValue2.Value = 5;
			Form.btnPaymentTitleSave.PerformClick();
			// Single fails if the save wrote no row or more than one; the template is stored in
			// Lookups.xml under Titles.
			var template = Data("Lookups.xml").Elements("Titles").Single();
			Assert.Equal("Apteka", (string)template.Element("TitleContact"));
			Assert.Equal("Higiena", (string)template.Element("TitleCategory"));
			// The two number fields combine into one signed amount: 20 and 5 give 20.05. It is
			// negative because the expense box is left at its default, and that default yields an
			// expense.
			Assert.Equal(-20.05m, (decimal)template.Element("TitleValue"));

			// Modify works on the grid's current row, so row 0, the only template, is chosen
			// first.
			Form.dtgPaymentTitles.CurrentRowIndex = 0;
			Form.btnPaymentTitlesModify.PerformClick();
			Assert.Equal("Leki", Form.txtPaymentTitleTitle.Text);
			Form.txtPaymentTitleTitle.Text = "Witaminy";
			Form.btnPaymentTitleSave.PerformClick();
			// Saving after Modify changes the existing row instead of adding one, so the list
			// still has a single name.
			Assert.Equal(new[] { "Witaminy" }, Names("Lookups.xml", "Titles", "TitleName"));

			Click(Form.btnPaymentTitlesClose);
			Assert.Same(Form.pnlPayment, frmDefault.theCurrentPanel);
			// Closing the list returns to the payment form and refills its title combo box, which
			// now holds only the renamed template.
			Assert.Equal(new object[] { "Witaminy" }, Form.txtPaymentTitle.Items.Cast<object>());

			Click(Form.btnPaymentTitle);
			Form.dtgPaymentTitles.CurrentRowIndex = 0;
			// Delete asks for confirmation. The base class timer presses Yes, and Answer returns
			// the box caption so the right question is checked.
			Assert.Equal("Usuwanie szablonu", Answer(DialogResult.Yes, Form.btnPaymentTitlesDelete.PerformClick));
			Assert.Empty(Names("Lookups.xml", "Titles", "TitleName"));
		}

		[Fact]
		public void ChoosingTemplateFillsPaymentForm()
		{
			Form.btnPaymentsCreate.PerformClick();
			Click(Form.btnPaymentTitle);
			Form.btnPaymentTitlesCreate.PerformClick();
			Form.txtPaymentTitleTitle.Text = "Pensja";
			Form.txtPaymentTitleContact.Text = "Firma";
			Form.txtPaymentTitleCategory.Text = "Dochody";
			Form.txtPaymentTitleValue1.Value = 2500;
			Form.txtPaymentTitleValue2.Value = 40;
			Form.chkPaymentTitleExpense.Checked = false;
			Form.btnPaymentTitleSave.PerformClick();
			Click(Form.btnPaymentTitlesClose);

			// Picking the template in the title combo box copies its contact, category, amount and
			// expense flag into the payment form.
			Form.txtPaymentTitle.SelectedIndex = 0;

			Assert.Equal("Firma", Form.txtPaymentContact.Text);
			Assert.Equal("Dochody", Form.txtPaymentCategory.Text);
			// 2500 and 40 come back split into the two fields. With the expense box cleared the
			// stored amount was positive, so the payment form's expense box ends unchecked.
			Assert.Equal(2500, Form.txtPaymentValue1.Value);
			Assert.Equal(40, Form.txtPaymentValue2.Value);
			Assert.False(Form.chkPaymentExpense.Checked);
		}

		[Fact]
		public void ContactsAddChangeDeleteAndRefillContactList()
		{
			Form.btnPaymentsCreate.PerformClick();
			Click(Form.btnPaymentContact);
			// The contact picture opens the contacts panel the same way the title picture opens
			// the templates.
			Assert.Same(Form.pnlContacts, frmDefault.theCurrentPanel);

			Form.btnContactsCreate.PerformClick();
			Form.txtContactName.Text = "Lidl";
			Form.btnContactSave.PerformClick();
			// Contacts are kept in Lookups.xml next to the titles, under their own Contacts
			// element.
			Assert.Equal(new[] { "Lidl" }, Names("Lookups.xml", "Contacts", "ContactName"));

			Form.dtgContacts.CurrentRowIndex = 0;
			Form.btnContactsModify.PerformClick();
			Assert.Equal("Lidl", Form.txtContactName.Text);
			Form.txtContactName.Text = "Biedronka";
			Form.btnContactSave.PerformClick();
			// As with templates, renaming keeps one row.
			Assert.Equal(new[] { "Biedronka" }, Names("Lookups.xml", "Contacts", "ContactName"));

			Click(Form.btnContactsClose);
			Assert.Same(Form.pnlPayment, frmDefault.theCurrentPanel);
			// Back on the payment form, the contact combo box holds the renamed entry.
			Assert.Equal(new object[] { "Biedronka" }, Form.txtPaymentContact.Items.Cast<object>());

			Click(Form.btnPaymentContact);
			Form.dtgContacts.CurrentRowIndex = 0;
			// Confirmed with Yes, the delete empties the contacts list in the file.
			Assert.Equal("Usuwanie kontrahenta", Answer(DialogResult.Yes, Form.btnContactsDelete.PerformClick));
			Assert.Empty(Names("Lookups.xml", "Contacts", "ContactName"));
		}

		[Fact]
		public void CategoriesAddChangeDeleteAndRefillCategoryList()
		{
			Form.btnPaymentsCreate.PerformClick();
			Click(Form.btnPaymentCategory);
			// The category picture opens the categories panel in the same way.
			Assert.Same(Form.pnlCategories, frmDefault.theCurrentPanel);

			Form.btnCategoriesCreate.PerformClick();
			Form.txtCategoryName.Text = "Jedzenie";
			Form.btnCategorySave.PerformClick();
			// Unlike titles and contacts, categories are stored in their own Categories.xml file.
			Assert.Equal(new[] { "Jedzenie" }, Names("Categories.xml", "Categories", "CategoryName"));

			Form.dtgCategories.CurrentRowIndex = 0;
			Form.btnCategoriesModify.PerformClick();
			Assert.Equal("Jedzenie", Form.txtCategoryName.Text);
			Form.txtCategoryName.Text = "Samochód";
			Form.btnCategorySave.PerformClick();
			Assert.Equal(new[] { "Samochód" }, Names("Categories.xml", "Categories", "CategoryName"));

			Click(Form.btnCategoriesClose);
			Assert.Same(Form.pnlPayment, frmDefault.theCurrentPanel);
			// On return, the category combo box is refilled with the renamed category.
			Assert.Equal(new object[] { "Samochód" }, Form.txtPaymentCategory.Items.Cast<object>());

			Click(Form.btnPaymentCategory);
			Form.dtgCategories.CurrentRowIndex = 0;
			Assert.Equal("Usuwanie kategorii", Answer(DialogResult.Yes, Form.btnCategoriesDelete.PerformClick));
			// Confirmed with Yes, the delete leaves no category in the file.
			Assert.Empty(Names("Categories.xml", "Categories", "CategoryName"));
		}

		[Fact]
		public void CancelAndClosePicturesLeaveDataAsItWas()
		{
			// Saving a payment makes all three data files exist, which files() below needs because
			// ReadAllText throws on a missing file. The saved row also gives Modify something to
			// open.
			AddPayment("Zakupy", "Lidl", "Jedzenie");
			// Takes a snapshot of the three data files joined into one string, compared at the end
			// to show nothing was written.
			Func<string> files = () => string.Join("|", new[] { "Payments.xml", "Lookups.xml", "Categories.xml" }
				.Select(name => File.ReadAllText(Path.Combine(Folder, name))));
			string before = files();

			Form.btnPaymentsCreate.PerformClick();
			Form.txtPaymentTitle.Text = "Gazeta";
			// Cancel on a new payment discards the typed title and returns to the payments list.
			Form.btnPaymentCancel.PerformClick();
			Assert.Same(Form.pnlPayments, frmDefault.theCurrentPanel);
			Form.dtgPayments.CurrentRowIndex = 0;
			Form.btnPaymentsModify.PerformClick();
			Form.txtPaymentTitle.Text = "Gazeta";
			// Closing an edited payment by its picture also discards the change and returns to the
			// list.
			Click(Form.btnPaymentClose);
			Assert.Same(Form.pnlPayments, frmDefault.theCurrentPanel);

			Form.btnPaymentsCreate.PerformClick();
			// Each lookup panel is then abandoned both ways through Leave, all from one new
			// payment form, because closing each list returns to that form.
			Leave(Form.btnPaymentTitle, Form.btnPaymentTitlesCreate, Form.txtPaymentTitleTitle, Form.btnPaymentTitleCancel, Form.btnPaymentTitleClose, Form.pnlPaymentTitles, Form.btnPaymentTitlesClose);
			Leave(Form.btnPaymentContact, Form.btnContactsCreate, Form.txtContactName, Form.btnContactCancel, Form.btnContactClose, Form.pnlContacts, Form.btnContactsClose);
			Leave(Form.btnPaymentCategory, Form.btnCategoriesCreate, Form.txtCategoryName, Form.btnCategoryCancel, Form.btnCategoryClose, Form.pnlCategories, Form.btnCategoriesClose);

			// Any save along the way would change at least one file and break this equality.
			Assert.Equal(before, files());
		}

		// Otwiera listę, dwa razy zaczyna nowy wpis i porzuca go: "Anuluj", potem obrazkiem zamknięcia
		void Leave(Control open, Button create, Control name, Button cancel, Control close, Panel list, Control closeList)
		{
			// Opens the list from the payment form, then starts a new entry and types a name that
			// must not be kept.
			Click(open);
			create.PerformClick();
			name.Text = "Nowy";
			// Cancel must return to the list panel, not to the payment form.
			cancel.PerformClick();
			Assert.Same(list, frmDefault.theCurrentPanel);
			create.PerformClick();
			name.Text = "Nowy";
			// The close picture on the entry form must also return to the list.
			Click(close);
			Assert.Same(list, frmDefault.theCurrentPanel);
			// Closing the list goes back to the payment form, so the next Leave call can open
			// another list from it.
			Click(closeList);
		}

		[Fact]
		public void NameAlreadyTakenShowsErrorAndAddsNothing()
		{
			// Saving this payment also puts its title, contact and category into the lookup files,
			// as the counts at the end show, so the same names below are already taken.
			AddPayment("Zakupy", "Lidl", "Jedzenie");
			// Lookup panels open from the payment form, so a new payment is started.
			Form.btnPaymentsCreate.PerformClick();

			Click(Form.btnPaymentTitle);
			Form.btnPaymentTitlesCreate.PerformClick();
			Form.txtPaymentTitleTitle.Text = "Zakupy";
			// A taken name brings up a message box; Answer presses OK and returns its caption.
			Assert.Equal("Problem zapisu", Answer(DialogResult.OK, Form.btnPaymentTitleSave.PerformClick));
			Click(Form.btnPaymentTitlesClose);

			Click(Form.btnPaymentContact);
			Form.btnContactsCreate.PerformClick();
			Form.txtContactName.Text = "Lidl";
			Assert.Equal("Problem zapisu", Answer(DialogResult.OK, Form.btnContactSave.PerformClick));
			Click(Form.btnContactsClose);

			Click(Form.btnPaymentCategory);
			Form.btnCategoriesCreate.PerformClick();
			Form.txtCategoryName.Text = "Jedzenie";
			Assert.Equal("Problem zapisu", Answer(DialogResult.OK, Form.btnCategorySave.PerformClick));

			// Each list still holds one entry, so the refused saves added nothing.
			Assert.Single(Names("Lookups.xml", "Titles", "TitleName"));
			Assert.Single(Names("Lookups.xml", "Contacts", "ContactName"));
			Assert.Single(Names("Categories.xml", "Categories", "CategoryName"));
		}

		[Fact]
		public void ModifyAndDeleteWithNothingChosenShowTheirMessage()
		{
			// In a fresh window the payments list is empty, so Modify and Delete have no row and
			// show a message instead of moving on.
			Assert.Equal("Zaznacz płatność", Answer(DialogResult.OK, Form.btnPaymentsModify.PerformClick));
			Assert.Equal("Zaznacz płatność", Answer(DialogResult.OK, Form.btnPaymentsDelete.PerformClick));
			// After the messages, the payments list is still the current panel.
			Assert.Same(Form.pnlPayments, frmDefault.theCurrentPanel);

			Form.btnPaymentsCreate.PerformClick();
			// The same check is done on the template list, opened from a new payment form.
			Click(Form.btnPaymentTitle);
			Assert.Equal("Zaznacz płatność", Answer(DialogResult.OK, Form.btnPaymentTitlesModify.PerformClick));
			Assert.Equal("Zaznacz szablon", Answer(DialogResult.OK, Form.btnPaymentTitlesDelete.PerformClick));
			Assert.Same(Form.pnlPaymentTitles, frmDefault.theCurrentPanel);
			Click(Form.btnPaymentTitlesClose);

			// With nothing chosen, both contact buttons refuse with the same message and the panel
			// stays.
			Click(Form.btnPaymentContact);
			Assert.Equal("Zaznacz kontrahenta", Answer(DialogResult.OK, Form.btnContactsModify.PerformClick));
			Assert.Equal("Zaznacz kontrahenta", Answer(DialogResult.OK, Form.btnContactsDelete.PerformClick));
			Assert.Same(Form.pnlContacts, frmDefault.theCurrentPanel);
			Click(Form.btnContactsClose);

			// The category list is checked last; the panel stays after both messages.
			Click(Form.btnPaymentCategory);
			Assert.Equal("Zaznacz kategorię", Answer(DialogResult.OK, Form.btnCategoriesModify.PerformClick));
			Assert.Equal("Zaznacz kategorii", Answer(DialogResult.OK, Form.btnCategoriesDelete.PerformClick));
			Assert.Same(Form.pnlCategories, frmDefault.theCurrentPanel);
		}
	}
}
