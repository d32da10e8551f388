/*
 * Supplies the data-store name that the user-roles queries run against.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Mail;
namespace GXflow.Programs {
  public partial class pwflistuserroles__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    public override String getDataStoreName( )
    {
      return GXflowDataStore;
    }
  }

}
