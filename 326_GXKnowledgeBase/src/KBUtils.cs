/*
 * Static helpers for resolving the current user name and validating object names. They also map
 * version strings and numbers onto a few normalized version codes and display names, and load XML
 * distribution files. How a file is decoded depends on the system code page.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;


namespace GXKnowledgeBase
{
	public sealed class KBUtils
	{
		private const int k_Version_None = 0;
		private const int k_Version_8 = 8000;
		private const int k_Version_9 = 8500;

		private const string k_Name_Version_8 = "GeneXus 8.0";
		private const string k_Name_Version_9 = "GeneXus 9.0";
		private const string k_Name_Version_Unknown = "GeneXus (unknown version)";

		private KBUtils()
		{

		}

		/// <summary>
		/// Prefers the GXUSER environment variable and falls back to the logged-on user name. The
		/// result is trimmed and cut to eight characters, so " abcdefghij " becomes "abcdefgh".
		/// </summary>
		public static string GetUserName()
		{
			String UserName = System.Environment.GetEnvironmentVariable("GXUSER");
			if ((UserName == null) || (UserName == string.Empty))
			{
				UserName = System.Environment.UserName;
			}
			string retVal = UserName.Trim();
			if (retVal.Length > 8)
				retVal = retVal.Substring(0,8).Trim();
			return retVal;
		}

		public static bool IsLegalObjectName(string objName)
		{
			if(objName == string.Empty)
				return false;
			// Only a letter may come first, and after that ASCII letters, digits or underscores,
			// so "Cust_01" passes while "1Cust" and "Cust-01" fail.
			if (!IsLegalObjectFirstChar(objName[0]))
				return false;

			foreach (char ch in objName)
			{
				if(!IsLegalObjectChar(ch))
					return false;
			}

			return true;
		}

		private static bool IsLegalObjectChar(char ch)
		{
			return ((ch >= 'A' && ch <= 'Z')
				||  (ch >= 'a' && ch <= 'z')
				||  (ch >= '0' && ch <= '9')
				||  ch == '_');
		}

		private static bool IsLegalObjectFirstChar(char ch)
		{
			return ((ch >= 'A' && ch <= 'Z')
				||  (ch >= 'a' && ch <= 'z'));
		}

		public static bool IsVersionYi()
		{
			return (KnowledgeBase.KB.IsOpen  && KnowledgeBase.KB.Version.Id >= 5);
		}

		public static int NormalizeGXVersion(string gxVersion)
		{
			// Empty input, or text containing "none" in any case, gives k_Version_None.
			if (gxVersion == "" || gxVersion.ToLower().IndexOf("none") != -1)
				return k_Version_None;

			//Primero se fija si es el valor de la clase o un numero por ejemplo "8210" o 8500"
			try
			{
				// Numeric input is bucketed: 8210 gives k_Version_8, 8500 through 9000 give
				// k_Version_9, and bare 8 or 9 map the same way. Other numbers fall through to the
				// substring checks.
				int version = Int32.Parse(gxVersion);
				if (version >= k_Version_8 && version < k_Version_9)
					return k_Version_8;
				if (version >= k_Version_9 && version <= 9000)
					return k_Version_9;
				if (version == 8)
					return k_Version_8;
				if (version == 9)
					return k_Version_9;
			}
			catch (FormatException){}

			//Sino, evalua el nombre largo (valor de la constante) de la version
			if (gxVersion.IndexOf("8.") != -1 || gxVersion.IndexOf("Olimar") != -1)
				return k_Version_8;
			else if (gxVersion.IndexOf("9.") != -1 || gxVersion.IndexOf("Yi") != -1)
				return k_Version_9;

			return k_Version_None;
		}

		public static string GXVersionName(int gxVersion) 
		{
			// Goes back through NormalizeGXVersion so raw values such as 8210 still find a name. 0
			// or an unmatched number gives the unknown-version name.
			gxVersion = NormalizeGXVersion(gxVersion.ToString());
			
			switch (gxVersion)
			{
				case k_Version_None: return k_Name_Version_Unknown;
				case k_Version_8:    return k_Name_Version_8;
				case k_Version_9:    return k_Name_Version_9;
			}

			return k_Name_Version_Unknown;
		}

		public static System.Xml.XmlDocument LoadDistributionFile(string filename)
		{		
			XmlDocument doc = new XmlDocument();
			// With no resolver set, external references in the document are not fetched.
			doc.XmlResolver = null;

			if (IsAsianCharacterSet())
			{
				// For these code pages the file is decoded with the system default encoding,
				// ignoring byte order marks. Otherwise XmlDocument picks the encoding from the
				// file itself.
				using (StreamReader sr = new StreamReader(filename, Encoding.Default, false))
				{
					using (XmlTextReader R = new XmlTextReader(sr))
					{
						R.XmlResolver = null;
						doc.Load(R);
						R.Close();
					}
				}
			}
			else
			{
				doc.Load(filename);
			}

			return doc;
		}

		internal static bool IsAsianCharacterSet()
		{
			int codePage = Encoding.Default.WindowsCodePage;

			switch (codePage)
			{
				case 932:	//Japanese
				case 936:	//PRC
				case 950:	//Taiwan
					return true;
			}

			return false;
		}
	}
}
