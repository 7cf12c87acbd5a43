using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace IXVOFEN
{
	public class DataDb
	{
		#region Members
		/// <summary>
		/// These fields are static, so every DataDb shares one file name, path and provider. A new
		/// instance, or the Provider setter, changes them for all instances.
		/// </summary>
		static string m_strFileName;
		static string m_strFilePath;
		static string m_strProvider ;
		
		// Error Messages wird in dieser Variable gesammelt...
		protected string m_strLastError;

		//Datenbankverbindung
		private OleDbConnection m_odbConnection ;
		#endregion

		#region Construct and Destruct
		/// <param name="strFileName">de Name der Datenbank. Die Anderung ist eine Warnung, weil wird der Name der Dateie im ConnectionString (ConnectionString) schon aufgelegt
		/// und in der Datenbank kann es einfach die Parameter und die leite geandert werden. Ändern nicht die Name der DB wahrend einer Applikation
		/// vorhanden ist (laufend beinhaltet DB.open)</param>
		/// <param name="strFilePath">De Pfat von der Datenbank</param>
		/// <param name="strProvider">Der Provider wird uber das Konstruktor aufgelegt</param>
		public DataDb(string strFileName, String strFilePath, String strProvider)
		{
			m_strFileName = strFileName;
			m_strFilePath = strFilePath;
			m_strProvider = strProvider;
			System.Text.StringBuilder tStr = new System.Text.StringBuilder(m_strFilePath);
			// Each backslash in the path is doubled before it goes into Data Source. For example,
			// C:\db becomes C:\\db.
			tStr.Replace("\\", "\\\\");
			//Verbindungsstring für Parameterübergabe an den SqlConnection Konstruktor Zusammenberechen
			string tempConnection = "Provider=" + m_strProvider + ";";
			// Data Source is the path, one backslash, then the file name. For example, folder
			// "C:\db" and name "a.mdb" give C:\\db\a.mdb.
			tempConnection += "Data Source=" + tStr + "\\" + m_strFileName + ";";
			try
			{
				// LastError is reset only here. Later successful calls leave an earlier message in
				// place.
				m_strLastError = "";
				//Verbindung zur Datenbank erstellen
				m_odbConnection= new OleDbConnection(tempConnection);
			}
			catch( Exception tex )
			{
				// If the connection cannot be created, m_odbConnection stays null, and every later
				// call that uses it throws.
				m_strLastError = tex.Message + tex.Source + tex.StackTrace;
			}
		}
		
		/// <summary>
		/// The finalizer releases the connection if the owner never closed it.
		/// </summary>
		~DataDb()
		{
			if (m_odbConnection != null)
				m_odbConnection.Dispose();
		}
		#endregion
		
		#region Public-Function abrufen

		#region Open and Close Database connection
		/// <summary>
		/// Close the database
		/// </summary>
		protected bool DbClose()
		{
			bool bRet = false;
			try
			{
				// Closing an already closed connection does not throw, so this normally returns
				// true.
				m_odbConnection.Close();
				bRet = true;
			}
			catch( Exception tex )
			{
				m_strLastError = tex.Message + tex.Source + tex.StackTrace;
			}
			return bRet;
		}
		
		/// <summary>
		/// Open the Datebase
		/// </summary>
		protected bool DbOpen()
		{
			bool bRet = false;
			try
			{
				m_odbConnection.Open();
				bRet = true;
			}
			catch( Exception tex )
			{
				m_strLastError = tex.Message + tex.Source + tex.StackTrace;
			}
			return bRet;
		}
		#endregion
		
		#region Section für SELECTs, INSERTs, UPDATEs, DELETEs mit Schließen des DB-Fensters
		/// <summary>
		/// Select = wird aufgerufen, wenn Informationen aus der DB geholt werden (select) und *nach* der Abarbeitung die Datenbank beendet
		/// werden kann. Die Ergebnisse (Results) werden im Dataset und nicht im Datareader eingelesen und sind unmittelbar unter der Klasse
		/// SqlAero verfügbar. Das DB-Fenster wird nach der Ausführung geschlossen.
		/// </summary>
		/// <param name="strSql">enthält den Select-Befehl</param>
		/// <param name="ds">entält die Ergebnisse eines Query-Befehls</param>
		protected bool getSqlClose(string strSql, ref DataSet ds)
		{
			bool bRet=false;
			// When opening fails, no query runs, the result is false and LastError holds the open
			// error.
			if(DbOpen())
			{
				try
				{
					OleDbDataAdapter adapt = new OleDbDataAdapter(strSql, m_odbConnection);
					adapt.Fill(ds);
					bRet = true;
				}
				catch( Exception tex )
				{
					m_strLastError = tex.Message + tex.Source + tex.StackTrace;
				}
				finally
				{
					// The connection is closed even when Fill throws, so the next call can open it
					// again.
					DbClose();
				}
			}
			return bRet;
		}
		/// <summary>
		///		Anstoß für alle Änderungen in der Datenbank. Fehlermeldungen werden über AeroDb.cs zurückgeliefert
		///	</summary>
		/// <param name="strSql">enthält alle Änderungsmöglichkeiten</param>
		protected bool setSqlClose(string strSql)
		{
			bool bRet = false;
			if(DbOpen())
			{
				OleDbCommand cmd= m_odbConnection.CreateCommand();
				// Neue Transaktion mit Standard-Isolation-Level wird gestartet.
				OleDbTransaction trans = m_odbConnection.BeginTransaction();
				cmd.Connection = m_odbConnection;
				cmd.Transaction = trans;
				try
				{
					cmd.CommandText = strSql;
					cmd.ExecuteNonQuery();
					trans.Commit();
					bRet = true;
				}
				catch( Exception tex )
				{
					m_strLastError = tex.Message + tex.Source + tex.StackTrace + "- Rollback executed - SQL: " + strSql;
					try
					{
						trans.Rollback();    
					}
					catch( System.Data.OleDb.OleDbException exRollbackExecption)
					{
						// The rollback error replaces the first message only while the transaction
						// is still tied to a connection.
						if( trans.Connection != null)
							m_strLastError = exRollbackExecption.Message + exRollbackExecption.Source + exRollbackExecption.StackTrace + "- Rollback not executed - SQL: " + strSql;
					}
				}
				finally
				{
					DbClose();
				}
			}
			return bRet;
		}

		#endregion
		#region SELECTs, INSERTs, UPDATEs, DELETEs ohne Schließen des DB-Fensters
		/// <summary>
		/// Select = wird aufgerufen, wenn Informationen aus der DB geholt werden (select).Die Ergebnisse (Results) werden im Dataset und nicht im Datareader eingelesen und sind unmittelbar unter der Klasse
		/// SqlAero verfügbar.
		/// </summary>
		/// <param name="strSql">enthält den Select-Befehl</param>
		/// <param name="ds">entält die Ergebnisse eines Query-Befehls</param>
		protected bool getSql(string strSql, ref DataSet ds)
		{
			bool bRet=false;
			// The connection is left open. The caller must call DbClose before the next call here,
			// because opening an open connection throws and this then returns false.
			if(DbOpen())
			{
				try
				{
					OleDbDataAdapter adapt = new OleDbDataAdapter(strSql, m_odbConnection);
					adapt.Fill(ds);
					bRet = true;
				}
				catch( Exception tex )
				{
					m_strLastError = tex.Message + tex.Source + tex.StackTrace;
				}
			}
			return bRet;
		}
		/// <summary>
		///		Anstoß für alle Änderungen in der Datenbank. Fehlermeldungen werden über AeroDb.cs zurückgeliefert
		///	</summary>
		/// <param name="strSql">enthält alle Änderungsmöglichkeiten</param>
		protected bool setSql(string strSql)
		{
			bool bRet = false;
			// The connection stays open after commit or rollback, as in getSql. Close it before
			// the next open.
			if(DbOpen())
			{
				OleDbCommand cmd= m_odbConnection.CreateCommand();
				// Neue Transaktion mit Standard-Isolation-Level wird gestartet.
				OleDbTransaction trans = m_odbConnection.BeginTransaction();
				cmd.Connection = m_odbConnection;
				cmd.Transaction = trans;
				try
				{
					cmd.CommandText = strSql;
					cmd.ExecuteNonQuery();
					trans.Commit();
					bRet = true;
				}
				catch( Exception tex )
				{
					m_strLastError = tex.Message + tex.Source + tex.StackTrace + "- Rollback executed - SQL: " + strSql;
					try
					{
						trans.Rollback();    
					}
					catch( System.Data.OleDb.OleDbException exRollbackExecption)
					{
						if( trans.Connection != null)
							m_strLastError = exRollbackExecption.Message + exRollbackExecption.Source + exRollbackExecption.StackTrace + "- Rollback not executed - SQL: " + strSql;
					}
				}
			}
			return bRet;
		}
		#endregion
		#endregion
		#region Properties
		/// <summary>
		/// Enthält den jeweiligen Provider eines Datenbank-Type
		/// </summary>
		public static string Provider
		{
			get{ return m_strProvider;} 
			set{ m_strProvider = value;   }
		}
		#endregion
		#region ReadOnly Properties
		/// <summary>
		/// Enthält den aktuellen ConnectionString der Datenbank-Verbindung
		/// </summary>
		public string Connection
		{
			// This throws if the constructor failed to create the connection.
			get{ return m_odbConnection.ConnectionString; }
		}
		
		/// <summary>
		/// Gibt die letzte Fehlermeldung zurück
		/// </summary>
		public string LastError
		{
			get{ return m_strLastError;}
		}
		#endregion

	}
}
