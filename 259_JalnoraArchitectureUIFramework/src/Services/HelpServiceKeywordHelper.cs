namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Help service keyword helpers.
	/// </summary>
    public static class HelpServiceKeywordHelper
    {
		/// <summary>
		/// Object filter.
		/// </summary>
		public const string ObjectFilter = "object";

		/// <summary>
		/// Part filter.
		/// </summary>
		public const string PartFilter = "part";

		/// <summary>
		/// Object part filter.
		/// </summary>
		public const string ObjectPartFilter = "object:part";

		/// <summary>
		/// Typeregister filter.
		/// </summary>
		public const string TypeFilter = "type";

		/// <summary>
		/// Typeregister description filter.
		/// </summary>
		public const string TypeDescriptionFilter = "typedesc";

		/// <summary>
		/// Command filter.
		/// </summary>
		public const string CommandFilter = "command";

		/// <summary>
		/// Toolwindow filter.
		/// </summary>
		public const string ToolwindowFilter = "toolwindow";

		/// <summary>
		/// Property filter.
		/// </summary>
		public const string PropertyFilter = "property";

		/// <summary>
		/// Gets object keyword to pass to IHelpService
		/// </summary>
		/// <param name="name">The name of the object</param>
		/// <returns>Object filter + object name</returns>
		public static string GetObjectKeyword(string name)
        {
            // Example: "Customer" gives "object.Customer".
            return GetKeyword(HelpServiceKeywordHelper.ObjectFilter, name);
        }

		/// <summary>
		/// Gets object part keyword to pass to IHelpService
		/// </summary>
		/// <param name="name">The name of the object</param>
		/// <param name="partName">The name of the object part</param>
		/// <returns>Object Part filter + object name + part name</returns>
		public static string GetObjectPartKeyword(string name, string partName)
        {
            // Example: ("Customer", "Rules") gives "object:part.Customer:Rules".
            return GetObjectPartKeyword(GetObjectPartFormat(name, partName));
        }
       
		/// <summary>
		/// Gets object part keyword to pass to IHelpService
		/// </summary>
		/// <param name="fullName">The full name of the object part</param>
		/// <returns>Object Part filter + object name + part name</returns>
		public static string GetObjectPartKeyword(string fullName)
        {
            return GetKeyword(HelpServiceKeywordHelper.ObjectPartFilter, fullName);
        }

		/// <summary>
		/// Gets part keyword to pass to IHelpService
		/// </summary>
		/// <param name="name">The name of the part</param>
		/// <returns>Part filter + part name</returns>
		public static string GetPartKeyword(string name)
        {
            return GetKeyword(HelpServiceKeywordHelper.PartFilter, name);
        }

		/// <summary>
		/// Gets type keyword to pass to IHelpService
		/// </summary>
		/// <param name="name">The name of the type</param>
		/// <returns>Type filter + type name</returns>
		public static string GetTypeKeyword(string name)
        {
            return GetKeyword(HelpServiceKeywordHelper.TypeFilter, name);
        }

		/// <summary>
		/// Gets typedescription keyword to pass to IHelpService
		/// </summary>
		/// <param name="name">The name of the type</param>
		/// <returns>Type filter + type name</returns>
		public static string GetTypeDescriptionKeyword(string name)
        {
            // Uses the "typedesc" prefix, so for the same name this differs from GetTypeKeyword
            // ("typedesc.X" against "type.X").
            return GetKeyword(HelpServiceKeywordHelper.TypeDescriptionFilter, name);
        }

		/// <summary>
		/// Gets toolwindow keyword to pass to IHelpService
		/// </summary>
		/// <param name="name">The name of the toolwindow</param>
		/// <returns>Toolwindow filter + toolwindow name</returns>
		public static string GetToolwindowKeyword(string name)
        {
            return GetKeyword(HelpServiceKeywordHelper.ToolwindowFilter, name);
        }

		/// <summary>
		/// Gets property keyword to pass to IHelpService
		/// </summary>
		/// <param name="name">The name of the property</param>
		/// <returns>Property filter + type name </returns>
		public static string GetPropertyKeyword(string name)
        {
            return GetKeyword(HelpServiceKeywordHelper.PropertyFilter, name);
        }

		/// <summary>
		/// Gets property keyword to pass to IHelpService
		/// </summary>
		/// <param name="id">The id of the property</param>
		/// <param name="name">The name of the property</param>
		/// <returns>Property filter + type name </returns>
		public static string GetPropertyKeyword(string id, string name)
        {
            // Example: ("12", "Name") gives "property.12_Name".
            return HelpServiceKeywordHelper.GetPropertyKeyword(id + "_" + name);
        }

		/// <summary>
		/// Gets keyword to pass to IHelpService
		/// </summary>
		/// <param name="filter">The filter</param>
		/// <param name="name">The name</param>
		/// <returns>filter + name </returns>
		public static string GetKeyword(string filter, string name)
        {
            // Every keyword is "filter.name". Names are joined as given with no escaping, so a
            // name holding '.' or ':' is not split out again. A null name concatenates as empty,
            // giving "object.". Changing the separator changes every keyword these helpers
            // produce.
            return filter + "." + name;
        }

		/// <summary>
		/// Gets object part keywork format
		/// </summary>
		/// <param name="name">The name of the object</param>
		/// <param name="partName">The name of the object part</param>
		/// <returns></returns>
		public static string GetObjectPartFormat(string name, string partName)
        {
            // The ':' joins object and part inside the name; the '.' from GetKeyword still
            // separates the filter.
            return name + ":" + partName;
        }
    }
}
