/*
 * Gives each tool window a fixed identifier, both as a string constant and as a Guid built from
 * that constant, so code that needs a compile-time value (such as an attribute argument) and code
 * that compares Guids at run time share one value. Entries marked obsolete stay reachable under
 * their old names. Those marked with the error flag make any use fail to compile, while the others
 * only warn.
 */
using System;

namespace Jalnora.Architecture.UI.Framework.Core
{
	public class ToolWindowsGuid
	{
		#region Standard EldeRen Tools
		//Standard Tools
		public const string FolderViewID = "77336751-475B-442f-9DEF-579587040B22";
		/// <summary>
		/// Parsed once during type initialization from the constant above, so the string and the
		/// Guid must stay in step if either is edited.
		/// </summary>
		public static Guid FolderView = new Guid(FolderViewID);

		public const string PropertiesViewID = "7E0FB868-46C7-43e8-B1C4-60E0DA2BF08A";
		public static Guid PropertiesView = new Guid(PropertiesViewID);

		public const string OutlinerID = "B4AB474C-A325-48EA-931D-9ED8BB951C54";
		public static Guid Outliner = new Guid(OutlinerID);

		public const string OutputID = "59CE53BC-F419-402b-AC09-AC275ED21AB9";
		public static Guid Output = new Guid(OutputID);

		public const string ToolboxID = "0D2C8916-ACD8-4b4b-8385-9ECEB94DB8F0";
		public static Guid Toolbox = new Guid(ToolboxID);

		public const string ErrorListID = "FA491432-0435-4213-A444-A251AB7BC1E8";
		public static Guid ErrorList = new Guid(ErrorListID);

		public const string HelpSearchID = "D77ED0D0-D60C-42c7-B422-D11304A0DE92";
		public static Guid HelpSearch = new Guid(HelpSearchID);

		public const string SearchID = "FF415C06-9A31-4626-A247-CFD5860D213E";
		public static Guid Search = new Guid(SearchID);

		public const string CategoryViewID = "77257775-EF4E-4e7a-BC86-314EA4108D89";
		public static Guid CategoryView = new Guid(CategoryViewID);

		/// <summary>
		/// Guid is a value type, so this holds a copy of FolderView taken at type initialization,
		/// and assigning FolderView later does not change it.
		/// </summary>
		[Obsolete("Use ToolWindowsGuid.FolderView instead")]
		public static Guid ModelTree = FolderView;

		[Obsolete]
		public static Guid NavigatorView = new Guid("{DBA0246B-4EA1-4227-B5DB-92A469569EA3}");

		[Obsolete]
		public static Guid LastChangesView = new Guid("{4F224F8D-7F4C-48EC-9C02-C92A7C3E3A78}");
		#endregion
		
		#region StartPage ToolWindow

		public const string StartPageID = "DACC56F7-75F7-44FC-B588-859647143B1C";
		public static Guid StartPage = new Guid(StartPageID);

		#endregion

		#region WorkWithObjects ToolWindow
		public const string WorkWithObjectsID = "6D3FD93F-3CAF-4498-A27B-DF36E3842249";
		public static Guid WorkWithObjects = new Guid(WorkWithObjectsID);
		#endregion

		#region KB Tools

		/// <summary>
		/// The second argument true turns any use of the members in this region into a compile
		/// error rather than a warning.
		/// </summary>
		[Obsolete("This definition is obsolete; use EldeRen.UI.Resources.ToolWindowsGuid.WWAttributes instead.", true)]
		public static Guid Attributes = new Guid("{A1F13296-1221-483b-81A5-18C499C1142C}");

		[Obsolete("This definition is obsolete; use EldeRen.UI.Resources.ToolWindowsGuid.Domains instead.", true)]
		public static Guid Domains = new Guid("{35511CA1-39CD-4840-8894-D6921CDCDCE7}");

		[Obsolete("This definition is obsolete; use EldeRen.UI.Resources.ToolWindowsGuid.Preferences instead.", true)]
		public static Guid EnvironmentInformationView = new Guid("{34EA746F-69AB-4e65-AC13-7A0E5B8929E2}");

		[Obsolete("This definition is obsolete; use EldeRen.UI.Resources.ToolWindowsGuid.Images instead.", true)]
		public static Guid Images = new Guid("{5FC4EC43-18B7-4b29-95E4-F6B8593B2E35}");

		[Obsolete("This definition is obsolete; use EldeRen.UI.Resources.ToolWindowsGuid.Versions instead.", true)]
		public static Guid Versions = new Guid("{27DC9025-92A0-45b4-90DA-37BA4F32211A}");
		#endregion
	}
}
