/*
 * Partial data store helper class, deriving from DataStoreHelperBase and implementing
 * IDataStoreHelper, with its cursor definitions held in one static field.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Images;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class renretia_ventas_mostradorww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance of this helper shares a single CursorDef array.
      /// </summary>
      private static CursorDef[] def;
   }
}
