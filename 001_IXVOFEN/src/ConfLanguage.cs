/*
 * Maps German interface texts to a chosen language using plain text files read line by line. A
 * first readLanguage call with an empty language loads the German key texts from the index file,
 * one entry per line. A second call with a language name fills each entry's translation by line
 * position. getLocalText then looks texts up, decodes the hex-coded Chinese form and, on
 * non-German regional settings, replaces umlauts in German output.
 */
using System;
using System.IO;
using System.Collections;
using System.Globalization;





namespace IXVOFEN
{
	/// <summary>
	/// Verfügbare Sprachen; der Name dient als Dateiname der Übersetzungsdatei (&lt;Sprache&gt;.txt).
	/// </summary>
	public enum EnumSprache {sprachindex, deutsch, englisch, chinesisch}


	public class ConfLanguage
	{
		private const int	c_iLCID = 1031;                             // deutsche Spracheinstellungen

		private const string c_strFontName_Standard = "MS Sans Serif";	// Font-Einstellungen für deutsche und englische Oberfläche
		private const double c_dFontSize_Standard = 8.25;				// Font-Einstellungen für deutsche und englische Oberfläche

		/// <summary>
		/// Holds ObjectLanguage entries in order; each entry's position equals its line number in
		/// the index file and in every translation file.
		/// </summary>
		private ArrayList	m_alLanguage;
		private string		m_strSelectedLanguage;
		private string		m_strLastError;

		public ConfLanguage()
		{
			m_alLanguage = new ArrayList();
			m_alLanguage.TrimToSize();
		}

