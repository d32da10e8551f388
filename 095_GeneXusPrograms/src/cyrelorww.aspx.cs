/*
 * Declares a data-store helper for the NTier data layer, built on its helper base and interface,
 * and keeps the cursor definitions in one static field.
 */
namespace GeneXus.Programs {
	using System.Web.SessionState;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Utils;
	using GeneXus.Security;
	using GeneXus.Web.Security;
	using GeneXus.Procedure;
	using GeneXus.Http.Server;
	
	public partial class cyrelorww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Because it is static, every instance of the helper shares this one array, which stays
		/// null until something assigns it.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}
}
