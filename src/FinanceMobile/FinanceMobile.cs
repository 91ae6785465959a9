/*
 * Runs a small finance tracker in one form that shows one screen at a time, where each screen is a
 * panel and ShowPanel is the only way between them. frmDefault_Load builds three appDatabase
 * stores (payments, categories, and lookups holding Titles and Contacts), binds a DataGrid to each
 * table and opens the payments list. Each list screen has create, modify and delete handlers that
 * set a Current* row field, and the matching edit screen's save handler copies controls into that
 * row, adds it if it is still detached, accepts changes and calls SaveRecord on its store. Money
 * amounts are split into a whole part and a hundredths part by ComposeValue and DecomposeValue,
 * with the sign carried by an expense checkbox. On closing, the payments store is exported with
 * SaveData.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;
using System.Text;

using Zenlaza;
using Zenlaza.DialogRoutines;

namespace FinanceMobile
{
	/// <summary>
	/// Holds every screen as a panel on one form; the record fields carry the row being edited from
	/// a list panel to its edit panel, and theCurrentPanel remembers which panel is on show.
	/// </summary>
	public class frmDefault : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created and filled by LoadPaths in frmDefault_Load; its schema, database and export
		/// paths are read when the stores are built and again in frmDefault_Closing.
		/// </summary>
		ApplicationSettings theSettings;
		/// <summary>
		/// Polish culture object, created once when the class is first used and shared through the
		/// static field.
		/// </summary>
		public static System.Globalization.CultureInfo cltDefault = new System.Globalization.CultureInfo("pl-PL");
		
		//	Resolution parameters
		public static int intScreenSizeX = 240; 
		/// <summary>
		/// Static defaults replaced in frmDefault_Load; the grid loaders test intScreenSizeY for
		/// exactly 480 to double column widths, and ShowPanel tests intPanelSizeY for 480 to change
		/// the top offset.
		/// </summary>
		public static int intScreenSizeY = 270;
		/// <summary>
		/// ShowPanel uses intPanelSizeY as every panel's height and intPanelSizeX as its width.
		/// </summary>
		public static int intPanelSizeY = 240;
		public static int intPanelSizeX = 245;

		// Schema declarations
		appDatabase thePayments;
		/// <summary>
		/// Three separate stores: payments, categories, and lookups, which serves both the Titles
		/// (template) table and the Contacts table.
		/// </summary>
		appDatabase theCategories;
		appDatabase theLookups;

		// Global objects
		public static System.Windows.Forms.Panel theCurrentPanel;
		
		// Records pointers
		System.Data.DataRow CurrentPayment;
		/// <summary>
		/// Each pointer holds either a detached row from NewRow (create) or a row taken from the
		/// table's DefaultView (modify, delete); the save handlers tell the two apart by RowState,
		/// so a pointer must be set before its edit panel's Save is pressed.
		/// </summary>
		System.Data.DataRow CurrentTemplate;
		System.Data.DataRow CurrentContact;
		System.Data.DataRow CurrentCategory;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The controls below are built and laid out in InitializeComponent; each panel field
		/// groups the controls of one screen.
		/// </summary>
		private System.Windows.Forms.MainMenu mnuDefault;
		public System.Windows.Forms.MenuItem mnuPayment;
		public System.Windows.Forms.MenuItem mnuPaymentCreate;
		public System.Windows.Forms.MenuItem mnuPaymentModify;
		public System.Windows.Forms.MenuItem mnuPaymentDelete;
		public System.Windows.Forms.MenuItem mnuPayment1;
		public System.Windows.Forms.MenuItem mnuHelp;
		public System.Windows.Forms.MenuItem mnuHelpTopics;
		public System.Windows.Forms.MenuItem mnuHelp1;
		public System.Windows.Forms.MenuItem mnuHelpAbout;
		public System.Windows.Forms.Panel pnlPayments;
		public System.Windows.Forms.DataGrid dtgPayments;
		public System.Windows.Forms.MenuItem mnuPaymentClose;
		public System.Windows.Forms.Label lblMainTitle;
		public System.Windows.Forms.Button btnPaymentsDelete;
		public System.Windows.Forms.Button btnPaymentsModify;
		public System.Windows.Forms.Button btnPaymentsCreate;
		public System.Windows.Forms.Label lblPaymentsHeader;
		public System.Windows.Forms.Panel pnlPayment;
		public System.Windows.Forms.Label lblPaymentHeader;
		public System.Windows.Forms.Button btnPaymentCancel;
		public System.Windows.Forms.Button btnPaymentSave;
		public System.Windows.Forms.Label lblPaymentTitle;
		public System.Windows.Forms.ComboBox txtPaymentTitle;
		public System.Windows.Forms.PictureBox btnPaymentCategory;
		public System.Windows.Forms.Label lblPaymentCategory;
		public System.Windows.Forms.ComboBox txtPaymentCategory;
		public System.Windows.Forms.PictureBox btnPaymentTitle;
		public System.Windows.Forms.PictureBox btnPaymentMethod;
		public System.Windows.Forms.Label lblPaymentMethod;
		public System.Windows.Forms.ComboBox txtPaymentMethod;
		public System.Windows.Forms.NumericUpDown txtPaymentValue2;
		public System.Windows.Forms.Label lblPaymentValue1;
		public System.Windows.Forms.NumericUpDown txtPaymentValue1;
		public System.Windows.Forms.Label lblPaymentDate;
		public System.Windows.Forms.DateTimePicker txtPaymentDate;
		public System.Windows.Forms.PictureBox btnPaymentContact;
		public System.Windows.Forms.Label lblPaymentContact;
		public System.Windows.Forms.ComboBox txtPaymentContact;
		public System.Windows.Forms.Label lblPaymentValue2;
		public System.Windows.Forms.Label lblPaymentValue;
		public System.Windows.Forms.Panel pnlInformation;
		public System.Windows.Forms.Label lblInformationHeader;
		public System.Windows.Forms.PictureBox btnDefaultClose;
		public System.Windows.Forms.Label lblVersionHeader;
		public System.Windows.Forms.CheckBox chkPaymentExpense;
		public System.Windows.Forms.Label lblInformationDetails;
		public System.Windows.Forms.Label lblInformationCopyright;
		public System.Windows.Forms.PictureBox imgInformationLogo;
		public System.Windows.Forms.Button btnInformationClose;
		public System.Windows.Forms.Panel pnlDefaultDivider;

		public System.Windows.Forms.PictureBox btnPaymentClose;
		public System.Windows.Forms.Panel pnlPaymentTitles;
		public System.Windows.Forms.DataGrid dtgPaymentTitles;
		public System.Windows.Forms.PictureBox btnPaymentTitlesClose;
		public System.Windows.Forms.Label lblPaymentNamesHeader;

		public System.Windows.Forms.Button btnPaymentTitlesDelete;
		public System.Windows.Forms.Button btnPaymentTitlesModify;
		public System.Windows.Forms.Button btnPaymentTitlesCreate;
		public System.Windows.Forms.Panel pnlPaymentTitle;
		public System.Windows.Forms.PictureBox btnPaymentTitleClose;
		public System.Windows.Forms.CheckBox chkPaymentTitleExpense;
		public System.Windows.Forms.Label lblPaymentTitleValue;
		public System.Windows.Forms.Label lblPaymentTitleValue2;
		public System.Windows.Forms.NumericUpDown txtPaymentTitleValue2;
		public System.Windows.Forms.Label lblPaymentTitleValue1;
		public System.Windows.Forms.NumericUpDown txtPaymentTitleValue1;
		public System.Windows.Forms.Label lblPaymentTitleContact;
		public System.Windows.Forms.ComboBox txtPaymentTitleContact;
		public System.Windows.Forms.Label lblPaymentTitleCategory;
		public System.Windows.Forms.ComboBox txtPaymentTitleCategory;
		public System.Windows.Forms.Label lblPaymentTitleTitle;
		public System.Windows.Forms.ComboBox txtPaymentTitleTitle;
		public System.Windows.Forms.Label lblPaymentTitleHeader;
		public System.Windows.Forms.Button btnPaymentTitleCancel;
		public System.Windows.Forms.Button btnPaymentTitleSave;

		public System.Windows.Forms.Panel pnlContacts;
		public System.Windows.Forms.Button btnContactsDelete;
		public System.Windows.Forms.Button btnContactsModify;
		public System.Windows.Forms.Button btnContactsCreate;
		public System.Windows.Forms.DataGrid dtgContacts;
		public System.Windows.Forms.PictureBox btnContactsClose;
		public System.Windows.Forms.Label lblContactsHeader;
		public System.Windows.Forms.Panel pnlContact;
		public System.Windows.Forms.PictureBox btnContactClose;
		public System.Windows.Forms.Label lblContactName;
		public System.Windows.Forms.ComboBox txtContactName;
		public System.Windows.Forms.Label lblContactHeader;
		public System.Windows.Forms.Button btnContactCancel;
		public System.Windows.Forms.Button btnContactSave;
		public System.Windows.Forms.Panel pnlCategories;
		public System.Windows.Forms.Button btnCategoriesDelete;
		public System.Windows.Forms.Button btnCategoriesModify;
		public System.Windows.Forms.Button btnCategoriesCreate;
		public System.Windows.Forms.DataGrid dtgCategories;
		public System.Windows.Forms.PictureBox btnCategoriesClose;
		public System.Windows.Forms.Label lblCategoriesHeader;
		public System.Windows.Forms.Panel pnlCategory;
		public System.Windows.Forms.PictureBox btnCategoryClose;
		public System.Windows.Forms.Label lblCategoryName;
		public System.Windows.Forms.ComboBox txtCategoryName;
		public System.Windows.Forms.Label lblCategoryHeader;
		public System.Windows.Forms.Button btnCategoryCancel;
		public System.Windows.Forms.Button btnCategorySave;

		/// <summary>
		/// Enabled by ShowPanel on every panel except the payments list, where the create, modify
		/// and delete items are enabled instead.
		/// </summary>
		private System.Windows.Forms.MenuItem mnuPaymentBrowse;
		private System.Windows.Forms.MenuItem mnuPayment2;

		/// <summary>
		/// Builds controls only; stores, grids and screen sizes are set up later in
		/// frmDefault_Load.
		/// </summary>
		public frmDefault()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
		}

		/// <summary>
		/// Binds the grid to the DefaultView of the Payments table; the table style's MappingName
		/// must equal the table name "Payments" or the grid ignores the style and shows its default
		/// columns.
		/// </summary>
		private void LoadPaymentsGrid()
		{
			dtgPayments.RowHeadersVisible = false;
			dtgPayments.DataSource = thePayments.theDatabase.Tables["Payments"].DefaultView;

			DataGridTableStyle theTableStyle = new DataGridTableStyle();
			theTableStyle.MappingName = "Payments";

			DataGridColumnStyle theColumnStyle = new DataGridTextBoxColumn();
			theColumnStyle.MappingName = "PaymentDate";
			theColumnStyle.HeaderText = "Data";
			theColumnStyle.Width = 50;
			// Width doubles only when intScreenSizeY is exactly 480, so the three columns go from
			// 50+100+50 = 200 px to 400 px; any other height keeps the base widths.
			if (intScreenSizeY == 480)
			{
				theColumnStyle.Width = 100;
			}
			theTableStyle.GridColumnStyles.Add(theColumnStyle);

			theColumnStyle = new DataGridTextBoxColumn();
			theColumnStyle.MappingName = "PaymentTitle";
			theColumnStyle.HeaderText = "Tytuł";
			theColumnStyle.Width = 100;
			if (intScreenSizeY == 480)
			{
				theColumnStyle.Width = 200;
			}
			theTableStyle.GridColumnStyles.Add(theColumnStyle);

			theColumnStyle = new DataGridTextBoxColumn();
			theColumnStyle.MappingName = "PaymentValue";
			theColumnStyle.HeaderText = "Kwota";
			theColumnStyle.Width = 50;
			if (intScreenSizeY == 480)
			{
				theColumnStyle.Width = 100;
			}
			theTableStyle.GridColumnStyles.Add(theColumnStyle);

			dtgPayments.TableStyles.Add(theTableStyle);		
		}

		/// <summary>
		/// Shows the template rows of the lookups store; NullText sets what appears in a cell
		/// holding DBNull.
		/// </summary>
		private void LoadPaymentTitlesGrid()
		{
			dtgPaymentTitles.RowHeadersVisible = false;
			dtgPaymentTitles.DataSource = theLookups.theDatabase.Tables["Titles"].DefaultView;

			DataGridTableStyle theTableStyle = new DataGridTableStyle();
			theTableStyle.MappingName = "Titles";

			DataGridColumnStyle theColumnStyle = new DataGridTextBoxColumn();
			theColumnStyle.MappingName = "TitleName";
			theColumnStyle.HeaderText = "Tytuł";
			theColumnStyle.NullText = "(brak)";
			theColumnStyle.Width = 100;
			if (intScreenSizeY == 480)
			{
				theColumnStyle.Width = 200;
			}
			theTableStyle.GridColumnStyles.Add(theColumnStyle);

			theColumnStyle = new DataGridTextBoxColumn();
			theColumnStyle.MappingName = "TitleCategory";
			theColumnStyle.HeaderText = "Kategoria";
			theColumnStyle.NullText = "(brak)";
			// Base widths 100+90+90 = 280 px, doubled to 560 px on a 480 screen.
			theColumnStyle.Width = 90;
			if (intScreenSizeY == 480)
			{
				theColumnStyle.Width = 180;
			}
			theTableStyle.GridColumnStyles.Add(theColumnStyle);

			theColumnStyle = new DataGridTextBoxColumn();
			theColumnStyle.MappingName = "TitleContact";
			theColumnStyle.HeaderText = "Kontrahent";
			theColumnStyle.NullText = "(brak)";
			theColumnStyle.Width = 90;
			if (intScreenSizeY == 480)
			{
				theColumnStyle.Width = 180;
			}
			theTableStyle.GridColumnStyles.Add(theColumnStyle);
			dtgPaymentTitles.TableStyles.Add(theTableStyle);	
		}

		/// <summary>
		/// Single column of the Contacts table in the lookups store, 210 px wide or 420 px on a 480
		/// screen.
		/// </summary>
		private void LoadContactsGrid()
		{
			dtgContacts.RowHeadersVisible = false;
			dtgContacts.DataSource = theLookups.theDatabase.Tables["Contacts"].DefaultView;

			DataGridTableStyle theTableStyle = new DataGridTableStyle();
			theTableStyle.MappingName = "Contacts";

			DataGridColumnStyle theColumnStyle = new DataGridTextBoxColumn();
			theColumnStyle.MappingName = "ContactName";
			theColumnStyle.HeaderText = "Nazwa kontrahenta";
			theColumnStyle.Width = 210;
			if (intScreenSizeY == 480)
			{
				theColumnStyle.Width = 420;
			}
			theTableStyle.GridColumnStyles.Add(theColumnStyle);

			dtgContacts.TableStyles.Add(theTableStyle);	
		}

		/// <summary>
		/// Single column of the Categories table from the categories store, sized the same way as
		/// the contacts grid.
		/// </summary>
		private void LoadCategoriesGrid()
		{
			dtgCategories.RowHeadersVisible = false;
			dtgCategories.DataSource = theCategories.theDatabase.Tables["Categories"].DefaultView;

			DataGridTableStyle theTableStyle = new DataGridTableStyle();
			theTableStyle.MappingName = "Categories";

			DataGridColumnStyle theColumnStyle = new DataGridTextBoxColumn();
			theColumnStyle.MappingName = "CategoryName";
			theColumnStyle.HeaderText = "Nazwa kategorii";
			theColumnStyle.Width = 210;
			if (intScreenSizeY == 480)
			{
				theColumnStyle.Width = 420;
			}
			theTableStyle.GridColumnStyles.Add(theColumnStyle);

			dtgCategories.TableStyles.Add(theTableStyle);	
		}

		#region Initialization

		/// <summary>
		/// Runs in a fixed order: screen sizes, settings, the three stores, the four grids, then
		/// the payments list. A store failure warns, queues Close and returns, so later stores and
		/// all grids are skipped; a grid failure only shows an error and the rest continue.
		/// </summary>
		private void frmDefault_Load(object sender, System.EventArgs e)
		{
			// Retrieve values of screen size
			intScreenSizeX = SystemRoutines.GetScreenHeight();
			intScreenSizeY = SystemRoutines.GetScreenWidth();
			// Panel sizes copy the screen values, so ShowPanel stretches each panel over the
			// reported screen size rather than the designer's 239x245.
			intPanelSizeX = intScreenSizeX;
			intPanelSizeY = intScreenSizeY;
			// Turns off the scrolling the designer enabled; the hidden panels sit far to the right
			// at designer positions (x up to 2065) and would otherwise widen the scroll area.
			this.AutoScroll = false;
			// Set version number
			lblMainTitle.Text = "Menedżer Finansów 2006";
			// Replaces the designer placeholder text of the information panel's version label.
			lblVersionHeader.Text = String.Format("Wersja {0}",VersionRoutines.GetVersionInfo());

			// Load configuration
			theSettings = new ApplicationSettings();
			// Must run before any store is built, because the constructors below read its path
			// properties.
			theSettings.LoadPaths();

			// Initiate database

			#region Payment initialization
			try
			{
				thePayments = new appDatabase(theSettings.PaymentsSchemaFile, theSettings.PaymentsDatabaseFile);
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowWarning("Problem bazy danych",String.Format("Inicjalizacja bazy danych płatności nie powiodła się. [{0}].",ex.Message));
				// BeginInvoke queues Close to run after the Load handler has returned;
				// frmDefault_Closing then runs with thePayments still null, which its null check
				// allows for.
				this.BeginInvoke(new MethodInvoker(this.Close));
				return;
			}
			#endregion

			#region Category initialization
			try
			{
				theCategories = new appDatabase(theSettings.CategoriesSchemaFile, theSettings.CategoriesDatabaseFile);
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowWarning("Problem bazy danych",String.Format("Inicjalizacja bazy danych kategorii nie powiodła się. [{0}].",ex.Message));
				// Same pattern as the payments store; the payments store stays loaded and will be
				// exported by frmDefault_Closing.
				this.BeginInvoke(new MethodInvoker(this.Close));
				return;
			}
			#endregion

			#region Lookups initialization
			try
			{
				theLookups = new appDatabase(theSettings.LookupsSchemaFile, theSettings.LookupsDatabaseFile);
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowWarning("Problem bazy danych",String.Format("Inicjalizacja bazy danych słowników nie powiodła się. [{0}].",ex.Message));
				// Lookups failure ends loading after both payments and categories stores exist.
				this.BeginInvoke(new MethodInvoker(this.Close));
				return;
			}
			#endregion

			// Initialize grids
			#region Grids initialization

			try
			{
				// Each grid has its own try, so a missing table such as "Titles" leaves only that
				// grid unbound and the payments list still opens.
				LoadPaymentsGrid();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem tabeli",String.Format("Wyświetlenie tabeli płatności jest niemożliwe. {0}",ex.Message));
			}

			try
			{
				LoadPaymentTitlesGrid();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem tabeli",String.Format("Wyświetlenie tabeli szablonów jest niemożliwe. {0}",ex.Message));
			}

			try
			{
				LoadContactsGrid();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem tabeli",String.Format("Wyświetlenie tabeli kontaktów jest niemożliwe. {0}",ex.Message));
			}

			try
			{
				LoadCategoriesGrid();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem tabeli",String.Format("Wyświetlenie tabeli kategorii jest niemożliwe. {0}",ex.Message));
			}
			#endregion

			// Show payments list
			ShowPanel(pnlPayments, pnlDefaultDivider);

		}

		#endregion

		private void dataGrid1_CurrentCellChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Prepares a blank payment: refills the three combos from the stores, clears them, picks
		/// the first method, sets today's date, zero amount and expense on, then creates a new
		/// detached row and shows the edit panel.
		/// </summary>
		private void btnPaymentsCreate_Click(object sender, System.EventArgs e)
		{
			// Initialize payment parameters
			theLookups.ReadPaymentNames(txtPaymentTitle);
			theLookups.ReadContactNames(txtPaymentContact);
			theCategories.ReadCategoryNames(txtPaymentCategory);
			txtPaymentTitle.Text = "";
			txtPaymentContact.Text = "";
			txtPaymentCategory.Text = "";
			// Relies on the one item InitializeComponent adds to this combo, so index 0 exists.
			txtPaymentMethod.SelectedIndex = 0;
			txtPaymentDate.Value = System.DateTime.Now;
			txtPaymentValue1.Value = 0;
			txtPaymentValue2.Value = 0;
			chkPaymentExpense.Checked = true;

			txtPaymentTitle.Focus();
			// Create new row with new payment
			try
			{
				// NewRow gives a detached row with the table's columns; it joins the table only
				// when btnPaymentSave_Click adds it, so Cancel needs no cleanup.
				CurrentPayment = thePayments.theDatabase.Tables["Payments"].NewRow();
			}
			catch (Exception ex)
			{
				MessageBox.Show(String.Format("Utworzenie nowego rekordu płatności nie powiodło się. [{0}]",ex.Message));
				return;
			}

			ShowPanel(pnlPayment, pnlDefaultDivider);

		}

		private void mnuPaymentCreate_Click(object sender, System.EventArgs e)
		{
			btnPaymentsCreate_Click(sender, e);
		}

		/// <summary>
		/// Copies the edit controls into CurrentPayment, saves it, then passes the typed category,
		/// contact and title to the lookup stores and saves those too. A failure in either try
		/// block returns with the edit panel still open, so the user can correct and press Save
		/// again.
		/// </summary>
		private void btnPaymentSave_Click(object sender, System.EventArgs e)
		{
			// Put data onto selected payment row
			try
			{
				CurrentPayment["PaymentTitle"] = txtPaymentTitle.Text.Trim();
				// Only the date part is stored; the time of day from DateTime.Now is dropped.
				CurrentPayment["PaymentDate"] = txtPaymentDate.Value.Date;
				CurrentPayment["PaymentContact"] = txtPaymentContact.Text.Trim();
				CurrentPayment["PaymentCategory"] = txtPaymentCategory.Text.Trim();
				CurrentPayment["PaymentMethod"] = txtPaymentMethod.Text.Trim();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem zapisu", String.Format("Zapisanie płatności nie powiodło się. {0}", ex.Message));
				return;
			}
			// Example: 12 in the first spinner, 5 in the second, expense checked gives -12.05.
			CurrentPayment["PaymentValue"] = ComposeValue(txtPaymentValue1, txtPaymentValue2, chkPaymentExpense);
			
			// Save the payment
			try
			{
				// Detached means the row came from NewRow in the create handler; rows picked from
				// the grid are already in the table and only need their changes accepted.
				if (CurrentPayment.RowState == DataRowState.Detached)
				{
					thePayments.theDatabase.Tables["Payments"].Rows.Add(CurrentPayment);
				}
				else
				{
					CurrentPayment.AcceptChanges();
				}
				// Marks every row of the table unchanged before SaveRecord is called on the store.
				thePayments.theDatabase.Tables["Payments"].AcceptChanges();
				thePayments.SaveRecord();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem zapisu", String.Format("Zapisanie bieżącej płatności jest niemożliwe. [{0}]", ex.Message));
				return;
			}			

			// Save lookups
			theCategories.WriteCategoryName(txtPaymentCategory.Text);
			theLookups.WriteContactName(txtPaymentContact.Text);
			theLookups.WritePaymentName(txtPaymentTitle.Text);
			theCategories.SaveRecord();
			theLookups.SaveRecord();

			// Show ShowPanel
			ShowPanel(pnlPayments, pnlDefaultDivider);
		}

		/// <summary>
		/// CurrentRowIndex is an index into the DefaultView and is -1 with no selection, hence the
		/// lower bound; the upper bound uses the table's Rows.Count.
		/// </summary>
		private void btnPaymentsDelete_Click(object sender, System.EventArgs e)
		{
			// Get selected payment
			int intCurrentRow = dtgPayments.CurrentRowIndex;
			if (intCurrentRow >= 0 && intCurrentRow < thePayments.theDatabase.Tables["Payments"].Rows.Count)
			{
				CurrentPayment = thePayments.theDatabase.Tables["Payments"].DefaultView[intCurrentRow].Row;	
				// The second button is the default, so a careless confirm keeps the row.
				if (DialogRoutines.ShowQuestion("Usuwanie płatności", "Czy chcesz usunąć zaznaczoną płatność?", 
					DialogRoutines.QuestionType.qtYesNo, DialogRoutines.DefaultButton.dbSecond))
				{
					// Remove payment
					CurrentPayment.Delete();
					// Rows here were accepted by the save handler, so Delete marks the row Deleted
					// rather than removing it, and SaveRecord is then called on the store.
					thePayments.SaveRecord();
				}
			}
			else
			{
				DialogRoutines.ShowWarning("Zaznacz płatność", "Nie zaznaczono żadnej płatności do usunięcia.");
			}
		}

		/// <summary>
		/// Loads the selected row into the edit panel; because CurrentPayment then points at a row
		/// already in the table, Save takes the AcceptChanges branch instead of adding a new row.
		/// </summary>
		private void btnPaymentsModify_Click(object sender, System.EventArgs e)
		{
			// Get selected payment
			int intCurrentRow = dtgPayments.CurrentRowIndex;
			if (intCurrentRow >= 0 && intCurrentRow < thePayments.theDatabase.Tables["Payments"].Rows.Count)
			{
				// Store current payment
				CurrentPayment = thePayments.theDatabase.Tables["Payments"].DefaultView[intCurrentRow].Row;	

				// Insert data into controls
				txtPaymentTitle.Text = CurrentPayment["PaymentTitle"].ToString();
				txtPaymentContact.Text = CurrentPayment["PaymentContact"].ToString();
				txtPaymentCategory.Text = CurrentPayment["PaymentCategory"].ToString();
				txtPaymentDate.Value = Convert.ToDateTime(CurrentPayment["PaymentDate"]);
				// Splits the stored signed amount back into whole part, hundredths and expense
				// flag.
				DecomposeValue(CurrentPayment["PaymentValue"].ToString(), txtPaymentValue1, txtPaymentValue2, chkPaymentExpense);
				
				// Show panel
				ShowPanel(pnlPayment, pnlDefaultDivider);
			}
			else
			{
				DialogRoutines.ShowInformation("Zaznacz płatność", "Nie zaznaczono żadnej płatności do modyfikowania.");
			}
		}

		/// <summary>
		/// Leaves CurrentPayment as it is; a detached row from the create handler is never added,
		/// so nothing is written.
		/// </summary>
		private void btnPaymentCancel_Click(object sender, System.EventArgs e)
		{
			// Exit without saving
			ShowPanel(pnlPayments, pnlDefaultDivider);
		}

		private void mnuPaymentClose_Click(object sender, System.EventArgs e)
		{
			// Exit application
			this.Close();
		}


		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Goes through Close, so frmDefault_Closing still exports the payments.
		/// </summary>
		private void btnDefaultClose_Click(object sender, System.EventArgs e)
		{
			// Exit 
			mnuPaymentClose_Click(sender, e);
		}

		private void btnInformationClose_Click(object sender, System.EventArgs e)
		{
			ShowPanel(pnlPayments, pnlDefaultDivider);
		}

		/// <summary>
		/// The information panel is reached only from this menu item; its Close button returns to
		/// the payments list.
		/// </summary>
		private void mnuHelpAbout_Click(object sender, System.EventArgs e)
		{
			// Show info panel
			ShowPanel(pnlInformation, pnlDefaultDivider);
		}

		private void btnPaymentClose_Click(object sender, System.EventArgs e)
		{
			btnPaymentCancel_Click(sender, e);
		}

		private void mnuHelpTopics_Click(object sender, System.EventArgs e)
		{
			// A Yes answer leads only to an error dialog; nothing is opened.
			if (DialogRoutines.ShowQuestion("Podręcznik online", "Podręcznik użytkownika dostępny jest za pośrednictwem Internetu. Kontynuować otwieranie podręcznika?", 
				DialogRoutines.QuestionType.qtYesNo, DialogRoutines.DefaultButton.dbFirst))
			{
				DialogRoutines.ShowError("Niezaimplementowane", "Niniejsza funkcja programu nie została jeszcze zaimplementowana.");
			}
		}

		/// <summary>
		/// Exports the payments store to PaymentsExportFile; if that throws, the user is asked
		/// whether to close anyway, and No (the default second button) cancels the close. The other
		/// stores are saved after each of their edits and are not saved here.
		/// </summary>
		private void frmDefault_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool boolClose = true;
			try
			{
				// thePayments is null when its store failed to build in frmDefault_Load, and the
				// export is then skipped.
				if (thePayments != null) thePayments.SaveData(theSettings.PaymentsExportFile);
			}
			catch (Exception)
			{
				if (!DialogRoutines.ShowQuestion("Problem zapisu", "Nie można zachować bazy danych i rekordów. Czy chcesz mimo to zamknąć aplikację teraz?",
					DialogRoutines.QuestionType.qtYesNo, DialogRoutines.DefaultButton.dbSecond))
				{
					boolClose = false;
				}
			}

			if (!boolClose)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Shows the panel sizes worked out in frmDefault_Load in a dialog when the logo is tapped.
		/// </summary>
		private void imgInformationLogo_Click(object sender, System.EventArgs e)
		{
			// Temporary screen resolution checking
			DialogRoutines.ShowInformation("Parametry ekranu", 
				String.Format("Parametry ekranu X=[{0}],Y=[{1}]", 
				intPanelSizeX, intPanelSizeY));
		}

		/// <summary>
		/// Same steps as the payment create handler for a template: contact and category combos are
		/// refilled from the stores, while the title combo keeps its preset items from
		/// InitializeComponent.
		/// </summary>
		private void btnPaymentTitlesCreate_Click(object sender, System.EventArgs e)
		{
			theLookups.ReadContactNames(txtPaymentTitleContact);
			theCategories.ReadCategoryNames(txtPaymentTitleCategory);
			txtPaymentTitleTitle.Text = "";
			txtPaymentTitleContact.Text = "";
			txtPaymentTitleCategory.Text = "";
			txtPaymentTitleValue1.Value = 0;
			txtPaymentTitleValue2.Value = 0;
			chkPaymentTitleExpense.Checked = true;

			txtPaymentTitleTitle.Focus();
			// Create new row with new title
			try
			{
				// Detached row of the Titles table in the lookups store, added only by
				// btnPaymentTitleSave_Click.
				CurrentTemplate = theLookups.theDatabase.Tables["Titles"].NewRow();
			}
			catch (Exception ex)
			{
				MessageBox.Show(String.Format("Utworzenie nowego rekordu szablonu nie powiodło się. [{0}]",ex.Message));
				return;
			}

			ShowPanel(pnlPaymentTitle, pnlDefaultDivider);
		}

		/// <summary>
		/// Fills the template editor from the selected Titles row; the amount goes through
		/// DecomposeValue like a payment amount.
		/// </summary>
		private void btnPaymentTitlesModify_Click(object sender, System.EventArgs e)
		{
			int intCurrentRow = dtgPaymentTitles.CurrentRowIndex;
			if (intCurrentRow >= 0 && intCurrentRow < theLookups.theDatabase.Tables["Titles"].Rows.Count)
			{
				// Store current title
				CurrentTemplate = theLookups.theDatabase.Tables["Titles"].DefaultView[intCurrentRow].Row;	

				// Insert data into controls
				txtPaymentTitleTitle.Text = CurrentTemplate["TitleName"].ToString();
				txtPaymentTitleContact.Text = CurrentTemplate["TitleContact"].ToString();
				txtPaymentTitleCategory.Text = CurrentTemplate["TitleCategory"].ToString();
				DecomposeValue(CurrentTemplate["TitleValue"].ToString(), txtPaymentTitleValue1, txtPaymentTitleValue2, chkPaymentTitleExpense);

				// Show panel
				ShowPanel(pnlPaymentTitle, pnlDefaultDivider);
			}
			else
			{
				DialogRoutines.ShowInformation("Zaznacz płatność", "Nie zaznaczono żadnej płatności do modyfikowania.");
			}
		}

		/// <summary>
		/// Same confirm-then-delete flow as payments; the lookups store is saved at once.
		/// </summary>
		private void btnPaymentTitlesDelete_Click(object sender, System.EventArgs e)
		{
			int intCurrentRow = dtgPaymentTitles.CurrentRowIndex;
			if (intCurrentRow >= 0 && intCurrentRow < theLookups.theDatabase.Tables["Titles"].Rows.Count)
			{
				CurrentTemplate = theLookups.theDatabase.Tables["Titles"].DefaultView[intCurrentRow].Row;	
				if (DialogRoutines.ShowQuestion("Usuwanie szablonu", "Czy chcesz usunąć zaznaczony szablon?", 
					DialogRoutines.QuestionType.qtYesNo, DialogRoutines.DefaultButton.dbSecond))
				{
					CurrentTemplate.Delete();
					theLookups.SaveRecord();
				}
			}
			else
			{
				DialogRoutines.ShowWarning("Zaznacz szablon", "Nie zaznaczono żadnego szablonu do usunięcia.");
			}
		}

		/// <summary>
		/// Opens the template list from the payment editor, refreshing the template editor's combos
		/// first.
		/// </summary>
		private void btnPaymentTitle_Click(object sender, System.EventArgs e)
		{
			theLookups.ReadContactNames(txtPaymentTitleContact);
			theCategories.ReadCategoryNames(txtPaymentTitleCategory);
			ShowPanel(pnlPaymentTitles, pnlDefaultDivider);
		}

		/// <summary>
		/// Category list opened from the payment editor; btnCategoriesClose_Click returns and
		/// refreshes the payment's category combo.
		/// </summary>
		private void btnPaymentCategory_Click(object sender, System.EventArgs e)
		{
			ShowPanel(pnlCategories, pnlDefaultDivider);
		}

		private void btnPaymentMethod_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Contact list opened from the payment editor; btnContactsClose_Click returns and
		/// refreshes the payment's contact combo.
		/// </summary>
		private void btnPaymentContact_Click(object sender, System.EventArgs e)
		{
			ShowPanel(pnlContacts, pnlDefaultDivider);
		}

		private void btnPaymentTitleClose_Click(object sender, System.EventArgs e)
		{
			btnPaymentTitleCancel_Click(sender, e);	
		}

		/// <summary>
		/// Writes the template controls into CurrentTemplate, adds it if detached, accepts changes
		/// and saves the lookups store, then returns to the template list; no names are written to
		/// other stores.
		/// </summary>
		private void btnPaymentTitleSave_Click(object sender, System.EventArgs e)
		{
			// Put data onto selected payment row
			try
			{
				CurrentTemplate["TitleName"] = txtPaymentTitleTitle.Text.Trim();
				CurrentTemplate["TitleContact"] = txtPaymentTitleContact.Text.Trim();
				CurrentTemplate["TitleCategory"] = txtPaymentTitleCategory.Text.Trim();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem zapisu", String.Format("Zapisanie szablonu nie powiodło się. {0}", ex.Message));
				return;
			}
			// Same sign and hundredths rule as payments, e.g. 3 and 50 with expense unchecked
			// gives 3.50.
			CurrentTemplate["TitleValue"] = ComposeValue(txtPaymentTitleValue1, txtPaymentTitleValue2, chkPaymentTitleExpense);

			// Save the title
			try
			{
				if (CurrentTemplate.RowState == DataRowState.Detached)
				{
					theLookups.theDatabase.Tables["Titles"].Rows.Add(CurrentTemplate);
				}
				else
				{
					CurrentTemplate.AcceptChanges();
				}
				theLookups.theDatabase.Tables["Titles"].AcceptChanges();
				theLookups.SaveRecord();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem zapisu", String.Format("Zapisanie bieżącego szablonu jest niemożliwe. [{0}]", ex.Message));
				return;
			}			

			// Show ShowPanel
			ShowPanel(pnlPaymentTitles, pnlDefaultDivider);
		}

		private void btnPaymentTitleCancel_Click(object sender, System.EventArgs e)
		{
			// Exit without saving
			ShowPanel(pnlPaymentTitles, pnlDefaultDivider);
		}

		/// <summary>
		/// Re-reads titles into the payment editor so templates just added appear; the payment's
		/// other fields and CurrentPayment are untouched because that panel was only hidden.
		/// </summary>
		private void btnPaymentTitlesClose_Click(object sender, System.EventArgs e)
		{
			theLookups.ReadPaymentNames(txtPaymentTitle);
			// Show ShowPanel
			ShowPanel(pnlPayment, pnlDefaultDivider);
		}

		/// <summary>
		/// New contact as a detached row; the name combo keeps its preset items from
		/// InitializeComponent as suggestions.
		/// </summary>
		private void btnContactsCreate_Click(object sender, System.EventArgs e)
		{
			txtContactName.Text = "";
			txtContactName.Focus();
			// Create new row with new title
			try
			{
				CurrentContact = theLookups.theDatabase.Tables["Contacts"].NewRow();
			}
			catch (Exception ex)
			{
				MessageBox.Show(String.Format("Utworzenie nowego rekordu kontrahenta nie powiodło się. [{0}]",ex.Message));
				return;
			}

			ShowPanel(pnlContact, pnlDefaultDivider);
		}

		/// <summary>
		/// New category as a detached row of the categories store, added only on save.
		/// </summary>
		private void btnCategoriesCreate_Click(object sender, System.EventArgs e)
		{
			txtCategoryName.Text = "";
			txtCategoryName.Focus();
			// Create new row with new category
			try
			{
				CurrentCategory = theCategories.theDatabase.Tables["Categories"].NewRow();
			}
			catch (Exception ex)
			{
				MessageBox.Show(String.Format("Utworzenie nowego rekordu kategorii nie powiodło się. [{0}]",ex.Message));
				return;
			}

			ShowPanel(pnlCategory, pnlDefaultDivider);
		}

		/// <summary>
		/// Same bounds check as the other lists, then the selected contact's name goes into the
		/// editor.
		/// </summary>
		private void btnContactsModify_Click(object sender, System.EventArgs e)
		{
			int intCurrentRow = dtgContacts.CurrentRowIndex;
			if (intCurrentRow >= 0 && intCurrentRow < theLookups.theDatabase.Tables["Contacts"].Rows.Count)
			{
				// Store current title
				CurrentContact = theLookups.theDatabase.Tables["Contacts"].DefaultView[intCurrentRow].Row;	

				// Insert data into controls
				txtContactName.Text = CurrentContact["ContactName"].ToString();

				// Show panel
				ShowPanel(pnlContact, pnlDefaultDivider);
			}
			else
			{
				DialogRoutines.ShowInformation("Zaznacz kontrahenta", "Nie zaznaczono żadnego kontrahenta do modyfikowania.");
			}
		}

		private void btnCategoriesModify_Click(object sender, System.EventArgs e)
		{
			int intCurrentRow = dtgCategories.CurrentRowIndex;
			if (intCurrentRow >= 0 && intCurrentRow < theCategories.theDatabase.Tables["Categories"].Rows.Count)
			{
				// Store current title
				CurrentCategory = theCategories.theDatabase.Tables["Categories"].DefaultView[intCurrentRow].Row;	

				// Insert data into controls
				txtCategoryName.Text = CurrentCategory["CategoryName"].ToString();

				// Show panel
				ShowPanel(pnlCategory, pnlDefaultDivider);
			}
			else
			{
				DialogRoutines.ShowInformation("Zaznacz kategorię", "Nie zaznaczono żadnej kategorii do modyfikowania.");
			}
		}

		/// <summary>
		/// Confirms with the second button as default, then deletes and saves the lookups store.
		/// </summary>
		private void btnContactsDelete_Click(object sender, System.EventArgs e)
		{
			int intCurrentRow = dtgContacts.CurrentRowIndex;
			if (intCurrentRow >= 0 && intCurrentRow < theLookups.theDatabase.Tables["Contacts"].Rows.Count)
			{
				CurrentContact = theLookups.theDatabase.Tables["Contacts"].DefaultView[intCurrentRow].Row;	
				if (DialogRoutines.ShowQuestion("Usuwanie kontrahenta", "Czy chcesz usunąć zaznaczonego kontrahenta?", 
					DialogRoutines.QuestionType.qtYesNo, DialogRoutines.DefaultButton.dbSecond))
				{
					CurrentContact.Delete();
					theLookups.SaveRecord();
				}
			}
			else
			{
				DialogRoutines.ShowWarning("Zaznacz kontrahenta", "Nie zaznaczono żadnego kontrahenta do usunięcia.");
			}
		}

		private void btnCategoriesDelete_Click(object sender, System.EventArgs e)
		{
			int intCurrentRow = dtgCategories.CurrentRowIndex;
			if (intCurrentRow >= 0 && intCurrentRow < theCategories.theDatabase.Tables["Categories"].Rows.Count)
			{
				CurrentCategory = theCategories.theDatabase.Tables["Categories"].DefaultView[intCurrentRow].Row;	
				if (DialogRoutines.ShowQuestion("Usuwanie kategorii", "Czy chcesz usunąć zaznaczoną kategorię?", 
					DialogRoutines.QuestionType.qtYesNo, DialogRoutines.DefaultButton.dbSecond))
				{
					CurrentCategory.Delete();
					theCategories.SaveRecord();
				}
			}
			else
			{
				DialogRoutines.ShowWarning("Zaznacz kategorii", "Nie zaznaczono żadnej kategorii do usunięcia.");
			}
		}

		/// <summary>
		/// Refreshes the payment's contact combo so contacts added or removed in the list show up
		/// in the payment editor.
		/// </summary>
		private void btnContactsClose_Click(object sender, System.EventArgs e)
		{
			theLookups.ReadContactNames(txtPaymentContact);
			ShowPanel(pnlPayment, pnlDefaultDivider);
		}

		/// <summary>
		/// Refreshes the payment's category combo before returning to the payment editor.
		/// </summary>
		private void btnCategoriesClose_Click(object sender, System.EventArgs e)
		{
			theCategories.ReadCategoryNames(txtPaymentCategory);
			ShowPanel(pnlPayment, pnlDefaultDivider);
		}

		/// <summary>
		/// Saves the trimmed name into CurrentContact with the same detached-or-accept logic as the
		/// other save handlers, then returns to the contact list.
		/// </summary>
		private void btnContactSave_Click(object sender, System.EventArgs e)
		{
			// Put data onto selected title row
			try
			{
				CurrentContact["ContactName"] = txtContactName.Text.Trim();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem zapisu", String.Format("Zapisanie kontrahenta nie powiodło się. {0}", ex.Message));
				return;
			}

			// Save the title
			try
			{
				if (CurrentContact.RowState == DataRowState.Detached)
				{
					theLookups.theDatabase.Tables["Contacts"].Rows.Add(CurrentContact);
				}
				else
				{
					CurrentContact.AcceptChanges();
				}
				theLookups.theDatabase.Tables["Contacts"].AcceptChanges();
				theLookups.SaveRecord();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem zapisu", String.Format("Zapisanie kontrahenta jest niemożliwe. [{0}]", ex.Message));
				return;
			}			

			// Show ShowPanel
			ShowPanel(pnlContacts, pnlDefaultDivider);
		}

		/// <summary>
		/// Same flow as the contact save, on the categories store.
		/// </summary>
		private void btnCategorySave_Click(object sender, System.EventArgs e)
		{
			// Put data onto selected category row
			try
			{
				CurrentCategory["CategoryName"] = txtCategoryName.Text.Trim();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem zapisu", String.Format("Zapisanie kategorii nie powiodło się. {0}", ex.Message));
				return;
			}

			// Save the title
			try
			{
				if (CurrentCategory.RowState == DataRowState.Detached)
				{
					theCategories.theDatabase.Tables["Categories"].Rows.Add(CurrentCategory);
				}
				else
				{
					CurrentCategory.AcceptChanges();
				}
				theCategories.theDatabase.Tables["Categories"].AcceptChanges();
				theCategories.SaveRecord();
			}
			catch (Exception ex)
			{
				DialogRoutines.ShowError("Problem zapisu", String.Format("Zapisanie kategorii jest niemożliwe. [{0}]", ex.Message));
				return;
			}			

			// Show ShowPanel
			ShowPanel(pnlCategories, pnlDefaultDivider);
		}

		/// <summary>
		/// Discards the edit; a detached row from the create handler is simply never added.
		/// </summary>
		private void btnContactCancel_Click(object sender, System.EventArgs e)
		{
			ShowPanel(pnlContacts, pnlDefaultDivider);
		}

		private void btnCategoryCancel_Click(object sender, System.EventArgs e)
		{
			ShowPanel(pnlCategories, pnlDefaultDivider);
		}

		/// <summary>
		/// When a title is picked, scans the Titles rows in order and copies the first match's
		/// contact, category and amount into the payment editor; with no match the fields stay as
		/// they were. The payment method is not changed.
		/// </summary>
		private void txtPaymentTitle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Load parameters of selected title
			Cursor.Current = Cursors.WaitCursor;
			foreach (DataRow drwTitles in theLookups.theDatabase.Tables["Titles"].Rows)
			{
				// String equality is ordinal and case-sensitive; names are trimmed when templates
				// are saved, so a title with outer spaces in the combo would not match.
				if (drwTitles["TitleName"].ToString() == txtPaymentTitle.Text)
				{
					txtPaymentContact.Text = drwTitles["TitleContact"].ToString();
					txtPaymentCategory.Text = drwTitles["TitleCategory"].ToString();
					DecomposeValue(drwTitles["TitleValue"].ToString(), txtPaymentValue1, txtPaymentValue2, chkPaymentExpense);
					break;
				}
			}
			Cursor.Current = Cursors.Default;
		}

		private void btnContactClose_Click(object sender, System.EventArgs e)
		{
			btnContactCancel_Click(sender, e);
		}

		private void btnCategoryClose_Click(object sender, System.EventArgs e)
		{
			btnCategoryCancel_Click(sender, e);	
		}

		private void mnuPaymentBrowse_Click(object sender, System.EventArgs e)
		{
			ShowPanel(pnlPayments, pnlDefaultDivider);
		}

		private void mnuPaymentModify_Click(object sender, System.EventArgs e)
		{
			btnPaymentsModify_Click(sender, e);
		}

		private void mnuPaymentDelete_Click(object sender, System.EventArgs e)
		{
			btnPaymentsDelete_Click(sender, e);
		}

		#region Value operations

		/// <summary>
		/// Builds a signed amount from two spinners: both magnitudes are converted to int, negated
		/// when the expense box is checked, and the second is divided by 100 and added. Example: 12
		/// and 5 with expense gives -12 + -0.05 = -12.05; without expense 12.05.
		/// </summary>
		public static decimal ComposeValue(NumericUpDown theValue1, NumericUpDown theValue2, CheckBox theExpense)
		{
			int intValue1 = 0, intValue2 = 0;
			if (theExpense.Checked)
			{
				// Math.Abs means the sign comes only from the checkbox, never from the spinner
				// values.
				intValue1 = -Convert.ToInt32(Math.Abs(theValue1.Value));
				intValue2 = -Convert.ToInt32(Math.Abs(theValue2.Value));
			}
			else
			{
				intValue1 = Convert.ToInt32(Math.Abs(theValue1.Value));
				intValue2 = Convert.ToInt32(Math.Abs(theValue2.Value));			
			}
			decimal intDecValue1 = intValue1;
			// The hundredths spinner keeps the framework's default maximum of 100, so 100 adds a
			// full unit, e.g. 4 and 100 gives 5.00.
			decimal intDecValue2 = (decimal.Divide(intValue2,100));
			return intDecValue1 + intDecValue2;
		}

		/// <summary>
		/// Reverses ComposeValue: parses the text with the current culture (unparsable text becomes
		/// 0), sets the expense box from the sign (zero counts as not an expense), then splits the
		/// magnitude at its decimal separator into whole part and hundredths. Always returns true.
		/// </summary>
		public static bool DecomposeValue(string theValue, NumericUpDown theValue1, NumericUpDown theValue2, CheckBox theExpense)
		{
			decimal decValue = 0;
			try
			{
				decValue = decimal.Parse(theValue);
			}
			catch
			{
				decValue = 0;
			}
			if (decValue < 0)
			{
				theExpense.Checked = true;
			}
			else
			{
				theExpense.Checked = false;

			}
			decValue = Math.Abs(decValue);
			// decimal.ToString uses the current culture's separator, which may be a dot or a
			// comma, so both are searched for below.
			string strValue = decValue.ToString();
			theValue = theValue.Replace(',', '.');
			string strAttr1;
			string strAttr2;
			int intDotIndex = 0;
			intDotIndex = strValue.IndexOf(".");
			if (intDotIndex<0)
			{
				intDotIndex = strValue.IndexOf(",");
			}
	
			if (intDotIndex>=0)
			{
				strAttr1 = strValue.Remove(intDotIndex, strValue.Length - intDotIndex);
				// Pads the fraction on the right to two digits: "12.5" gives 12 and "50", so the
				// spinners show 12 and 50; "12.05" gives 12 and "05", read as 5.
				strAttr2 = strValue.Remove(0, intDotIndex + 1).PadRight(2, '0');
			}
			else
			{
				strAttr1 = strValue;
				// A whole number such as "7" has no separator, giving 7 and 0.
				strAttr2 = "0";
			}

			theValue1.Value = Convert.ToInt32(strAttr1);
			theValue2.Value = Convert.ToInt32(strAttr2);

			return true;
		}

		#endregion


		#region Screen operations

		/// <summary>
		/// The only way screens change: moves the panel just under the divider (2 px below, 4 px on
		/// a 480 screen), stretches it to the panel size, shows it, hides the previously shown
		/// panel and records the new one. It then enables the create, modify and delete menu items
		/// only on the payments list and the browse item only elsewhere.
		/// </summary>
		public void ShowPanel(System.Windows.Forms.Panel thePanel, System.Windows.Forms.Panel theDivider)
		{
			// Move panel to proper position
			thePanel.Top = theDivider.Top + 2;
			if (intPanelSizeY == 480)
			{
				thePanel.Top = theDivider.Top + 4;
			}
			thePanel.Left = 0;
			thePanel.Width = intPanelSizeX;
			thePanel.Height = intPanelSizeY;
			thePanel.Visible = true;

			// Hide current panel, if exists
			if (theCurrentPanel != null && theCurrentPanel != thePanel)
			{
				theCurrentPanel.Visible = false;
			}

			// Set global value - current panel
			theCurrentPanel = thePanel;

			// ALTERATIONS IN THE MENU
			bool boolBrowse = true;
			bool boolCreate = false;
			bool boolModify = false;
			bool boolDelete = false;
			// Compares the control's Name set in InitializeComponent, so renaming that panel there
			// changes which screen gets the payment menu items.
			if (thePanel.Name == "pnlPayments")
			{
				boolBrowse = false;
				boolCreate = true;
				boolModify = true;
				boolDelete = true;
			}
			mnuPaymentBrowse.Enabled = boolBrowse;
			mnuPaymentCreate.Enabled = boolCreate;
			mnuPaymentModify.Enabled = boolModify;
			mnuPaymentDelete.Enabled = boolDelete;
		}
	
		#endregion

		/// <summary>
		/// Disposes the designer's component container only when called with disposing true, then
		/// lets the base form release the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Creates every control, sets texts and fixed positions and wires each event handler; this
		/// is the only place handlers are connected. Panels are placed side by side at x from 250
		/// to 2065 and are moved into view by ShowPanel. The spinners start at 100 and 10 here, but
		/// the create handlers reset them to 0. Layout is suspended while controls are added and
		/// resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDefault));
			this.mnuDefault = new System.Windows.Forms.MainMenu();
			this.mnuPayment = new System.Windows.Forms.MenuItem();
			this.mnuPaymentCreate = new System.Windows.Forms.MenuItem();
			this.mnuPaymentModify = new System.Windows.Forms.MenuItem();
			this.mnuPaymentDelete = new System.Windows.Forms.MenuItem();
			this.mnuPayment1 = new System.Windows.Forms.MenuItem();
			this.mnuPaymentClose = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuHelpTopics = new System.Windows.Forms.MenuItem();
			this.mnuHelp1 = new System.Windows.Forms.MenuItem();
			this.mnuHelpAbout = new System.Windows.Forms.MenuItem();
			this.pnlPayments = new System.Windows.Forms.Panel();
			this.lblPaymentsHeader = new System.Windows.Forms.Label();
			this.btnPaymentsDelete = new System.Windows.Forms.Button();
			this.btnPaymentsModify = new System.Windows.Forms.Button();
			this.btnPaymentsCreate = new System.Windows.Forms.Button();
			this.dtgPayments = new System.Windows.Forms.DataGrid();
			this.lblMainTitle = new System.Windows.Forms.Label();
			this.pnlPayment = new System.Windows.Forms.Panel();
			this.btnPaymentClose = new System.Windows.Forms.PictureBox();
			this.chkPaymentExpense = new System.Windows.Forms.CheckBox();
			this.lblPaymentValue = new System.Windows.Forms.Label();
			this.lblPaymentValue2 = new System.Windows.Forms.Label();
			this.txtPaymentValue2 = new System.Windows.Forms.NumericUpDown();
			this.lblPaymentValue1 = new System.Windows.Forms.Label();
			this.txtPaymentValue1 = new System.Windows.Forms.NumericUpDown();
			this.lblPaymentDate = new System.Windows.Forms.Label();
			this.txtPaymentDate = new System.Windows.Forms.DateTimePicker();
			this.btnPaymentContact = new System.Windows.Forms.PictureBox();
			this.lblPaymentContact = new System.Windows.Forms.Label();
			this.txtPaymentContact = new System.Windows.Forms.ComboBox();
			this.btnPaymentMethod = new System.Windows.Forms.PictureBox();
			this.lblPaymentMethod = new System.Windows.Forms.Label();
			this.txtPaymentMethod = new System.Windows.Forms.ComboBox();
			this.btnPaymentCategory = new System.Windows.Forms.PictureBox();
			this.lblPaymentCategory = new System.Windows.Forms.Label();
			this.txtPaymentCategory = new System.Windows.Forms.ComboBox();
			this.btnPaymentTitle = new System.Windows.Forms.PictureBox();
			this.lblPaymentTitle = new System.Windows.Forms.Label();
			this.txtPaymentTitle = new System.Windows.Forms.ComboBox();
			this.lblPaymentHeader = new System.Windows.Forms.Label();
			this.btnPaymentCancel = new System.Windows.Forms.Button();
			this.btnPaymentSave = new System.Windows.Forms.Button();
			this.pnlInformation = new System.Windows.Forms.Panel();
			this.btnInformationClose = new System.Windows.Forms.Button();
			this.imgInformationLogo = new System.Windows.Forms.PictureBox();
			this.lblInformationDetails = new System.Windows.Forms.Label();
			this.lblInformationCopyright = new System.Windows.Forms.Label();
			this.lblVersionHeader = new System.Windows.Forms.Label();
			this.lblInformationHeader = new System.Windows.Forms.Label();
			this.btnDefaultClose = new System.Windows.Forms.PictureBox();
			this.pnlDefaultDivider = new System.Windows.Forms.Panel();
			this.pnlPaymentTitles = new System.Windows.Forms.Panel();
			this.btnPaymentTitlesDelete = new System.Windows.Forms.Button();
			this.btnPaymentTitlesModify = new System.Windows.Forms.Button();
			this.btnPaymentTitlesCreate = new System.Windows.Forms.Button();
			this.dtgPaymentTitles = new System.Windows.Forms.DataGrid();
			this.btnPaymentTitlesClose = new System.Windows.Forms.PictureBox();
			this.lblPaymentNamesHeader = new System.Windows.Forms.Label();
			this.pnlPaymentTitle = new System.Windows.Forms.Panel();
			this.btnPaymentTitleClose = new System.Windows.Forms.PictureBox();
			this.chkPaymentTitleExpense = new System.Windows.Forms.CheckBox();
			this.lblPaymentTitleValue = new System.Windows.Forms.Label();
			this.lblPaymentTitleValue2 = new System.Windows.Forms.Label();
			this.txtPaymentTitleValue2 = new System.Windows.Forms.NumericUpDown();
			this.lblPaymentTitleValue1 = new System.Windows.Forms.Label();
			this.txtPaymentTitleValue1 = new System.Windows.Forms.NumericUpDown();
			this.lblPaymentTitleContact = new System.Windows.Forms.Label();
			this.txtPaymentTitleContact = new System.Windows.Forms.ComboBox();
			this.lblPaymentTitleCategory = new System.Windows.Forms.Label();
			this.txtPaymentTitleCategory = new System.Windows.Forms.ComboBox();
			this.lblPaymentTitleTitle = new System.Windows.Forms.Label();
			this.txtPaymentTitleTitle = new System.Windows.Forms.ComboBox();
			this.lblPaymentTitleHeader = new System.Windows.Forms.Label();
			this.btnPaymentTitleCancel = new System.Windows.Forms.Button();
			this.btnPaymentTitleSave = new System.Windows.Forms.Button();
			this.pnlContacts = new System.Windows.Forms.Panel();
			this.btnContactsDelete = new System.Windows.Forms.Button();
			this.btnContactsModify = new System.Windows.Forms.Button();
			this.btnContactsCreate = new System.Windows.Forms.Button();
			this.dtgContacts = new System.Windows.Forms.DataGrid();
			this.btnContactsClose = new System.Windows.Forms.PictureBox();
			this.lblContactsHeader = new System.Windows.Forms.Label();
			this.pnlContact = new System.Windows.Forms.Panel();
			this.btnContactClose = new System.Windows.Forms.PictureBox();
			this.lblContactName = new System.Windows.Forms.Label();
			this.txtContactName = new System.Windows.Forms.ComboBox();
			this.lblContactHeader = new System.Windows.Forms.Label();
			this.btnContactCancel = new System.Windows.Forms.Button();
			this.btnContactSave = new System.Windows.Forms.Button();
			this.pnlCategories = new System.Windows.Forms.Panel();
			this.btnCategoriesDelete = new System.Windows.Forms.Button();
			this.btnCategoriesModify = new System.Windows.Forms.Button();
			this.btnCategoriesCreate = new System.Windows.Forms.Button();
			this.dtgCategories = new System.Windows.Forms.DataGrid();
			this.btnCategoriesClose = new System.Windows.Forms.PictureBox();
			this.lblCategoriesHeader = new System.Windows.Forms.Label();
			this.pnlCategory = new System.Windows.Forms.Panel();
			this.btnCategoryClose = new System.Windows.Forms.PictureBox();
			this.lblCategoryName = new System.Windows.Forms.Label();
			this.txtCategoryName = new System.Windows.Forms.ComboBox();
			this.lblCategoryHeader = new System.Windows.Forms.Label();
			this.btnCategoryCancel = new System.Windows.Forms.Button();
			this.btnCategorySave = new System.Windows.Forms.Button();
			this.mnuPaymentBrowse = new System.Windows.Forms.MenuItem();
			this.mnuPayment2 = new System.Windows.Forms.MenuItem();
			this.pnlPayments.SuspendLayout();
			this.pnlPayment.SuspendLayout();
			this.pnlInformation.SuspendLayout();
			this.pnlPaymentTitles.SuspendLayout();
			this.pnlPaymentTitle.SuspendLayout();
			this.pnlContacts.SuspendLayout();
			this.pnlContact.SuspendLayout();
			this.pnlCategories.SuspendLayout();
			this.pnlCategory.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuDefault
			// 
			this.mnuDefault.MenuItems.Add(this.mnuPayment);
			this.mnuDefault.MenuItems.Add(this.mnuHelp);
			// 
			// mnuPayment
			// 
			this.mnuPayment.MenuItems.Add(this.mnuPaymentBrowse);
			this.mnuPayment.MenuItems.Add(this.mnuPayment2);
			this.mnuPayment.MenuItems.Add(this.mnuPaymentCreate);
			this.mnuPayment.MenuItems.Add(this.mnuPaymentModify);
			this.mnuPayment.MenuItems.Add(this.mnuPaymentDelete);
			this.mnuPayment.MenuItems.Add(this.mnuPayment1);
			this.mnuPayment.MenuItems.Add(this.mnuPaymentClose);
			this.mnuPayment.Text = "Płatność";
			// 
			// mnuPaymentCreate
			// 
			this.mnuPaymentCreate.Text = "Nowa płatność";
			this.mnuPaymentCreate.Click += new System.EventHandler(this.mnuPaymentCreate_Click);
			// 
			// mnuPaymentModify
			// 
			this.mnuPaymentModify.Text = "Zmień płatność";
			this.mnuPaymentModify.Click += new System.EventHandler(this.mnuPaymentModify_Click);
			// 
			// mnuPaymentDelete
			// 
			this.mnuPaymentDelete.Text = "Usuń płatność";
			this.mnuPaymentDelete.Click += new System.EventHandler(this.mnuPaymentDelete_Click);
			// 
			// mnuPayment1
			// 
			this.mnuPayment1.Text = "-";
			// 
			// mnuPaymentClose
			// 
			this.mnuPaymentClose.Text = "Zamknij";
			this.mnuPaymentClose.Click += new System.EventHandler(this.mnuPaymentClose_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.MenuItems.Add(this.mnuHelpTopics);
			this.mnuHelp.MenuItems.Add(this.mnuHelp1);
			this.mnuHelp.MenuItems.Add(this.mnuHelpAbout);
			this.mnuHelp.Text = "Pomoc";
			// 
			// mnuHelpTopics
			// 
			this.mnuHelpTopics.Text = "Podręcznik";
			this.mnuHelpTopics.Click += new System.EventHandler(this.mnuHelpTopics_Click);
			// 
			// mnuHelp1
			// 
			this.mnuHelp1.Text = "-";
			// 
			// mnuHelpAbout
			// 
			this.mnuHelpAbout.Text = "Informacje";
			this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
			// 
			// pnlPayments
			// 
			this.pnlPayments.Controls.Add(this.lblPaymentsHeader);
			this.pnlPayments.Controls.Add(this.btnPaymentsDelete);
			this.pnlPayments.Controls.Add(this.btnPaymentsModify);
			this.pnlPayments.Controls.Add(this.btnPaymentsCreate);
			this.pnlPayments.Controls.Add(this.dtgPayments);
			this.pnlPayments.Location = new System.Drawing.Point(3, 23);
			this.pnlPayments.Name = "pnlPayments";
			this.pnlPayments.Size = new System.Drawing.Size(239, 245);
			// 
			// lblPaymentsHeader
			// 
			this.lblPaymentsHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblPaymentsHeader.Location = new System.Drawing.Point(3, 3);
			this.lblPaymentsHeader.Name = "lblPaymentsHeader";
			this.lblPaymentsHeader.Size = new System.Drawing.Size(203, 17);
			this.lblPaymentsHeader.Text = "Bieżące płatności";
			// 
			// btnPaymentsDelete
			// 
			this.btnPaymentsDelete.Location = new System.Drawing.Point(162, 219);
			this.btnPaymentsDelete.Name = "btnPaymentsDelete";
			this.btnPaymentsDelete.Size = new System.Drawing.Size(72, 20);
			this.btnPaymentsDelete.TabIndex = 3;
			this.btnPaymentsDelete.Text = "Usuń";
			this.btnPaymentsDelete.Click += new System.EventHandler(this.btnPaymentsDelete_Click);
			// 
			// btnPaymentsModify
			// 
			this.btnPaymentsModify.Location = new System.Drawing.Point(82, 219);
			this.btnPaymentsModify.Name = "btnPaymentsModify";
			this.btnPaymentsModify.Size = new System.Drawing.Size(72, 20);
			this.btnPaymentsModify.TabIndex = 2;
			this.btnPaymentsModify.Text = "Zmień";
			this.btnPaymentsModify.Click += new System.EventHandler(this.btnPaymentsModify_Click);
			// 
			// btnPaymentsCreate
			// 
			this.btnPaymentsCreate.Location = new System.Drawing.Point(3, 219);
			this.btnPaymentsCreate.Name = "btnPaymentsCreate";
			this.btnPaymentsCreate.Size = new System.Drawing.Size(72, 20);
			this.btnPaymentsCreate.TabIndex = 1;
			this.btnPaymentsCreate.Text = "Dodaj";
			this.btnPaymentsCreate.Click += new System.EventHandler(this.btnPaymentsCreate_Click);
			// 
			// dtgPayments
			// 
			this.dtgPayments.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dtgPayments.Location = new System.Drawing.Point(3, 20);
			this.dtgPayments.Name = "dtgPayments";
			this.dtgPayments.RowHeadersVisible = false;
			this.dtgPayments.Size = new System.Drawing.Size(231, 193);
			this.dtgPayments.TabIndex = 0;
			// 
			// lblMainTitle
			// 
			this.lblMainTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblMainTitle.Location = new System.Drawing.Point(1, 2);
			this.lblMainTitle.Name = "lblMainTitle";
			this.lblMainTitle.Size = new System.Drawing.Size(207, 20);
			this.lblMainTitle.Text = "Menedżer Finansów Mini";
			// 
			// pnlPayment
			// 
			this.pnlPayment.Controls.Add(this.btnPaymentClose);
			this.pnlPayment.Controls.Add(this.chkPaymentExpense);
			this.pnlPayment.Controls.Add(this.lblPaymentValue);
			this.pnlPayment.Controls.Add(this.lblPaymentValue2);
			this.pnlPayment.Controls.Add(this.txtPaymentValue2);
			this.pnlPayment.Controls.Add(this.lblPaymentValue1);
			this.pnlPayment.Controls.Add(this.txtPaymentValue1);
			this.pnlPayment.Controls.Add(this.lblPaymentDate);
			this.pnlPayment.Controls.Add(this.txtPaymentDate);
			this.pnlPayment.Controls.Add(this.btnPaymentContact);
			this.pnlPayment.Controls.Add(this.lblPaymentContact);
			this.pnlPayment.Controls.Add(this.txtPaymentContact);
			this.pnlPayment.Controls.Add(this.btnPaymentMethod);
			this.pnlPayment.Controls.Add(this.lblPaymentMethod);
			this.pnlPayment.Controls.Add(this.txtPaymentMethod);
			this.pnlPayment.Controls.Add(this.btnPaymentCategory);
			this.pnlPayment.Controls.Add(this.lblPaymentCategory);
			this.pnlPayment.Controls.Add(this.txtPaymentCategory);
			this.pnlPayment.Controls.Add(this.btnPaymentTitle);
			this.pnlPayment.Controls.Add(this.lblPaymentTitle);
			this.pnlPayment.Controls.Add(this.txtPaymentTitle);
			this.pnlPayment.Controls.Add(this.lblPaymentHeader);
			this.pnlPayment.Controls.Add(this.btnPaymentCancel);
			this.pnlPayment.Controls.Add(this.btnPaymentSave);
			this.pnlPayment.Location = new System.Drawing.Point(600, 20);
			this.pnlPayment.Name = "pnlPayment";
			this.pnlPayment.Size = new System.Drawing.Size(237, 245);
			// 
			// btnPaymentClose
			// 
			this.btnPaymentClose.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentClose.Image")));
			this.btnPaymentClose.Location = new System.Drawing.Point(215, 0);
			this.btnPaymentClose.Name = "btnPaymentClose";
			this.btnPaymentClose.Size = new System.Drawing.Size(26, 18);
			this.btnPaymentClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnPaymentClose.Click += new System.EventHandler(this.btnPaymentClose_Click);
			// 
			// chkPaymentExpense
			// 
			this.chkPaymentExpense.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.chkPaymentExpense.Location = new System.Drawing.Point(102, 181);
			this.chkPaymentExpense.Name = "chkPaymentExpense";
			this.chkPaymentExpense.Size = new System.Drawing.Size(127, 20);
			this.chkPaymentExpense.TabIndex = 41;
			this.chkPaymentExpense.Text = "To jest wydatek";
			// 
			// lblPaymentValue
			// 
			this.lblPaymentValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentValue.Location = new System.Drawing.Point(4, 159);
			this.lblPaymentValue.Name = "lblPaymentValue";
			this.lblPaymentValue.Size = new System.Drawing.Size(92, 20);
			this.lblPaymentValue.Text = "Kwota płatności:";
			// 
			// lblPaymentValue2
			// 
			this.lblPaymentValue2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentValue2.Location = new System.Drawing.Point(218, 158);
			this.lblPaymentValue2.Name = "lblPaymentValue2";
			this.lblPaymentValue2.Size = new System.Drawing.Size(14, 20);
			this.lblPaymentValue2.Text = "gr";
			// 
			// txtPaymentValue2
			// 
			this.txtPaymentValue2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentValue2.Location = new System.Drawing.Point(172, 156);
			this.txtPaymentValue2.Name = "txtPaymentValue2";
			this.txtPaymentValue2.Size = new System.Drawing.Size(44, 20);
			this.txtPaymentValue2.TabIndex = 29;
			this.txtPaymentValue2.Value = new System.Decimal(new int[] {
																		   10,
																		   0,
																		   0,
																		   0});
			// 
			// lblPaymentValue1
			// 
			this.lblPaymentValue1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentValue1.Location = new System.Drawing.Point(160, 158);
			this.lblPaymentValue1.Name = "lblPaymentValue1";
			this.lblPaymentValue1.Size = new System.Drawing.Size(12, 20);
			this.lblPaymentValue1.Text = "zł";
			// 
			// txtPaymentValue1
			// 
			this.txtPaymentValue1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentValue1.Location = new System.Drawing.Point(102, 156);
			this.txtPaymentValue1.Maximum = new System.Decimal(new int[] {
																			 9999,
																			 0,
																			 0,
																			 0});
			this.txtPaymentValue1.Name = "txtPaymentValue1";
			this.txtPaymentValue1.Size = new System.Drawing.Size(54, 20);
			this.txtPaymentValue1.TabIndex = 26;
			this.txtPaymentValue1.Value = new System.Decimal(new int[] {
																		   100,
																		   0,
																		   0,
																		   0});
			// 
			// lblPaymentDate
			// 
			this.lblPaymentDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentDate.Location = new System.Drawing.Point(4, 120);
			this.lblPaymentDate.Name = "lblPaymentDate";
			this.lblPaymentDate.Size = new System.Drawing.Size(92, 20);
			this.lblPaymentDate.Text = "Data płatności:";
			// 
			// txtPaymentDate
			// 
			this.txtPaymentDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.txtPaymentDate.Location = new System.Drawing.Point(102, 119);
			this.txtPaymentDate.Name = "txtPaymentDate";
			this.txtPaymentDate.Size = new System.Drawing.Size(115, 20);
			this.txtPaymentDate.TabIndex = 23;
			// 
			// btnPaymentContact
			// 
			this.btnPaymentContact.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentContact.Image")));
			this.btnPaymentContact.Location = new System.Drawing.Point(217, 93);
			this.btnPaymentContact.Name = "btnPaymentContact";
			this.btnPaymentContact.Size = new System.Drawing.Size(23, 18);
			this.btnPaymentContact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnPaymentContact.Click += new System.EventHandler(this.btnPaymentContact_Click);
			// 
			// lblPaymentContact
			// 
			this.lblPaymentContact.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentContact.Location = new System.Drawing.Point(4, 95);
			this.lblPaymentContact.Name = "lblPaymentContact";
			this.lblPaymentContact.Size = new System.Drawing.Size(92, 20);
			this.lblPaymentContact.Text = "Kontrahent:";
			// 
			// txtPaymentContact
			// 
			this.txtPaymentContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.txtPaymentContact.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentContact.Location = new System.Drawing.Point(102, 93);
			this.txtPaymentContact.Name = "txtPaymentContact";
			this.txtPaymentContact.Size = new System.Drawing.Size(115, 20);
			this.txtPaymentContact.TabIndex = 20;
			// 
			// btnPaymentMethod
			// 
			this.btnPaymentMethod.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentMethod.Image")));
			this.btnPaymentMethod.Location = new System.Drawing.Point(217, 69);
			this.btnPaymentMethod.Name = "btnPaymentMethod";
			this.btnPaymentMethod.Size = new System.Drawing.Size(23, 18);
			this.btnPaymentMethod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnPaymentMethod.Visible = false;
			this.btnPaymentMethod.Click += new System.EventHandler(this.btnPaymentMethod_Click);
			// 
			// lblPaymentMethod
			// 
			this.lblPaymentMethod.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentMethod.Location = new System.Drawing.Point(4, 70);
			this.lblPaymentMethod.Name = "lblPaymentMethod";
			this.lblPaymentMethod.Size = new System.Drawing.Size(92, 20);
			this.lblPaymentMethod.Text = "Metoda płatności:";
			// 
			// txtPaymentMethod
			// 
			this.txtPaymentMethod.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentMethod.Items.Add("Gotówka");
			this.txtPaymentMethod.Location = new System.Drawing.Point(102, 68);
			this.txtPaymentMethod.Name = "txtPaymentMethod";
			this.txtPaymentMethod.Size = new System.Drawing.Size(115, 20);
			this.txtPaymentMethod.TabIndex = 15;
			// 
			// btnPaymentCategory
			// 
			this.btnPaymentCategory.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentCategory.Image")));
			this.btnPaymentCategory.Location = new System.Drawing.Point(217, 45);
			this.btnPaymentCategory.Name = "btnPaymentCategory";
			this.btnPaymentCategory.Size = new System.Drawing.Size(23, 18);
			this.btnPaymentCategory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnPaymentCategory.Click += new System.EventHandler(this.btnPaymentCategory_Click);
			// 
			// lblPaymentCategory
			// 
			this.lblPaymentCategory.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentCategory.Location = new System.Drawing.Point(4, 46);
			this.lblPaymentCategory.Name = "lblPaymentCategory";
			this.lblPaymentCategory.Size = new System.Drawing.Size(92, 20);
			this.lblPaymentCategory.Text = "Nazwa kategorii:";
			// 
			// txtPaymentCategory
			// 
			this.txtPaymentCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.txtPaymentCategory.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentCategory.Location = new System.Drawing.Point(102, 43);
			this.txtPaymentCategory.Name = "txtPaymentCategory";
			this.txtPaymentCategory.Size = new System.Drawing.Size(115, 20);
			this.txtPaymentCategory.TabIndex = 10;
			// 
			// btnPaymentTitle
			// 
			this.btnPaymentTitle.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentTitle.Image")));
			this.btnPaymentTitle.Location = new System.Drawing.Point(217, 19);
			this.btnPaymentTitle.Name = "btnPaymentTitle";
			this.btnPaymentTitle.Size = new System.Drawing.Size(23, 18);
			this.btnPaymentTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnPaymentTitle.Click += new System.EventHandler(this.btnPaymentTitle_Click);
			// 
			// lblPaymentTitle
			// 
			this.lblPaymentTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentTitle.Location = new System.Drawing.Point(4, 23);
			this.lblPaymentTitle.Name = "lblPaymentTitle";
			this.lblPaymentTitle.Size = new System.Drawing.Size(92, 20);
			this.lblPaymentTitle.Text = "Nazwa płatności:";
			// 
			// txtPaymentTitle
			// 
			this.txtPaymentTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.txtPaymentTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentTitle.Location = new System.Drawing.Point(102, 19);
			this.txtPaymentTitle.Name = "txtPaymentTitle";
			this.txtPaymentTitle.Size = new System.Drawing.Size(115, 20);
			this.txtPaymentTitle.TabIndex = 4;
			this.txtPaymentTitle.SelectedIndexChanged += new System.EventHandler(this.txtPaymentTitle_SelectedIndexChanged);
			// 
			// lblPaymentHeader
			// 
			this.lblPaymentHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblPaymentHeader.Location = new System.Drawing.Point(3, 1);
			this.lblPaymentHeader.Name = "lblPaymentHeader";
			this.lblPaymentHeader.Size = new System.Drawing.Size(230, 20);
			this.lblPaymentHeader.Text = "Właściwości płatności";
			// 
			// btnPaymentCancel
			// 
			this.btnPaymentCancel.Location = new System.Drawing.Point(162, 219);
			this.btnPaymentCancel.Name = "btnPaymentCancel";
			this.btnPaymentCancel.Size = new System.Drawing.Size(72, 20);
			this.btnPaymentCancel.TabIndex = 3;
			this.btnPaymentCancel.Text = "Anuluj";
			this.btnPaymentCancel.Click += new System.EventHandler(this.btnPaymentCancel_Click);
			// 
			// btnPaymentSave
			// 
			this.btnPaymentSave.Location = new System.Drawing.Point(84, 219);
			this.btnPaymentSave.Name = "btnPaymentSave";
			this.btnPaymentSave.Size = new System.Drawing.Size(72, 20);
			this.btnPaymentSave.TabIndex = 2;
			this.btnPaymentSave.Text = "Zapisz";
			this.btnPaymentSave.Click += new System.EventHandler(this.btnPaymentSave_Click);
			// 
			// pnlInformation
			// 
			this.pnlInformation.Controls.Add(this.btnInformationClose);
			this.pnlInformation.Controls.Add(this.imgInformationLogo);
			this.pnlInformation.Controls.Add(this.lblInformationDetails);
			this.pnlInformation.Controls.Add(this.lblInformationCopyright);
			this.pnlInformation.Controls.Add(this.lblVersionHeader);
			this.pnlInformation.Controls.Add(this.lblInformationHeader);
			this.pnlInformation.Location = new System.Drawing.Point(250, 20);
			this.pnlInformation.Name = "pnlInformation";
			this.pnlInformation.Size = new System.Drawing.Size(239, 245);
			// 
			// btnInformationClose
			// 
			this.btnInformationClose.Location = new System.Drawing.Point(161, 219);
			this.btnInformationClose.Name = "btnInformationClose";
			this.btnInformationClose.Size = new System.Drawing.Size(72, 20);
			this.btnInformationClose.TabIndex = 7;
			this.btnInformationClose.Text = "Zamknij";
			this.btnInformationClose.Click += new System.EventHandler(this.btnInformationClose_Click);
			// 
			// imgInformationLogo
			// 
			this.imgInformationLogo.Image = ((System.Drawing.Image)(resources.GetObject("imgInformationLogo.Image")));
			this.imgInformationLogo.Location = new System.Drawing.Point(1, 37);
			this.imgInformationLogo.Name = "imgInformationLogo";
			this.imgInformationLogo.Size = new System.Drawing.Size(56, 50);
			this.imgInformationLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgInformationLogo.Click += new System.EventHandler(this.imgInformationLogo_Click);
			// 
			// lblInformationDetails
			// 
			this.lblInformationDetails.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblInformationDetails.Location = new System.Drawing.Point(62, 70);
			this.lblInformationDetails.Name = "lblInformationDetails";
			this.lblInformationDetails.Size = new System.Drawing.Size(168, 145);
			this.lblInformationDetails.Text = resources.GetString("lblInformationDetails.Text");
			// 
			// lblInformationCopyright
			// 
			this.lblInformationCopyright.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblInformationCopyright.Location = new System.Drawing.Point(62, 38);
			this.lblInformationCopyright.Name = "lblInformationCopyright";
			this.lblInformationCopyright.Size = new System.Drawing.Size(150, 32);
			this.lblInformationCopyright.Text = "Copyright 2007\r\nZenlaza Jan Kowalski\r\n";
			// 
			// lblVersionHeader
			// 
			this.lblVersionHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblVersionHeader.Location = new System.Drawing.Point(3, 16);
			this.lblVersionHeader.Name = "lblVersionHeader";
			this.lblVersionHeader.Size = new System.Drawing.Size(230, 19);
			this.lblVersionHeader.Text = "lblVersionHeader";
			// 
			// lblInformationHeader
			// 
			this.lblInformationHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblInformationHeader.Location = new System.Drawing.Point(3, 1);
			this.lblInformationHeader.Name = "lblInformationHeader";
			this.lblInformationHeader.Size = new System.Drawing.Size(204, 20);
			this.lblInformationHeader.Text = "Menedżer Finansów Mini";
			// 
			// btnDefaultClose
			// 
			this.btnDefaultClose.Image = ((System.Drawing.Image)(resources.GetObject("btnDefaultClose.Image")));
			this.btnDefaultClose.Location = new System.Drawing.Point(216, 1);
			this.btnDefaultClose.Name = "btnDefaultClose";
			this.btnDefaultClose.Size = new System.Drawing.Size(26, 18);
			this.btnDefaultClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnDefaultClose.Click += new System.EventHandler(this.btnDefaultClose_Click);
			// 
			// pnlDefaultDivider
			// 
			this.pnlDefaultDivider.BackColor = System.Drawing.Color.Black;
			this.pnlDefaultDivider.Location = new System.Drawing.Point(3, 18);
			this.pnlDefaultDivider.Name = "pnlDefaultDivider";
			this.pnlDefaultDivider.Size = new System.Drawing.Size(235, 2);
			// 
			// pnlPaymentTitles
			// 
			this.pnlPaymentTitles.Controls.Add(this.btnPaymentTitlesDelete);
			this.pnlPaymentTitles.Controls.Add(this.btnPaymentTitlesModify);
			this.pnlPaymentTitles.Controls.Add(this.btnPaymentTitlesCreate);
			this.pnlPaymentTitles.Controls.Add(this.dtgPaymentTitles);
			this.pnlPaymentTitles.Controls.Add(this.btnPaymentTitlesClose);
			this.pnlPaymentTitles.Controls.Add(this.lblPaymentNamesHeader);
			this.pnlPaymentTitles.Location = new System.Drawing.Point(847, 20);
			this.pnlPaymentTitles.Name = "pnlPaymentTitles";
			this.pnlPaymentTitles.Size = new System.Drawing.Size(239, 245);
			// 
			// btnPaymentTitlesDelete
			// 
			this.btnPaymentTitlesDelete.Location = new System.Drawing.Point(162, 219);
			this.btnPaymentTitlesDelete.Name = "btnPaymentTitlesDelete";
			this.btnPaymentTitlesDelete.Size = new System.Drawing.Size(72, 20);
			this.btnPaymentTitlesDelete.TabIndex = 18;
			this.btnPaymentTitlesDelete.Text = "Usuń";
			this.btnPaymentTitlesDelete.Click += new System.EventHandler(this.btnPaymentTitlesDelete_Click);
			// 
			// btnPaymentTitlesModify
			// 
			this.btnPaymentTitlesModify.Location = new System.Drawing.Point(82, 219);
			this.btnPaymentTitlesModify.Name = "btnPaymentTitlesModify";
			this.btnPaymentTitlesModify.Size = new System.Drawing.Size(72, 20);
			this.btnPaymentTitlesModify.TabIndex = 17;
			this.btnPaymentTitlesModify.Text = "Zmień";
			this.btnPaymentTitlesModify.Click += new System.EventHandler(this.btnPaymentTitlesModify_Click);
			// 
			// btnPaymentTitlesCreate
			// 
			this.btnPaymentTitlesCreate.Location = new System.Drawing.Point(3, 219);
			this.btnPaymentTitlesCreate.Name = "btnPaymentTitlesCreate";
			this.btnPaymentTitlesCreate.Size = new System.Drawing.Size(72, 20);
			this.btnPaymentTitlesCreate.TabIndex = 16;
			this.btnPaymentTitlesCreate.Text = "Dodaj";
			this.btnPaymentTitlesCreate.Click += new System.EventHandler(this.btnPaymentTitlesCreate_Click);
			// 
			// dtgPaymentTitles
			// 
			this.dtgPaymentTitles.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dtgPaymentTitles.Location = new System.Drawing.Point(3, 20);
			this.dtgPaymentTitles.Name = "dtgPaymentTitles";
			this.dtgPaymentTitles.Size = new System.Drawing.Size(231, 193);
			this.dtgPaymentTitles.TabIndex = 15;
			// 
			// btnPaymentTitlesClose
			// 
			this.btnPaymentTitlesClose.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentTitlesClose.Image")));
			this.btnPaymentTitlesClose.Location = new System.Drawing.Point(215, 0);
			this.btnPaymentTitlesClose.Name = "btnPaymentTitlesClose";
			this.btnPaymentTitlesClose.Size = new System.Drawing.Size(26, 18);
			this.btnPaymentTitlesClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnPaymentTitlesClose.Click += new System.EventHandler(this.btnPaymentTitlesClose_Click);
			// 
			// lblPaymentNamesHeader
			// 
			this.lblPaymentNamesHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblPaymentNamesHeader.Location = new System.Drawing.Point(3, 1);
			this.lblPaymentNamesHeader.Name = "lblPaymentNamesHeader";
			this.lblPaymentNamesHeader.Size = new System.Drawing.Size(204, 20);
			this.lblPaymentNamesHeader.Text = "Szablony płatności";
			// 
			// pnlPaymentTitle
			// 
			this.pnlPaymentTitle.Controls.Add(this.btnPaymentTitleClose);
			this.pnlPaymentTitle.Controls.Add(this.chkPaymentTitleExpense);
			this.pnlPaymentTitle.Controls.Add(this.lblPaymentTitleValue);
			this.pnlPaymentTitle.Controls.Add(this.lblPaymentTitleValue2);
			this.pnlPaymentTitle.Controls.Add(this.txtPaymentTitleValue2);
			this.pnlPaymentTitle.Controls.Add(this.lblPaymentTitleValue1);
			this.pnlPaymentTitle.Controls.Add(this.txtPaymentTitleValue1);
			this.pnlPaymentTitle.Controls.Add(this.lblPaymentTitleContact);
			this.pnlPaymentTitle.Controls.Add(this.txtPaymentTitleContact);
			this.pnlPaymentTitle.Controls.Add(this.lblPaymentTitleCategory);
			this.pnlPaymentTitle.Controls.Add(this.txtPaymentTitleCategory);
			this.pnlPaymentTitle.Controls.Add(this.lblPaymentTitleTitle);
			this.pnlPaymentTitle.Controls.Add(this.txtPaymentTitleTitle);
			this.pnlPaymentTitle.Controls.Add(this.lblPaymentTitleHeader);
			this.pnlPaymentTitle.Controls.Add(this.btnPaymentTitleCancel);
			this.pnlPaymentTitle.Controls.Add(this.btnPaymentTitleSave);
			this.pnlPaymentTitle.Location = new System.Drawing.Point(1087, 20);
			this.pnlPaymentTitle.Name = "pnlPaymentTitle";
			this.pnlPaymentTitle.Size = new System.Drawing.Size(237, 245);
			// 
			// btnPaymentTitleClose
			// 
			this.btnPaymentTitleClose.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentTitleClose.Image")));
			this.btnPaymentTitleClose.Location = new System.Drawing.Point(215, 0);
			this.btnPaymentTitleClose.Name = "btnPaymentTitleClose";
			this.btnPaymentTitleClose.Size = new System.Drawing.Size(26, 18);
			this.btnPaymentTitleClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnPaymentTitleClose.Click += new System.EventHandler(this.btnPaymentTitleClose_Click);
			// 
			// chkPaymentTitleExpense
			// 
			this.chkPaymentTitleExpense.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.chkPaymentTitleExpense.Location = new System.Drawing.Point(102, 183);
			this.chkPaymentTitleExpense.Name = "chkPaymentTitleExpense";
			this.chkPaymentTitleExpense.Size = new System.Drawing.Size(127, 20);
			this.chkPaymentTitleExpense.TabIndex = 41;
			this.chkPaymentTitleExpense.Text = "To jest wydatek";
			// 
			// lblPaymentTitleValue
			// 
			this.lblPaymentTitleValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentTitleValue.Location = new System.Drawing.Point(4, 161);
			this.lblPaymentTitleValue.Name = "lblPaymentTitleValue";
			this.lblPaymentTitleValue.Size = new System.Drawing.Size(92, 20);
			this.lblPaymentTitleValue.Text = "Kwota płatności:";
			// 
			// lblPaymentTitleValue2
			// 
			this.lblPaymentTitleValue2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentTitleValue2.Location = new System.Drawing.Point(218, 160);
			this.lblPaymentTitleValue2.Name = "lblPaymentTitleValue2";
			this.lblPaymentTitleValue2.Size = new System.Drawing.Size(14, 20);
			this.lblPaymentTitleValue2.Text = "gr";
			// 
			// txtPaymentTitleValue2
			// 
			this.txtPaymentTitleValue2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentTitleValue2.Location = new System.Drawing.Point(172, 158);
			this.txtPaymentTitleValue2.Name = "txtPaymentTitleValue2";
			this.txtPaymentTitleValue2.Size = new System.Drawing.Size(44, 20);
			this.txtPaymentTitleValue2.TabIndex = 29;
			this.txtPaymentTitleValue2.Value = new System.Decimal(new int[] {
																				10,
																				0,
																				0,
																				0});
			// 
			// lblPaymentTitleValue1
			// 
			this.lblPaymentTitleValue1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentTitleValue1.Location = new System.Drawing.Point(160, 160);
			this.lblPaymentTitleValue1.Name = "lblPaymentTitleValue1";
			this.lblPaymentTitleValue1.Size = new System.Drawing.Size(12, 20);
			this.lblPaymentTitleValue1.Text = "zł";
			// 
			// txtPaymentTitleValue1
			// 
			this.txtPaymentTitleValue1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentTitleValue1.Location = new System.Drawing.Point(102, 158);
			this.txtPaymentTitleValue1.Maximum = new System.Decimal(new int[] {
																				  9999,
																				  0,
																				  0,
																				  0});
			this.txtPaymentTitleValue1.Name = "txtPaymentTitleValue1";
			this.txtPaymentTitleValue1.Size = new System.Drawing.Size(54, 20);
			this.txtPaymentTitleValue1.TabIndex = 26;
			this.txtPaymentTitleValue1.Value = new System.Decimal(new int[] {
																				100,
																				0,
																				0,
																				0});
			// 
			// lblPaymentTitleContact
			// 
			this.lblPaymentTitleContact.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentTitleContact.Location = new System.Drawing.Point(4, 70);
			this.lblPaymentTitleContact.Name = "lblPaymentTitleContact";
			this.lblPaymentTitleContact.Size = new System.Drawing.Size(121, 20);
			this.lblPaymentTitleContact.Text = "Domyślny kontrahent:";
			// 
			// txtPaymentTitleContact
			// 
			this.txtPaymentTitleContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.txtPaymentTitleContact.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentTitleContact.Location = new System.Drawing.Point(127, 68);
			this.txtPaymentTitleContact.Name = "txtPaymentTitleContact";
			this.txtPaymentTitleContact.Size = new System.Drawing.Size(110, 20);
			this.txtPaymentTitleContact.TabIndex = 20;
			// 
			// lblPaymentTitleCategory
			// 
			this.lblPaymentTitleCategory.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentTitleCategory.Location = new System.Drawing.Point(4, 46);
			this.lblPaymentTitleCategory.Name = "lblPaymentTitleCategory";
			this.lblPaymentTitleCategory.Size = new System.Drawing.Size(104, 20);
			this.lblPaymentTitleCategory.Text = "Domyślna kategoria:";
			// 
			// txtPaymentTitleCategory
			// 
			this.txtPaymentTitleCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.txtPaymentTitleCategory.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentTitleCategory.Location = new System.Drawing.Point(127, 43);
			this.txtPaymentTitleCategory.Name = "txtPaymentTitleCategory";
			this.txtPaymentTitleCategory.Size = new System.Drawing.Size(110, 20);
			this.txtPaymentTitleCategory.TabIndex = 10;
			// 
			// lblPaymentTitleTitle
			// 
			this.lblPaymentTitleTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblPaymentTitleTitle.Location = new System.Drawing.Point(4, 23);
			this.lblPaymentTitleTitle.Name = "lblPaymentTitleTitle";
			this.lblPaymentTitleTitle.Size = new System.Drawing.Size(104, 20);
			this.lblPaymentTitleTitle.Text = "Nazwa szablonu:";
			// 
			// txtPaymentTitleTitle
			// 
			this.txtPaymentTitleTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.txtPaymentTitleTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtPaymentTitleTitle.Items.Add("Zakupy jedzenie");
			this.txtPaymentTitleTitle.Items.Add("Tankowanie");
			this.txtPaymentTitleTitle.Items.Add("Leki");
			this.txtPaymentTitleTitle.Items.Add("Gazeta");
			this.txtPaymentTitleTitle.Items.Add("Papierosy");
			this.txtPaymentTitleTitle.Location = new System.Drawing.Point(127, 19);
			this.txtPaymentTitleTitle.Name = "txtPaymentTitleTitle";
			this.txtPaymentTitleTitle.Size = new System.Drawing.Size(110, 20);
			this.txtPaymentTitleTitle.TabIndex = 4;
			// 
			// lblPaymentTitleHeader
			// 
			this.lblPaymentTitleHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblPaymentTitleHeader.Location = new System.Drawing.Point(3, 1);
			this.lblPaymentTitleHeader.Name = "lblPaymentTitleHeader";
			this.lblPaymentTitleHeader.Size = new System.Drawing.Size(230, 20);
			this.lblPaymentTitleHeader.Text = "Właściwości szablonu";
			// 
			// btnPaymentTitleCancel
			// 
			this.btnPaymentTitleCancel.Location = new System.Drawing.Point(162, 219);
			this.btnPaymentTitleCancel.Name = "btnPaymentTitleCancel";
			this.btnPaymentTitleCancel.Size = new System.Drawing.Size(72, 20);
			this.btnPaymentTitleCancel.TabIndex = 3;
			this.btnPaymentTitleCancel.Text = "Anuluj";
			this.btnPaymentTitleCancel.Click += new System.EventHandler(this.btnPaymentTitleCancel_Click);
			// 
			// btnPaymentTitleSave
			// 
			this.btnPaymentTitleSave.Location = new System.Drawing.Point(84, 219);
			this.btnPaymentTitleSave.Name = "btnPaymentTitleSave";
			this.btnPaymentTitleSave.Size = new System.Drawing.Size(72, 20);
			this.btnPaymentTitleSave.TabIndex = 2;
			this.btnPaymentTitleSave.Text = "Zapisz";
			this.btnPaymentTitleSave.Click += new System.EventHandler(this.btnPaymentTitleSave_Click);
			// 
			// pnlContacts
			// 
			this.pnlContacts.Controls.Add(this.btnContactsDelete);
			this.pnlContacts.Controls.Add(this.btnContactsModify);
			this.pnlContacts.Controls.Add(this.btnContactsCreate);
			this.pnlContacts.Controls.Add(this.dtgContacts);
			this.pnlContacts.Controls.Add(this.btnContactsClose);
			this.pnlContacts.Controls.Add(this.lblContactsHeader);
			this.pnlContacts.Location = new System.Drawing.Point(1330, 14);
			this.pnlContacts.Name = "pnlContacts";
			this.pnlContacts.Size = new System.Drawing.Size(239, 245);
			// 
			// btnContactsDelete
			// 
			this.btnContactsDelete.Location = new System.Drawing.Point(162, 219);
			this.btnContactsDelete.Name = "btnContactsDelete";
			this.btnContactsDelete.Size = new System.Drawing.Size(72, 20);
			this.btnContactsDelete.TabIndex = 18;
			this.btnContactsDelete.Text = "Usuń";
			this.btnContactsDelete.Click += new System.EventHandler(this.btnContactsDelete_Click);
			// 
			// btnContactsModify
			// 
			this.btnContactsModify.Location = new System.Drawing.Point(82, 219);
			this.btnContactsModify.Name = "btnContactsModify";
			this.btnContactsModify.Size = new System.Drawing.Size(72, 20);
			this.btnContactsModify.TabIndex = 17;
			this.btnContactsModify.Text = "Zmień";
			this.btnContactsModify.Click += new System.EventHandler(this.btnContactsModify_Click);
			// 
			// btnContactsCreate
			// 
			this.btnContactsCreate.Location = new System.Drawing.Point(3, 219);
			this.btnContactsCreate.Name = "btnContactsCreate";
			this.btnContactsCreate.Size = new System.Drawing.Size(72, 20);
			this.btnContactsCreate.TabIndex = 16;
			this.btnContactsCreate.Text = "Dodaj";
			this.btnContactsCreate.Click += new System.EventHandler(this.btnContactsCreate_Click);
			// 
			// dtgContacts
			// 
			this.dtgContacts.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dtgContacts.Location = new System.Drawing.Point(3, 20);
			this.dtgContacts.Name = "dtgContacts";
			this.dtgContacts.Size = new System.Drawing.Size(231, 193);
			this.dtgContacts.TabIndex = 15;
			// 
			// btnContactsClose
			// 
			this.btnContactsClose.Image = ((System.Drawing.Image)(resources.GetObject("btnContactsClose.Image")));
			this.btnContactsClose.Location = new System.Drawing.Point(215, 0);
			this.btnContactsClose.Name = "btnContactsClose";
			this.btnContactsClose.Size = new System.Drawing.Size(26, 18);
			this.btnContactsClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnContactsClose.Click += new System.EventHandler(this.btnContactsClose_Click);
			// 
			// lblContactsHeader
			// 
			this.lblContactsHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblContactsHeader.Location = new System.Drawing.Point(3, 1);
			this.lblContactsHeader.Name = "lblContactsHeader";
			this.lblContactsHeader.Size = new System.Drawing.Size(162, 20);
			this.lblContactsHeader.Text = "Kontrahenci";
			// 
			// pnlContact
			// 
			this.pnlContact.Controls.Add(this.btnContactClose);
			this.pnlContact.Controls.Add(this.lblContactName);
			this.pnlContact.Controls.Add(this.txtContactName);
			this.pnlContact.Controls.Add(this.lblContactHeader);
			this.pnlContact.Controls.Add(this.btnContactCancel);
			this.pnlContact.Controls.Add(this.btnContactSave);
			this.pnlContact.Location = new System.Drawing.Point(1575, 14);
			this.pnlContact.Name = "pnlContact";
			this.pnlContact.Size = new System.Drawing.Size(237, 245);
			// 
			// btnContactClose
			// 
			this.btnContactClose.Image = ((System.Drawing.Image)(resources.GetObject("btnContactClose.Image")));
			this.btnContactClose.Location = new System.Drawing.Point(215, 0);
			this.btnContactClose.Name = "btnContactClose";
			this.btnContactClose.Size = new System.Drawing.Size(26, 18);
			this.btnContactClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnContactClose.Click += new System.EventHandler(this.btnContactClose_Click);
			// 
			// lblContactName
			// 
			this.lblContactName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblContactName.Location = new System.Drawing.Point(4, 23);
			this.lblContactName.Name = "lblContactName";
			this.lblContactName.Size = new System.Drawing.Size(104, 20);
			this.lblContactName.Text = "Nazwa kontrahenta:";
			// 
			// txtContactName
			// 
			this.txtContactName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.txtContactName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtContactName.Items.Add("Kiosk Ruchu");
			this.txtContactName.Items.Add("Apteka");
			this.txtContactName.Items.Add("Biedronka");
			this.txtContactName.Items.Add("Żabka");
			this.txtContactName.Items.Add("Geant");
			this.txtContactName.Items.Add("Carreffour");
			this.txtContactName.Items.Add("Lidl");
			this.txtContactName.Items.Add("Berti");
			this.txtContactName.Location = new System.Drawing.Point(127, 19);
			this.txtContactName.Name = "txtContactName";
			this.txtContactName.Size = new System.Drawing.Size(110, 20);
			this.txtContactName.TabIndex = 4;
			// 
			// lblContactHeader
			// 
			this.lblContactHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblContactHeader.Location = new System.Drawing.Point(3, 1);
			this.lblContactHeader.Name = "lblContactHeader";
			this.lblContactHeader.Size = new System.Drawing.Size(230, 20);
			this.lblContactHeader.Text = "Właściwości kontrahenta";
			// 
			// btnContactCancel
			// 
			this.btnContactCancel.Location = new System.Drawing.Point(162, 219);
			this.btnContactCancel.Name = "btnContactCancel";
			this.btnContactCancel.Size = new System.Drawing.Size(72, 20);
			this.btnContactCancel.TabIndex = 3;
			this.btnContactCancel.Text = "Anuluj";
			this.btnContactCancel.Click += new System.EventHandler(this.btnContactCancel_Click);
			// 
			// btnContactSave
			// 
			this.btnContactSave.Location = new System.Drawing.Point(84, 219);
			this.btnContactSave.Name = "btnContactSave";
			this.btnContactSave.Size = new System.Drawing.Size(72, 20);
			this.btnContactSave.TabIndex = 2;
			this.btnContactSave.Text = "Zapisz";
			this.btnContactSave.Click += new System.EventHandler(this.btnContactSave_Click);
			// 
			// pnlCategories
			// 
			this.pnlCategories.Controls.Add(this.btnCategoriesDelete);
			this.pnlCategories.Controls.Add(this.btnCategoriesModify);
			this.pnlCategories.Controls.Add(this.btnCategoriesCreate);
			this.pnlCategories.Controls.Add(this.dtgCategories);
			this.pnlCategories.Controls.Add(this.btnCategoriesClose);
			this.pnlCategories.Controls.Add(this.lblCategoriesHeader);
			this.pnlCategories.Location = new System.Drawing.Point(1818, 14);
			this.pnlCategories.Name = "pnlCategories";
			this.pnlCategories.Size = new System.Drawing.Size(239, 245);
			// 
			// btnCategoriesDelete
			// 
			this.btnCategoriesDelete.Location = new System.Drawing.Point(162, 219);
			this.btnCategoriesDelete.Name = "btnCategoriesDelete";
			this.btnCategoriesDelete.Size = new System.Drawing.Size(72, 20);
			this.btnCategoriesDelete.TabIndex = 18;
			this.btnCategoriesDelete.Text = "Usuń";
			this.btnCategoriesDelete.Click += new System.EventHandler(this.btnCategoriesDelete_Click);
			// 
			// btnCategoriesModify
			// 
			this.btnCategoriesModify.Location = new System.Drawing.Point(82, 219);
			this.btnCategoriesModify.Name = "btnCategoriesModify";
			this.btnCategoriesModify.Size = new System.Drawing.Size(72, 20);
			this.btnCategoriesModify.TabIndex = 17;
			this.btnCategoriesModify.Text = "Zmień";
			this.btnCategoriesModify.Click += new System.EventHandler(this.btnCategoriesModify_Click);
			// 
			// btnCategoriesCreate
			// 
			this.btnCategoriesCreate.Location = new System.Drawing.Point(3, 219);
			this.btnCategoriesCreate.Name = "btnCategoriesCreate";
			this.btnCategoriesCreate.Size = new System.Drawing.Size(72, 20);
			this.btnCategoriesCreate.TabIndex = 16;
			this.btnCategoriesCreate.Text = "Dodaj";
			this.btnCategoriesCreate.Click += new System.EventHandler(this.btnCategoriesCreate_Click);
			// 
			// dtgCategories
			// 
			this.dtgCategories.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dtgCategories.Location = new System.Drawing.Point(3, 20);
			this.dtgCategories.Name = "dtgCategories";
			this.dtgCategories.Size = new System.Drawing.Size(231, 193);
			this.dtgCategories.TabIndex = 15;
			// 
			// btnCategoriesClose
			// 
			this.btnCategoriesClose.Image = ((System.Drawing.Image)(resources.GetObject("btnCategoriesClose.Image")));
			this.btnCategoriesClose.Location = new System.Drawing.Point(215, 0);
			this.btnCategoriesClose.Name = "btnCategoriesClose";
			this.btnCategoriesClose.Size = new System.Drawing.Size(26, 18);
			this.btnCategoriesClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnCategoriesClose.Click += new System.EventHandler(this.btnCategoriesClose_Click);
			// 
			// lblCategoriesHeader
			// 
			this.lblCategoriesHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCategoriesHeader.Location = new System.Drawing.Point(3, 1);
			this.lblCategoriesHeader.Name = "lblCategoriesHeader";
			this.lblCategoriesHeader.Size = new System.Drawing.Size(162, 20);
			this.lblCategoriesHeader.Text = "Kategorie";
			// 
			// pnlCategory
			// 
			this.pnlCategory.Controls.Add(this.btnCategoryClose);
			this.pnlCategory.Controls.Add(this.lblCategoryName);
			this.pnlCategory.Controls.Add(this.txtCategoryName);
			this.pnlCategory.Controls.Add(this.lblCategoryHeader);
			this.pnlCategory.Controls.Add(this.btnCategoryCancel);
			this.pnlCategory.Controls.Add(this.btnCategorySave);
			this.pnlCategory.Location = new System.Drawing.Point(2065, 8);
			this.pnlCategory.Name = "pnlCategory";
			this.pnlCategory.Size = new System.Drawing.Size(237, 245);
			// 
			// btnCategoryClose
			// 
			this.btnCategoryClose.Image = ((System.Drawing.Image)(resources.GetObject("btnCategoryClose.Image")));
			this.btnCategoryClose.Location = new System.Drawing.Point(215, 0);
			this.btnCategoryClose.Name = "btnCategoryClose";
			this.btnCategoryClose.Size = new System.Drawing.Size(26, 18);
			this.btnCategoryClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnCategoryClose.Click += new System.EventHandler(this.btnCategoryClose_Click);
			// 
			// lblCategoryName
			// 
			this.lblCategoryName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblCategoryName.Location = new System.Drawing.Point(4, 23);
			this.lblCategoryName.Name = "lblCategoryName";
			this.lblCategoryName.Size = new System.Drawing.Size(104, 20);
			this.lblCategoryName.Text = "Nazwa kategorii:";
			// 
			// txtCategoryName
			// 
			this.txtCategoryName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.txtCategoryName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtCategoryName.Items.Add("Dochody");
			this.txtCategoryName.Items.Add("Wydatki");
			this.txtCategoryName.Items.Add("Jedzenie");
			this.txtCategoryName.Items.Add("Higiena");
			this.txtCategoryName.Items.Add("Samochód");
			this.txtCategoryName.Items.Add("Czasopisma");
			this.txtCategoryName.Location = new System.Drawing.Point(127, 19);
			this.txtCategoryName.Name = "txtCategoryName";
			this.txtCategoryName.Size = new System.Drawing.Size(110, 20);
			this.txtCategoryName.TabIndex = 4;
			// 
			// lblCategoryHeader
			// 
			this.lblCategoryHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCategoryHeader.Location = new System.Drawing.Point(3, 1);
			this.lblCategoryHeader.Name = "lblCategoryHeader";
			this.lblCategoryHeader.Size = new System.Drawing.Size(230, 20);
			this.lblCategoryHeader.Text = "Właściwości kategorii";
			// 
			// btnCategoryCancel
			// 
			this.btnCategoryCancel.Location = new System.Drawing.Point(162, 219);
			this.btnCategoryCancel.Name = "btnCategoryCancel";
			this.btnCategoryCancel.Size = new System.Drawing.Size(72, 20);
			this.btnCategoryCancel.TabIndex = 3;
			this.btnCategoryCancel.Text = "Anuluj";
			this.btnCategoryCancel.Click += new System.EventHandler(this.btnCategoryCancel_Click);
			// 
			// btnCategorySave
			// 
			this.btnCategorySave.Location = new System.Drawing.Point(84, 219);
			this.btnCategorySave.Name = "btnCategorySave";
			this.btnCategorySave.Size = new System.Drawing.Size(72, 20);
			this.btnCategorySave.TabIndex = 2;
			this.btnCategorySave.Text = "Zapisz";
			this.btnCategorySave.Click += new System.EventHandler(this.btnCategorySave_Click);
			// 
			// mnuPaymentBrowse
			// 
			this.mnuPaymentBrowse.Text = "Lista płatności";
			this.mnuPaymentBrowse.Click += new System.EventHandler(this.mnuPaymentBrowse_Click);
			// 
			// mnuPayment2
			// 
			this.mnuPayment2.Text = "-";
			// 
			// frmDefault
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.pnlCategory);
			this.Controls.Add(this.pnlCategories);
			this.Controls.Add(this.pnlContact);
			this.Controls.Add(this.pnlContacts);
			this.Controls.Add(this.pnlPaymentTitle);
			this.Controls.Add(this.pnlPaymentTitles);
			this.Controls.Add(this.pnlDefaultDivider);
			this.Controls.Add(this.btnDefaultClose);
			this.Controls.Add(this.pnlInformation);
			this.Controls.Add(this.pnlPayment);
			this.Controls.Add(this.lblMainTitle);
			this.Controls.Add(this.pnlPayments);
			this.Menu = this.mnuDefault;
			this.Name = "frmDefault";
			this.Text = "Menedżer Finansów Mini";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmDefault_Closing);
			this.Load += new System.EventHandler(this.frmDefault_Load);
			this.pnlPayments.ResumeLayout(false);
			this.pnlPayment.ResumeLayout(false);
			this.pnlInformation.ResumeLayout(false);
			this.pnlPaymentTitles.ResumeLayout(false);
			this.pnlPaymentTitle.ResumeLayout(false);
			this.pnlContacts.ResumeLayout(false);
			this.pnlContact.ResumeLayout(false);
			this.pnlCategories.ResumeLayout(false);
			this.pnlCategory.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