		/// <summary>
		/// Returns true when the file does not exist and leaves the list untouched. Calling it
		/// again with an empty language appends the index lines a second time.
		/// </summary>
		public bool readLanguage(string strPfad, string strSprache)
		{
			bool    bRetval=true;
			bool	bDefaultText = false;

			if(strSprache == "" || strSprache == null)
			{
				strSprache = EnumSprache.sprachindex.ToString();
				m_strSelectedLanguage = "";
				bDefaultText = true;
			}
			else
			{
				m_strSelectedLanguage = strSprache;
			}


			string strFile = strPfad + "\\\\" + strSprache + ".txt";

			try
			{
				if(File.Exists(strFile))
				{
					using (StreamReader sr = new StreamReader(strFile, System.Text.Encoding.Default))
					{
						String line = "";
						int		iIndex = 0;
						while ((line = sr.ReadLine()) != null) 
						{
							if(bDefaultText)
							{
								ObjectLanguage objLang = new ObjectLanguage(bDefaultText, line);
								m_alLanguage.Add(objLang);
							}
							else
							{
								// Translation lines beyond the number of index entries are
								// ignored; if there are fewer lines, the remaining entries keep a
								// null Local.
								if(m_alLanguage.Count > iIndex)
								{
									ObjectLanguage objLang = (ObjectLanguage)m_alLanguage[iIndex];
									objLang.Local = line;
									m_alLanguage[iIndex] = objLang;
									iIndex ++;
								}
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				m_strLastError = e.Message;
				bRetval = false;
			}

			// free the unoccupied memory
			m_alLanguage.TrimToSize();

			return bRetval;
		}

		public string getLocalText(string strDefaultText)
		{
			string	strLocalText = "";
			int     iLCID = 0;

			foreach(ObjectLanguage objLanguage in m_alLanguage)
			{
				// *** Umlaute werden ä->ae etc,  ß->ss
				if(resetUmlaute(strDefaultText).ToLower() == objLanguage.Default.ToLower())
				{
					if(m_strSelectedLanguage == EnumSprache.chinesisch.ToString() && objLanguage.Local != null)
					{
						strLocalText = getChinesisch(objLanguage.Local);
					}
					else
					{
						strLocalText = objLanguage.Local;
					}
					break;
				}
			}
			
			// If no entry matches, or the translation is empty or null, the German argument itself
			// is returned.
			if(strLocalText == "" || strLocalText == null)
			{
				strLocalText = strDefaultText;
			}


			iLCID = CultureInfo.CurrentCulture.LCID;
			// Bei anderen Ländereinstellungen müssen Umlaute in der deutschen Spache geändert werden
			if(iLCID != c_iLCID)
			{
				if(m_strSelectedLanguage == EnumSprache.deutsch.ToString())
				{
					strLocalText = resetUmlaute(strLocalText);
				}
			}

			return strLocalText;
		}


		/// <summary>
		/// Builds a run of iAnzahlHexCode copies of one character and replaces that run in the
		/// translated text with strAdd. For example, "41" with 2 turns every "AA" into strAdd. An
		/// invalid hex string throws out of this method.
		/// </summary>
		public string getLocalText(string strHexCode, int
			iAnzahlHexCode, string strDefaultText, string strAdd)
		{
			string	strWegfall = "";
			
			int iHexAsInt = Convert.ToInt32(strHexCode, 16);
			for(int i = 0; i < iAnzahlHexCode; i ++)
			{
				strWegfall = strWegfall + Convert.ToChar(iHexAsInt);
			}

			string strLocalText = getLocalText(strDefaultText);

			strLocalText = strLocalText.Replace(strWegfall, strAdd);

			return strLocalText;
		}


		/// <summary>
		/// Chinesische Label habe ein eigenes HEX-Format
		/// </summary>
		private string getChinesisch(string strCode)
		{
			string	strResult = "";
			string	strTmp = "";

			int iLen = strCode.Length;

			string strCheckOne;
			int		iValue;
			// Hex digits accumulate until an underscore, which turns them into one character, so
			// "4E2D_" yields U+4E2D. Digits after the last underscore are dropped.
			for(int i = 0; i < iLen; i ++)
			{
				strCheckOne = strCode.Substring(i, 1);
				switch(strCheckOne)
				{
					case "_":
						iValue = Convert.ToInt32(strTmp, 16);
						strTmp = "";
						strResult = strResult + Convert.ToChar(iValue);
						break;

					default:
						strTmp = strTmp + strCode.Substring(i, 1);
						break;
				}
			}

			return strResult;
		}		


		private string setUmlaute(string strText)
		{
			string str = strText.Replace("ae", "ä");
			string str1 = str.Replace("oe", "ö");
			str = str1.Replace("ue", "ü");
			str1 = str.Replace("ss", "ß");
			return str1;
		}

		/// <summary>
		/// Replaces ä, ö, ü, ß, Ü, Ö and Ä with two-letter spellings, for example "Übergröße"
		/// becomes "Uebergroesse".
		/// </summary>
		private string resetUmlaute(string strText)
		{
            string str = strText.Replace("ä", "ae");
            string str1 = str.Replace("ö", "oe");
            str = str1.Replace("ü", "ue");
            str1 = str.Replace("ß", "ss");
            str = str1.Replace("Ü", "Ue");
            str1 = str.Replace("Ö", "Oe");
            str = str1.Replace("Ä", "Ae");
            return str;
		}

		public string Default_FontName
		{
			get { return c_strFontName_Standard; }
		}

		public double Default_FontSize
		{
			get { return c_dFontSize_Standard; }
		}

		public string LastError
		{
			get { return m_strLastError; }
		}

		public string SelectedLanguage
		{
			get { return m_strSelectedLanguage; }
		}

	}


	/// <summary>
	/// Pairs one German key text with its translation. The constructor fills only one of the two;
	/// readLanguage creates entries with the key set and assigns Local later.
	/// </summary>
	public class ObjectLanguage
	{
		private string		m_strDefault;			// Deutscher Ausgangstext
		private string		m_strLocal;				// lokaler Text

		public ObjectLanguage(bool bDefaultText, string str)
		{
			if(bDefaultText)
			{
				m_strDefault = str;
			}
			else
			{
				m_strLocal = str;
			}
		}

		public string Default
		{
			get { return m_strDefault; }
		}

		public string Local
		{
			get { return m_strLocal; }
			set	{ m_strLocal = value; }
		}
	}

}
