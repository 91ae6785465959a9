/*
 * Finds the folder holding the executing assembly's first module once, in the constructor, and
 * LoadPaths then joins that folder with fixed file names to fill the licence, schema, XML data and
 * CSV export path fields. LoadPaths must run after construction, since the file fields stay empty
 * strings until it does.
 */
using System.Reflection;
using System.IO;

namespace FinanceMobile
{
	/// <summary>
	/// Klasa definiuj¹ca dane konfiguracyjne i ustawienia dla aplikacji
	/// </summary>
	public class ApplicationSettings
	{
		#region Publiczne pola i obiekty instancji klasy

		public Assembly ApplicationAssembly;
		public string FullName	= "";
		public string FullPath	= "";

		public string LicenceFile = "";
		public string PaymentsSchemaFile = "";
		public string PaymentsDatabaseFile = "";
		public string PaymentsExportFile = "";
		public string CategoriesSchemaFile = "";
		public string CategoriesDatabaseFile = "";
		public string LookupsSchemaFile = "";
		public string LookupsDatabaseFile = "";

		#endregion

		#region Konstruktor klasy

		public ApplicationSettings()
		{
			//* Odczytuje katalog w którym znajduje sie program
			ApplicationAssembly = Assembly.GetExecutingAssembly();
			// FullyQualifiedName is the module's full file path, so GetDirectoryName keeps only
			// its folder, e.g. a module at X\App\Main.dll gives X\App.
			FullName = ApplicationAssembly.GetModules()[0].FullyQualifiedName;
			FullPath = Path.GetDirectoryName(FullName);
		}

		#endregion

		#region Wczytanie okreœlonej nazwy pliku danych

		/// <summary>
		/// Reads the public FullPath field on each call, so setting FullPath and calling this again
		/// moves every file path to the new folder.
		/// </summary>
		public void LoadPaths()
		{
			// Struktura bazy danych
			LicenceFile = Path.Combine(FullPath, "Licence.key");
			PaymentsSchemaFile = Path.Combine(FullPath, "Payments.xsd");
			PaymentsDatabaseFile = Path.Combine(FullPath, "Payments.xml");
			PaymentsExportFile = Path.Combine(FullPath, "Payments.csv");

			CategoriesSchemaFile = Path.Combine(FullPath, "Categories.xsd");
			CategoriesDatabaseFile = Path.Combine(FullPath, "Categories.xml");

			LookupsSchemaFile = Path.Combine(FullPath, "Lookups.xsd");
			LookupsDatabaseFile = Path.Combine(FullPath, "Lookups.xml");
		}

		#endregion

		#region Variable declaration

		public enum startupMode
		{
			smNormal,
			smDebug
		}

		public enum outputMode
		{
			omXMLFile,
			xmCSVFile,
			xmAll
		}

		#endregion
	}
}
