/*
 * Part of a data store helper class, built on the GeneXus NTier base class and interface, that
 * keeps one static array of cursor definitions.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class cro_otwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so one array is shared by every instance, and it holds null until code assigns it.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   }

}
