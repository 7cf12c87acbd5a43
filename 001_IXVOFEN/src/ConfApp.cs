/*
 * Loads the database provider, aggregate database name, language and help file names from
 * appSettings, and writes a changed language choice back into the config XML file in the
 * application folder. readParameter must run before the getters return anything but null, and
 * Sprachauswahl must be set before saveSprachauswahl persists it. No method throws: each returns
 * false and leaves the message in LastError.
 */
using System;
using System.Configuration;
using System.Xml;


namespace IXVOFEN
{ 
	/// <summary>
	/// Liest die Einstellungen der Konfigurationsdatei "Aqua Aero.exe.config" ein und speichert die Sprachauswahl.
	/// </summary>
	public class ConfApp
	{
		private const string	c_strConfigApp = "Aqua Aero.exe.config";
		private const string	c_strDbName_Aggregate = "AquaAeroAggregate.mdb";
		private string	m_strLastError;
		private string	m_strProvider;
		private string	m_strDbName_Aggregate;
		private string	m_strAppPath;
		private string	m_strLanguage;					// Sprache eingestellt in <app>.exe.config
		private string	m_strHelpFile;
		private string	m_strHelpFile_e;
		
		public ConfApp(string strAppPath)
		{
			m_strAppPath = strAppPath;

		}

		/// <summary>
		/// Reads the running process's configuration through AppSettingsReader, not the folder
		/// given to the constructor. A missing key throws, and then the whole read reports false.
		/// </summary>
		public bool readParameter()
		{
			bool	bRetVal=true;

			try
			{
				AppSettingsReader oConfigApp = new AppSettingsReader();
				m_strProvider = (string)oConfigApp.GetValue("Provider", Type.GetType("System.String"));
				m_strDbName_Aggregate = (string)oConfigApp.GetValue("DbName_Aggregate", Type.GetType("System.String"));
				m_strLanguage = (string)oConfigApp.GetValue("Language", Type.GetType("System.String"));
				m_strHelpFile = (string)oConfigApp.GetValue("HelpFile", Type.GetType("System.String"));
				m_strHelpFile_e = (string)oConfigApp.GetValue("HelpFile_e", Type.GetType("System.String"));
			}
			catch(Exception e)
			{
				m_strLastError = "Die Konfigurationsdatei (" + c_strConfigApp + ") wurde nicht gefunden oder enthält fehlerhafte Einträge! (" + e.Message + ")";
				bRetVal = false;
			}

			// An empty DbName_Aggregate entry falls back to the built-in database file name. This
			// runs only after a successful read.
			if(bRetVal && m_strDbName_Aggregate == "")
			{
				m_strDbName_Aggregate = c_strDbName_Aggregate;
			}

			return bRetVal;
		}



		public bool saveSprachauswahl()
		{
			string strPfad = ConfAppPfad + @"\" + c_strConfigApp;

			bool	bRetVal=true;

			try
			{
				XmlDocument	doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(strPfad);
				// The path is relative to the root element, so only an appSettings section
				// directly under it is searched. If no Language entry exists, the element is null,
				// the exception is caught and false is returned.
				XmlNodeList nodeList = doc.DocumentElement.SelectNodes("appSettings/add[@key='Language']");
				XmlElement element = (XmlElement)nodeList[0];
				element.Attributes["value"].Value = Sprachauswahl;
				doc.Save(strPfad);
				doc = null;
			}
			catch(Exception e)
			{
				m_strLastError = e.Message;
				bRetVal = false;
			}

			
			return bRetVal;
		}

		#region Properties...
		public string LastError
		{
			get { return m_strLastError; }
		}

		public string ConfDbProvider
		{
			get { return m_strProvider; }
		}

		public string ConfAppPfad
		{
			get { return m_strAppPath; }
		}
		public string ConfDbNameAggregate
		{
			get { return m_strDbName_Aggregate; }
		}

		public string Sprachauswahl
		{
			get { return m_strLanguage; }
			set { m_strLanguage = value; }
		}

		public string HelpFile
		{
			get { return m_strHelpFile; }
		}
		public string HelpFile_English
		{
			get { return m_strHelpFile_e; }
		}

		public string AppKonfiguration
		{
			get { return c_strConfigApp; }
		}
		#endregion
	}
}
