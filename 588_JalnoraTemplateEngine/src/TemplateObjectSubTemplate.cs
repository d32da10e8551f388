/*
 * Describes one sub-template reference: its name, file, resolved path, source line, whether
 * properties are merged, and name/value properties parsed from attribute text. AddProperty splits
 * the text on '=' and, for each piece, takes the last word as a name and the quoted text of the
 * next piece as its value. It tracks where the previous value ended so that names are not read
 * from inside quotes. Properties are unique by name, and a word "Indent" also sets the Indent
 * flag.
 */
using System;
using System.Collections;

namespace Jalnora.TemplateEngine
{
	public class TemplateObjectSubTemplate
	{
		ArrayList properties;
		string name;
		string file;
        string m_FullPath;
		bool indent;
		int m_Line;
		/// <summary>
		/// True by default, so properties are merged unless the directive turns this off.
		/// </summary>
		bool useProperties = true;

		public TemplateObjectSubTemplate()
		{
			properties = new ArrayList();
		}

		public TemplateObjectSubTemplate(string name, string file, bool useProperties)
		{
			this.name = name;
			this.file = file;
			this.useProperties = useProperties;
			properties = new ArrayList();
		}

		public virtual string Name
		{
			get{return name;}
			set{name = value;}
		}
		public virtual string File
		{
			get{return file;}
			set{file = value;}
		}
		public virtual string FullPath
		{
			get{return m_FullPath;}
			set{m_FullPath = value;}
		}
		public virtual bool UseProperties
		{
			get{return useProperties;}
			set{useProperties = value;}
		}
		public virtual bool Indent
		{
			get{return indent;}
			set{indent = value;}
		}
		public virtual ArrayList Properties
		{
			get{return properties;}
        }

		public virtual int Line
		{
			get{return m_Line;}
			set{m_Line = value;}
		}

		public void AddProperty(string propertyString)
		{
			// For A='1' B='2' the pieces are "A", "'1' B" and "'2'": piece 0 gives name A and
			// value 1 and sets lastValuePosition to 3; piece 1, read from index 3, gives name B
			// and value 2; piece 2 yields no name.
			string[] propertiesAtTheSameLevel = propertyString.Split('=');
			int countProp = 0;
			int textLength = 0;
            int lastValuePosition = 0;
			foreach (string propertyItem in propertiesAtTheSameLevel)
			{
				string propName ="";
				string propValue="";

				if(propertyItem.Trim().Length > 0)
					propName = FindPropertyName(propertyItem, lastValuePosition);

                textLength += propertyItem.Length;
				// The value for a name in piece n lies in piece n+1, so the last piece can only
				// end a value.
				if(propertiesAtTheSameLevel.Length > countProp + 1)
					propValue = FindPropertyValue(propertiesAtTheSameLevel[countProp+1], textLength, ref lastValuePosition);

				if(propName.Length > 0 && propValue.Length > 0)
				{
					TemplateObjectSubProperty newProp = new TemplateObjectSubProperty();						
					newProp.Name = propName;
					newProp.ObjectValue = propValue;

					// Only the first property with a given name is kept.
					if(!Find(newProp.Name, properties))
						properties.Add(newProp);
				}
				countProp ++;
			}
		}

		private string FindPropertyName(string text, int lastValuePosition)
		{
            // lastValuePosition marks the end of the previous value within this same piece; if the
            // piece is not longer than that, there is no name.
            if (text.Length > lastValuePosition)
            {
                text = text.Substring(lastValuePosition);
                string[] texts = text.Split(' ', '\n', '\r', '\t');
                string returnText = "";
                foreach (string item in texts)
                {
                    if (item.Trim().Length > 0)
                    {
                        returnText = item.Trim();
                        // Any word equal to "Indent" in the scanned text sets the flag, even if a
                        // later word becomes the returned name.
                        if (returnText == "Indent")
                            indent = true;
                    }
                }
                return returnText;
            }
            return "";
        }

		private string FindPropertyValue(string text, int position, ref int lastValuePosition)
		{
			string returnText="";

			// A single quote is tried first, then a straight double quote, then a right curly
			// quote; the first kind that occurs in the piece decides the value.
			returnText = FindPropertyValueByChar(text, position, ref lastValuePosition, "'");
			if(returnText != "")
				return returnText;

			returnText = FindPropertyValueByChar(text, position, ref lastValuePosition, "\"");
			if(returnText != "")
				return returnText;

			returnText = FindPropertyValueByChar(text, position, ref lastValuePosition, "”");
			if(returnText != "")
				return returnText;

			return returnText;
		}

		private string FindPropertyValueByChar(string text, int position, ref int lastValuePosition, string valueChar)
		{
			int propValStart = text.IndexOf(valueChar);
			if(propValStart != -1)
			{
				// The value runs from the first to the last occurrence of the quote, so inner
				// quotes of that kind stay in the value; the index after the closing quote is
				// saved so the next name search skips the value.
				int propValEnd = text.LastIndexOf(valueChar);
				if(text.Length > propValStart+1 && text.Length > propValEnd)
				{
					lastValuePosition = propValEnd + 1;
					return text.Substring(propValStart+1, propValEnd - propValStart - 1);
				}			
			}
			return "";
		}

		private bool Find(string name, ArrayList myProperties)
		{
			foreach(TemplateObjectSubProperty item in myProperties)
			{
				if(item.Name == name)
					return true;
			}

			return false;
		}
	}
}
