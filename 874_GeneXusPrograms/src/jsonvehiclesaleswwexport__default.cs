/*
 * Declares a data store helper, built on DataStoreHelperBase and IDataStoreHelper, that holds a
 * static array of cursor definitions.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Utils;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
   public partial class jsonvehiclesaleswwexport__default : GeneXus.Data.NTier.DataStoreHelperBase ,
                                              GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so a single array is shared by all instances of this class.
      /// </summary>
      private static CursorDef[] def;
   }

}
