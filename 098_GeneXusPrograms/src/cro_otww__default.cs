/*
 * Declares, for a class that derives from DataStoreHelperBase and implements IDataStoreHelper, a
 * single static array of CursorDef entries and no methods.
 */
using System.Drawing.Printing;
using System.Web.Services.Protocols;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using GeneXus.Cryptography;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.Web;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class cro_otww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so one array is shared by every instance of the class rather than held per
		/// object, and it stays null until something assigns it.
		/// </summary>
		private static CursorDef[] def;

	}

}
