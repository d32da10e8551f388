/*
 * Declares part of a data-store helper class, built on DataStoreHelperBase, that keeps a shared
 * static array of cursor definitions.
 */
namespace GeneXus.Programs
{
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Http.Client;
	using GeneXus.Http.Server;
	using GeneXus.Procedure;
	using System.Web;
	using GeneXus.XML;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Data;

	public partial class jsonsparepartssalesdetailww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so one array of cursor definitions is shared by every instance of this helper
		/// class.
		/// </summary>
		private static CursorDef[] def;
	}
}
