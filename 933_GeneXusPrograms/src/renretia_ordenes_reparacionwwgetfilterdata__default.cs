/*
 * Declares part of a data store helper class that holds a static array of cursor definitions.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Security;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class renretia_ordenes_reparacionwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Being static, one array of cursor definitions is shared by every instance of the helper
      /// instead of each object keeping its own.
      /// </summary>
      private static CursorDef[] def;
   }
}
