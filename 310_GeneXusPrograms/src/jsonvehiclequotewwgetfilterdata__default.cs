/*
 * Declares a data store helper for the GeneXus data tier that holds cursor definitions.
 */
using System.Web.Services.Protocols;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class jsonvehiclequotewwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance of this helper shares one array of cursor definitions.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   }

}
