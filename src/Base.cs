/*
 * Holds the settings and comparison helpers for a folder comparison tool. CompareUISettings keeps
 * user preferences (double-click actions, which checks to run, result colours), resets them to
 * defaults, copies them, and saves and loads them as an XML file where each setting is an element
 * wrapping a "value" child. CompareFileInfo and CompareFolderInfo each pair two entries, decide
 * whether they match under those settings, and map a CompareResultType to a display colour. Folder
 * comparison hands off to CompareUtility.Compare2Folder when subfolder comparison is on.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace FolderCompare
{
	public class CONST_DATA
	{
		public CONST_DATA()
		{
		}

		/// <summary>
		/// These keys are the XML element names used by SaveToFile and LoadFile, so renaming one
		/// means older files no longer supply that value and the current value is kept.
		/// </summary>
		public const string sFigureOutFolderSize = "FigureOutFolderSize";
		public const string sCompareSubFolders = "CompareSubFolders";
		public const string sCareFileModifiedDate = "CareFileModifiedDate";
		public const string sCareFolderModifiedDate = "CareFolderModifiedDate";
		public const string sColor4Same = "Color4Same";
		public const string sColor4Diff = "Color4Diff";
		public const string sColor4NotCompared = "Color4NotCompared";
		public const string sColor4Empty = "Color4Empty";
		public const string sDbClickOnIcon = "DbClickOnFileIcon";
		public const string sDbClickOnRow = "DbClickOnFileRow";

		/// <summary>
		/// ResetAll takes index 0 of each array as the default, so the order sets the defaults:
		/// opening on an icon double-click and showing properties on a row double-click.
		/// </summary>
		public static string [] arDbClickIcon = {"Open", "Show Properties"};
		public static string [] arDbClickRow = {"Show Properties", "Open"};

		public const string S_FILE_USERINFO = "WIN_SYS_UI.fid";
		public const string S_FILE_INSTALLDATE = "WIN_SYS_ID.fid";
		public const string S_FILE_REGKEY = "WIN_SYS_LK.fid";
		
	}


	public class StringHelper
	{
		public static void Swap2String(ref string s1, ref string s2)
		{
			string sTmp = s1;
			s1 = s2;
			s2 = sTmp;
		}

	}


	public class CompareUISettings
	{
		/// <summary>
		/// ResetAll sets both double-click strings, which have no field initializer, so they are
		/// filled before first use.
		/// </summary>
		public CompareUISettings()
		{
			ResetAll();
		}

		public string sDbClickIcon;
		public string sDbClickRow;

		public bool bFigureFolderSize = false;
		public bool bCompareSubFolders = false;
		public bool bCareFileModifiedDate = true;
		public bool bCareFolderModifiedDate = false;

		public Color color4Same = Color.LightGreen;
		public Color color4Diff = Color.OrangeRed;
		public Color color4NotCompared = Color.Goldenrod;
		public Color color4Empty = Color.White;

		public void ResetAll()
		{
			sDbClickIcon = CONST_DATA.arDbClickIcon[0];
			sDbClickRow = CONST_DATA.arDbClickRow[0];

			bFigureFolderSize = false;
			bCompareSubFolders = false;
			bCareFileModifiedDate = true;
			bCareFolderModifiedDate = false;

			color4Same = Color.LightGreen;
			color4Diff = Color.OrangeRed;
			color4NotCompared = Color.Goldenrod;
			color4Empty = Color.White;
		}

		/// <summary>
		/// Copies field by field; Color is a struct and strings are immutable, so the copy shares
		/// nothing that can change. A new setting must also be added to ResetAll, copyfrom,
		/// SaveToFile and LoadFile.
		/// </summary>
		public void copyfrom(CompareUISettings s)
		{
			this.sDbClickIcon = s.sDbClickIcon;
			this.sDbClickRow = s.sDbClickRow;
			this.bFigureFolderSize = s.bFigureFolderSize;
			this.bCompareSubFolders = s.bCompareSubFolders;
			this.bCareFileModifiedDate = s.bCareFileModifiedDate;
			this.bCareFolderModifiedDate = s.bCareFolderModifiedDate;
			this.color4Same = s.color4Same;
			this.color4Diff = s.color4Diff;
			this.color4NotCompared = s.color4NotCompared;
			this.color4Empty = s.color4Empty;
		}

		/// <summary>
		/// Returns false and writes the exception message to Trace on any failure, true once the
		/// document is written and closed.
		/// </summary>
		public bool SaveToFile(string sFullFileName)
		{
			try
			{
				// Save to XML file
				XmlTextWriter xtw
					= new XmlTextWriter(sFullFileName, System.Text.Encoding.UTF8);
				xtw.Formatting = Formatting.Indented;
				xtw.Indentation = 6;
				xtw.WriteStartDocument();
				// LoadFile reads child elements of whatever root it finds, so this root name is
				// not checked on load.
				xtw.WriteStartElement("FolderCompareSetttings");	//Root

				SaveXMLElement(xtw, CONST_DATA.sFigureOutFolderSize, this.bFigureFolderSize.ToString() );
				SaveXMLElement(xtw, CONST_DATA.sCompareSubFolders, this.bCompareSubFolders.ToString() );
				SaveXMLElement(xtw, CONST_DATA.sCareFileModifiedDate, this.bCareFileModifiedDate.ToString() );
				SaveXMLElement(xtw, CONST_DATA.sCareFolderModifiedDate, this.bCareFolderModifiedDate.ToString() );
				// Colours are stored as signed 32-bit ARGB integers, for example Color.White
				// becomes -1 (0xFFFFFFFF), and LoadFile turns them back with Color.FromArgb.
				SaveXMLElement(xtw, CONST_DATA.sColor4Same, this.color4Same.ToArgb().ToString() );
				SaveXMLElement(xtw, CONST_DATA.sColor4Diff, this.color4Diff.ToArgb().ToString() );
				SaveXMLElement(xtw, CONST_DATA.sColor4NotCompared, this.color4NotCompared.ToArgb().ToString() );
				SaveXMLElement(xtw, CONST_DATA.sColor4Empty, this.color4Empty.ToArgb().ToString() );
				SaveXMLElement(xtw, CONST_DATA.sDbClickOnIcon, this.sDbClickIcon );
				SaveXMLElement(xtw, CONST_DATA.sDbClickOnRow, this.sDbClickRow );

				xtw.WriteEndElement();	//Root
				xtw.WriteEndDocument();	// End
				xtw.Flush();
				xtw.Close();
			}
			catch (System.Exception e)
			{
				Trace.WriteLine(e.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns false without changing anything if the file cannot be opened. Elements that are
		/// absent keep their current values. If a value fails to parse, fields read before it stay
		/// updated and the method returns false.
		/// </summary>
		public bool LoadFile(string sFullFileName)
		{
			try
			{
				System.Xml.XmlDocument xd = new XmlDocument();
				// With no resolver, external resources such as DTDs are not fetched while parsing.
				xd.XmlResolver = null;

				FileStream fs = null;
				try
				{
					// FileShare.None keeps other processes from opening the file while it is read.
					fs = new FileStream(sFullFileName, FileMode.Open, FileAccess.Read, FileShare.None);
				}
				catch
				{
					return false;
				}

				Encoding enc = Encoding.UTF8;
				StreamReader sr = new StreamReader(fs, enc);
				string s = sr.ReadToEnd();
				
				sr.Close();
				fs.Close();
				// Malformed XML throws here and the outer catch returns false.
				xd.LoadXml(s);

				XmlElement root;
				try
				{
					// A bare name matches only a direct child of the root. InnerText joins the
					// text of descendants, so
					// <CompareSubFolders><value>True</value></CompareSubFolders> yields "True".
					// Convert.ToBoolean accepts "True" or "False" in any case, and other text
					// throws.
					root = (XmlElement)xd.DocumentElement.SelectSingleNode(CONST_DATA.sFigureOutFolderSize);
					if (root!=null)
					{
						this.bFigureFolderSize = Convert.ToBoolean(root.InnerText);
					}

					root = (XmlElement)xd.DocumentElement.SelectSingleNode(CONST_DATA.sCompareSubFolders);
					if (root!=null)
					{
						this.bCompareSubFolders = Convert.ToBoolean(root.InnerText);
					}

					root = (XmlElement)xd.DocumentElement.SelectSingleNode(CONST_DATA.sCareFileModifiedDate);
					if (root!=null)
					{
						this.bCareFileModifiedDate = Convert.ToBoolean(root.InnerText);
					}

					root = (XmlElement)xd.DocumentElement.SelectSingleNode(CONST_DATA.sCareFolderModifiedDate);
					if (root!=null)
					{
						this.bCareFolderModifiedDate = Convert.ToBoolean(root.InnerText);
					}

					root = (XmlElement)xd.DocumentElement.SelectSingleNode(CONST_DATA.sColor4Same);
					if (root!=null)
					{
						this.color4Same = Color.FromArgb(Convert.ToInt32(root.InnerText));
					}

					root = (XmlElement)xd.DocumentElement.SelectSingleNode(CONST_DATA.sColor4Diff);
					if (root!=null)
					{
						this.color4Diff = Color.FromArgb(Convert.ToInt32(root.InnerText));
					}

					root = (XmlElement)xd.DocumentElement.SelectSingleNode(CONST_DATA.sColor4NotCompared);
					if (root!=null)
					{
						this.color4NotCompared = Color.FromArgb(Convert.ToInt32(root.InnerText));
					}

					root = (XmlElement)xd.DocumentElement.SelectSingleNode(CONST_DATA.sColor4Empty);
					if (root!=null)
					{
						this.color4Empty = Color.FromArgb(Convert.ToInt32(root.InnerText));
					}

					root = (XmlElement)xd.DocumentElement.SelectSingleNode(CONST_DATA.sDbClickOnIcon);
					if (root!=null)
					{
						this.sDbClickIcon = root.InnerText;
					}

					root = (XmlElement)xd.DocumentElement.SelectSingleNode(CONST_DATA.sDbClickOnRow);
					if (root!=null)
					{
						this.sDbClickRow = root.InnerText;
					}
				}
				catch (System.Exception e)
				{
					Trace.WriteLine(e.Message);
					return false;
				}
			}
			catch (System.Exception e)
			{
				Trace.WriteLine(e.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes &lt;name&gt;&lt;value&gt;value&lt;/value&gt;&lt;/name&gt;, the shape LoadFile
		/// reads through InnerText.
		/// </summary>
		private void SaveXMLElement(XmlTextWriter xtw, string name, string value)
		{
			xtw.WriteStartElement(name);
			xtw.WriteElementString("value", value);
			xtw.WriteEndElement();
		}
	}


	public class CompareFileInfo
	{
		public FileInfo fi1;
		public FileInfo fi2;

		public CompareFileInfo(FileInfo _fi1, FileInfo _fi2)
		{
			fi1 = _fi1;
			fi2 = _fi2;
		}
		/// <summary>
		/// Compares only presence, length and, if asked, last write time; contents are never read.
		/// Two 1024-byte files with different dates give SAME when bCareModifiedDate is false.
		/// </summary>
		public CompareResultType IsSame(bool bCareModifiedDate)
		{
			if (fi1 == null || fi2 == null) return CompareResultType.NOTSAME;
			if (fi1.Length != fi2.Length) return CompareResultType.NOTSAME;
			if (bCareModifiedDate) 
			{
				if (fi1.LastWriteTime != fi2.LastWriteTime) return CompareResultType.NOTSAME;
			}
			return CompareResultType.SAME;
		}
		public Color GetColor(CompareResultType compRes
			, CompareUISettings settings)
		{
			// Any enum value not listed below keeps the empty colour.
			Color res = settings.color4Empty;	// Skip this
			switch(compRes)
			{
				// For files, UNKNOWN is shown in the difference colour.
				case CompareResultType.UNKNOWN:
					res = settings.color4Diff;
					break;
				case CompareResultType.SAME:
					res = settings.color4Same;
					break;
				case CompareResultType.NOTSAME:
					res = settings.color4Diff;
					break;
			}

			return res;
		}
	}

	public class CompareFolderInfo
	{
		public DirectoryInfo di1;
		public DirectoryInfo di2;

		public CompareFolderInfo(DirectoryInfo _di1, DirectoryInfo _di2)
		{
			di1 = _di1;
			di2 = _di2;
		}
		/// <summary>
		/// Both folders must exist, and the date check uses the flag passed in rather than a
		/// setting. Without subfolder comparison, two folders with matching dates are SAME without
		/// looking inside. With it, the result comes from Compare2Folder on their full paths.
		/// </summary>
		public CompareResultType IsSame(bool bCareModifiedDate
			, CompareUISettings settings)
		{
			if (di1 == null || di2 == null) return CompareResultType.NOTSAME;
			if (bCareModifiedDate) 
			{
				if (di1.LastWriteTime != di2.LastWriteTime) return CompareResultType.NOTSAME;
			}
			
			CompareResultType res = CompareResultType.SAME;
			if (settings.bCompareSubFolders)
			{
				res = CompareUtility.Compare2Folder(di1.FullName
					, di2.FullName
					, settings);
			}
			return res;
		}
		public Color GetColor(CompareResultType compRes
			, CompareUISettings settings)
		{
			Color res = settings.color4Empty;	// Skip this
			switch(compRes)
			{
				// For folders, UNKNOWN uses the not-compared colour, unlike files, which use the
				// difference colour.
				case CompareResultType.UNKNOWN:
					res = settings.color4NotCompared;
					break;
				case CompareResultType.SAME:
					res = settings.color4Same;
					break;
				case CompareResultType.NOTSAME:
					res = settings.color4Diff;
					break;
			}
			return res;
		}
	}
}
