using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Globalization;

namespace FinanceMobile
{
	/// <summary>
	/// Summary description for appDatabase.
	/// </summary>
	public class appDatabase
	{
		private DataSet theDataSet;
		private string theDataSetSchemaFileName;
		private string theDataSetDatabaseFileName;

		public DataSet theDatabase
		{ 
			get {return theDataSet; } 
			set { theDataSet = value; }
		}


		#region Class constructor

		public appDatabase(string theSchemaFileName, string theDataFileName)
		{
			// Wartosci domyslne
			theDataSetSchemaFileName = theSchemaFileName;
			theDataSetDatabaseFileName = theDataFileName;

			// Utworzenie nowego obiektu typu DataSet
			theDataSet = new DataSet("MeFi");

			// Odczytanie struktury bazu danych
			theDataSet.ReadXmlSchema(theDataSetSchemaFileName);

			//* Odczytanie, lub utworzenie elementu w bazie danych
			try
			{
				// The schema is already loaded, so ReadXml fills its tables and column types.
				if (File.Exists(theDataSetDatabaseFileName))
				{	
					theDataSet.ReadXml(theDataSetDatabaseFileName);
					// Wczytane rekordy to stan zapisany, do którego wraca CancelRecord
					theDataSet.AcceptChanges();
				}
				else
				{
					// Creates the file with empty tables so that later loads and saves find it.
					theDataSet.WriteXml(theDataSetDatabaseFileName);
				}
			}
			catch
			{
				// Pusta baza nadpisałaby przy zapisie dane z pliku, którego nie udało się odczytać
				if (File.Exists(theDataSetDatabaseFileName)) throw;
			}
		}

		#endregion

		#region Wpisywanie rekordu do tabeli

		/// <summary>
		/// Adds one value and commits it at once, so CancelRecord cannot undo it; any failure, such
		/// as an unknown column, returns false instead of throwing.
		/// </summary>
		private Boolean WriteLookupRecord(DataTable theTable, string theColumn, string theValue)
		{
			try
			{
				DataRow eRow = theTable.NewRow();
				eRow[theColumn] = theValue;
				theTable.Rows.Add(eRow);
				theTable.AcceptChanges();
				return true;
			}
			catch
			{
				return false;
			}
		}

		#endregion

		#region Odczytywanie rekordu z tabeli

		/// <summary>
		/// Replaces the combo box contents with every row's value; always returns true, and an
		/// unknown table or field is not caught.
		/// </summary>
		public Boolean ReadLookupRecords(ComboBox theTarget, string theTableName, string theFieldName)
		{
			// Procedura wczytywania daych do okreslonego obiektu typu ComboBox,
			// na podstawie okreslonej w zapytaniu tableli i rekordu
			theTarget.Items.Clear();
			theTarget.BeginUpdate();
			foreach (DataRow eRow in theDatabase.Tables[theTableName].Rows)
				theTarget.Items.Add(eRow[theFieldName]);
			theTarget.EndUpdate();
			return true;
		}

		#endregion

		#region Wpisywanie danych do poszczegolnych tabel

		public Boolean WriteCategoryName(string theName)
		{
			return WriteLookupRecord(theDatabase.Tables["Categories"], "CategoryName", theName);
		}

		public Boolean WriteContactName(string theName)
		{
			return WriteLookupRecord(theDatabase.Tables["Contacts"], "ContactName", theName);
		}

		public Boolean WritePaymentName(string theName)
		{
			return WriteLookupRecord(theDatabase.Tables["Titles"], "TitleName", theName);
		}

		#endregion

		#region Odczytywanie danych z poszczegolnych tabel

		public Boolean ReadCategoryNames(ComboBox theTarget)
		{
			return ReadLookupRecords(theTarget, "Categories", "CategoryName");
		}

		public Boolean ReadContactNames(ComboBox theTarget)
		{
			return ReadLookupRecords(theTarget, "Contacts", "ContactName");
		}

