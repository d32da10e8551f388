/*
 * Declares part of the otabiertasww__default data store helper, which holds one static array of
 * cursor definitions shared by every instance.
 */
using GeneXus.Reorg;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Management;
using GeneXus.Http.Server;
using GeneXus.Utils;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class otabiertasww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// It has no initializer, so it is null until assigned.
      /// </summary>
      private static CursorDef[] def;
   }

}
