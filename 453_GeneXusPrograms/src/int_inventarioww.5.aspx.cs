/*
 * Adds a private static array of cursor definitions to a partial data-store helper class that
 * derives from DataStoreHelperBase and implements IDataStoreHelper.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class int_inventarioww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Because it is static, every instance shares this one array, and it stays null until
      /// something assigns it.
      /// </summary>
      private static CursorDef[] def;
   }

}
