/*
 * Declares a data store helper, built on DataStoreHelperBase and IDataStoreHelper, that holds its
 * cursor definitions in one static array.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web;
using System.Web.SessionState;
using GeneXus.WebControls;
using System.Web.Security;
using System.Web.Services.Protocols;
using System.Security.Principal;
namespace GeneXus.Programs {
public partial class mellera__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Being static, this one array is shared by every instance of the helper.
   /// </summary>
   private static CursorDef[] def;
}

}
