using System;
using System.Xml;
using System.Collections;

namespace IXVOFEN
{
	public class DataXML
	{
		#region Members
		// XML - Document
		protected XmlDocument m_Doc;
		
		// XML - Wurzel
		private XmlElement m_Root;
		
		// Fehlermeldung
		private string m_strLastError;
		#endregion
		#region Construktor und Destruktor 
		public DataXML()
		{
			m_Doc = new XmlDocument();
			// With no resolver, external DTDs and entities referenced by the file are not fetched
			// during Load.
			m_Doc.XmlResolver = null;
		}
		#endregion

		#region Public-Methoden 
		/// <summary>
		/// Laden der XML-Konfigurationsdatei. Ist Datei existiert, handelt es sich immer um einen absoluten Pfad (mit Dateiname)
		/// </summary>
		public bool LoadXml(string strFile, string strFilePath)
		{
			bool bRet = false;
			try
			{
				string tmp = strFilePath + "\\" + strFile;
				tmp.Replace("\\", "\\\\");
				m_Doc.Load(tmp);
				// The root is set only after a successful load. Every query method below needs
				// LoadXml to have succeeded first.
				m_Root = m_Doc.DocumentElement;
				bRet = true;
			}	
			catch
			{
				m_strLastError = "Keine gespeicherten Daten vorhanden.";
			}
			return bRet;
		}
	
		/// <summary>
		/// Zugriff auf die XML-Datei - übergeben wird der Knoten (strNode), der Element-Name (strElement), der sich unter dem Knoten befindet,
		/// und der Schlüssel (strKey) des Attributs, dessen Wert als String (strValue) zurückgegeben wird.
		/// </summary>
		public bool getXmlData(string strNode, string strElement, string strKey, ref string strValue)
		{	
			bool bRet = false;
			// strValue is always reset to empty. A missing attribute also yields empty, because
			// GetAttribute returns "" for it.
			strValue = "";
			
			try
			{
				// Spaces in the node path are written as _SPACE_, since element names cannot hold
				// spaces. For example, "Data Base" becomes "Data_SPACE_Base".
				XmlElement nodeDb = (XmlElement)m_Root.SelectSingleNode(replaceString(strNode, " "));
				if(nodeDb!=null)
				{
					if (!nodeDb.IsEmpty)
					{
						XmlElement xmlTemp = (XmlElement)nodeDb.SelectSingleNode(strElement);
						int counterDb = nodeDb.SelectNodes("*").Count;
						int i = 0;
						if(xmlTemp!=null)
						{
							// The loop walks siblings from the first match and stops at the first
							// one whose name equals strElement. The child count caps the number of
							// steps.
							while(i<counterDb)
							{
								if (xmlTemp.Name.CompareTo(strElement) == 0)
								{
									strValue = xmlTemp.GetAttribute(strKey);
									bRet = true;
									i=counterDb;
								}
								else
								{
									xmlTemp = (XmlElement)xmlTemp.NextSibling;
									if(xmlTemp!=null)
										i++;
									else
										i=counterDb;
								}
							}
						}
						else
						{
							m_strLastError = "Element " + strElement + " nicht vorhanden."; 
						}
					}
					else
					{
						m_strLastError = "Keine Parameter vorhanden.";
					}
				}
				else
				{
					m_strLastError = "Node nicht vorhanden";
				}
			}
			catch (XmlException nodeException)
			{
				m_strLastError = nodeException.Message;
			}
				
			return bRet;
		}
		public bool getXmlDataAnlage(string strNode, string strElement, ref SortedList slName, ref SortedList slDatei)
		{	
			bool bRet=false;
			
			try
			{
				string strName, strAnzeigen, strDatei;
				int intNr = 0;
				
				XmlNodeList nodesDaten = m_Root.SelectNodes(strElement);
				
				// The search is relative to the root. An empty result only sets LastError and
				// returns false.
				if(nodesDaten.Count>0)
				{
					foreach (XmlElement xmlDaten in nodesDaten)
					{
						strAnzeigen  = xmlDaten.GetAttribute("anzeigen");
						strName  = xmlDaten.GetAttribute("name");
						strDatei = xmlDaten.GetAttribute("datei");
						if(strAnzeigen != null && strName != null && strDatei != null)
						{
							// Only entries with anzeigen equal to "1" are taken. Keys run 0, 1, 2,
							// and so on, so both lists line up by key.
							if(strAnzeigen  == "1" )
							{
								// The lists should start empty. An existing key makes Add throw
								// ArgumentException, which this method does not catch.
								slName.Add (intNr, strName);
								slDatei.Add(intNr, strDatei);
								intNr++;
								// True means at least one enabled entry was added.
								bRet = true;
							}
						}
						strAnzeigen  = null;
						strName = null;
						strDatei= null;
					}
					
				}
				else
				{
					m_strLastError = "Keine Eintragungen vorhanden";
				}
			}
			catch (XmlException nodeException)
			{
				m_strLastError = nodeException.Message;
			}
				
			return bRet;
		}

		#endregion
		#region Private-Methoden
		private string replaceString(string str, string strOld)
		{
			string temp = "";
			// The mapping works in both directions, between " " and "_SPACE_". Any other strOld is
			// replaced by an empty string.
			switch(strOld)
			{
				case " ":
					temp = "_SPACE_";
					break;
				case "_SPACE_":
					temp = " ";
					break;
			}
			return str.Replace(strOld, temp);
		}
		#endregion
		#region getter und setter 
		/// <summary>
		/// Zählt die Anzahl der Elemente, die dem Knoten zugeordnet sind, der mit strElement übergeben wird.
		/// </summary>
		public int getElementCount(string strElement)
		{
			// This throws NullReferenceException when strElement matches no node.
			XmlElement node = (XmlElement)m_Root.SelectSingleNode(strElement);
			int counter = node.SelectNodes("*").Count;
			return counter;
		}

		/// <summary>
		/// Zählt die Anzahl der Attribute zum übergebenen Element
		/// </summary>
		public int getAttributCount(string strNode, string strElement)
		{
			return m_Root.SelectSingleNode(strNode).SelectSingleNode(strElement).Attributes.Count;
		} 	

		/// <summary>
		/// Zählt die Kinder, die der Wurzel zugeordnet sind
		/// </summary>
		public int getRootCount()
		{
			return m_Root.SelectNodes("*").Count;
		} 
		#endregion		
		#region ReadOnly Properties
		/// <summary>
		/// Ermöglicht den Zugriff auf die letzte Fehlermeldung
		/// </summary>
		public string LastError
		{ 
			get
			{ 
				return m_strLastError;
			} 
		}		
		#endregion
	}
}
