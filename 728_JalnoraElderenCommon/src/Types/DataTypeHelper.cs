using System;
using System.Linq;

using Jalnora.Common.Language.Resources;
using Jalnora.Common.Language;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.Elderen.Common.Types
{
	public class DataTypeHelper
	{
		internal const char CATEGORY_TYPE_SEPARATOR = ':';
		internal const char MODULE_TYPE_SEPARATOR = ',';

		/// <summary>
		/// Get the name of the object to set in the controls
		/// </summary>
		public static string GetTypeText(Module module, string name)
		{
			if (module == null || module.IsRoot)
			{
				return GetTypeText(string.Empty, name);
			}
			else
			{
				return GetTypeText(new QualifiedName(module, name));
			}
		}

		public static string GetTypeText(QualifiedName name)
		{
			return GetTypeText(name.ModuleName, name.ObjectName);
		}

		/// <summary>
		/// Get the name of the object to set in the controls
		/// </summary>
		public static string GetTypeText(string modulePath, string name)
		{
			if (String.IsNullOrEmpty(modulePath))
				return name;

			// Formats as "name, module". The separator is followed by a space, which
			// GetNameFromText trims from the module path.
			return string.Format("{0}{2} {1}", name, modulePath, MODULE_TYPE_SEPARATOR);
		}
		/// <summary>
		/// Get the name of the object to set in the controls
		/// </summary>
		public static string GetTypeText(string categoryName, QualifiedName name)
		{
			return GetTypeText(categoryName, name.ModuleName, name.ObjectName);
		}

		/// <summary>
		/// Get the name of the object to set in the controls
		/// </summary>
		public static string GetTypeText(string categoryName, string modulePath, string name)
		{
			if (String.IsNullOrEmpty(categoryName))
				return GetTypeText(modulePath, name);

			// Gives "category:name, module". Parsing splits at the first colon, so the category
			// name must not contain a colon.
			return string.Format("{0}{1}{2}", categoryName, CATEGORY_TYPE_SEPARATOR, GetTypeText(modulePath, name));
		}

		/// <summary>
		/// Get Name and Path from the text
		/// </summary>
		public static void GetNameFromText(string text, out string modulePath, out string name)
		{
			modulePath = null;
			name = text;

			// Splits at the first comma. "Name, Mod" gives name "Name" and module "Mod" after
			// trimming. The name keeps any surrounding spaces, since the final trim applies to the
			// local text only.
			int separatorIndexOf = text.IndexOf(MODULE_TYPE_SEPARATOR);    
			if (separatorIndexOf >= 0)
			{
				modulePath = text.Substring(separatorIndexOf + 1);
				name = text.Substring(0, separatorIndexOf);
			}

			if (!String.IsNullOrEmpty(modulePath))
				modulePath = modulePath.Trim();

			if (!String.IsNullOrEmpty(text))
				text = text.Trim();
		}
		
		/// <summary>
		/// Get Name and Path from the text
		/// </summary>
		public static void GetNameFromText(string text, out string categoryName, out string modulePath, out string name)
		{
			// Text with no colon has a null category. A colon anywhere, even after the comma, is
			// taken as the category separator.
			int separatorIndexOf = text.IndexOf(CATEGORY_TYPE_SEPARATOR);

			if (separatorIndexOf < 0)
			{
				categoryName = null;
			}
			else
			{
				categoryName = text.Substring(0, separatorIndexOf);
				text = text.Substring(separatorIndexOf + 1);
			}

			GetNameFromText(text, out modulePath, out name);
		}

		public static QualifiedName GetNameFromText(string description)
		{
			string modulePath, name;
			GetNameFromText(description, out modulePath, out name);
			return new QualifiedName(modulePath, name);
		}
	}
}
