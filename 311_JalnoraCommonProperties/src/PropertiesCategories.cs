using System;

namespace Jalnora.Common.Properties
{
	public class PropertiesCategories
	{
		public PropertiesCategories()
		{
		}

		//Categorias que viajan en las propiedades.		
		public static string CATEGORIES_FLAG_NAME = "Categories"; 

		public static string Web = "Web";
		public static string Win = "Win";
		public static string Advanced = "Advanced";
		public static string Deprecated = "Deprecated";
		public static string Compatibility = "Compatibility";
		public static string Reports = "Reports";

		public static string Output = "Output";

		// Categoría para propiedades referidas a la interfaz de usuario de las aplicaciones.
		public static string UserInterface = "UserInterface";

		/// <summary>
		/// Marked obsolete with the error flag set, so any use of this field fails to compile.
		/// </summary>
		[Obsolete("GeneXus for SAP is deprecated", true)]
		public static string NOSAP = "NOSAP";
	}
}