		public Boolean ReadPaymentNames(ComboBox theTarget)
		{
			return ReadLookupRecords(theTarget, "Titles", "TitleName");
		}

		#endregion

		/// <summary>
		/// Commits pending edits first, making them the state CancelRecord returns to, then
		/// rewrites the whole XML file.
		/// </summary>
		public Boolean SaveRecord()
		{
			try
			{
				 theDataSet.AcceptChanges();
				 theDataSet.WriteXml(theDataSetDatabaseFileName);
				 return true;
			}
			catch (Exception ex)
			{
				Zenlaza.DialogRoutines.DialogRoutines.ShowError("Problem zapisu",
					String.Format("Zapisanie pliku '{0}' nie powiodło się {1}",
					theDataSetDatabaseFileName, ex.Message));
				return false;
			}
		}

		/// <summary>
		/// Reverts every table to the last committed state: after load, SaveRecord or a lookup
		/// write.
		/// </summary>
		public Boolean CancelRecord()
		{
			try
			{
				theDataSet.RejectChanges();
				return true;
			}
			catch
			{
				return false;
			};
		}

		public Boolean SaveData(string theDataFile)
		{
			// FileMode.Create truncates an existing export; the finally block closes it even after
			// an error, leaving any rows already written.
			FileStream theStream = new FileStream(theDataFile,FileMode.Create,FileAccess.ReadWrite);
			StreamWriter theWriter = new StreamWriter(theStream);

			CultureInfo myCultureInfo = new CultureInfo("en-US", false);
			NumberFormatInfo theCommaInfo = myCultureInfo.NumberFormat;
			theCommaInfo.NumberDecimalSeparator = ".";

			string theRecord;

			try
			{
				theRecord = "";

				theRecord += "\"ID\",";
				theRecord += "\"PaymentTitle\",";
				theRecord += "\"PaymentDate\",";
				theRecord += "\"PaymentContact\",";
				theRecord += "\"PaymentCategory\",";
				theRecord += "\"PaymentMethod\",";
				theRecord += "\"PaymentValue\"";

				theWriter.WriteLine(theRecord);

				foreach (DataRow eRow in theDatabase.Tables["Payments"].Rows)
				{
					theRecord = "";

					theRecord += "\"" + eRow["ID"] + "\",";
					// Every field is quoted and text fields have inner quotes doubled, e.g. Say
					// "hi" becomes "Say ""hi""".
					theRecord += "\"" + eRow["PaymentTitle"].ToString().Replace("\"", "\"\"") + "\",";
					// The '/' in the format is the current culture's date separator.
					theRecord += "\"" + String.Format("{0:yyyy}/{1:MM}/{2:dd}", 
						Convert.ToDateTime(eRow["PaymentDate"]),
						Convert.ToDateTime(eRow["PaymentDate"]),
						Convert.ToDateTime(eRow["PaymentDate"])) + "\",";
					theRecord += "\"" + eRow["PaymentContact"].ToString().Replace("\"", "\"\"") + "\",";
					theRecord += "\"" + eRow["PaymentCategory"].ToString().Replace("\"", "\"\"") + "\",";
					theRecord += "\"" + eRow["PaymentMethod"].ToString().Replace("\"", "\"\"") + "\",";
					// Formatting uses the current culture; replacing the comma forces a point
					// separator, e.g. 12,50 becomes 12.50.
					theRecord += "\"" + String.Format("{0}", Convert.ToDecimal(eRow["PaymentValue"],
						theCommaInfo)).Replace(",",".") + "\"";

					theWriter.WriteLine(theRecord);
				}

				return true;
			}
			catch (Exception ex)
			{
				Zenlaza.DialogRoutines.DialogRoutines.ShowError("Problem zapisu",
					String.Format("Zapisanie pliku '{0}' nie powiodło się {1}",
					theDataFile, ex.Message));
				return false;
			}
			finally
			{
				theWriter.Flush();
				theWriter.Close();
			}
		}

	}



}
