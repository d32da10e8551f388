/*
 * Binds statement parameters by passing every call unchanged to the base helper.
 */
namespace GeneXus.Programs {
   using GeneXus.Data.NTier;
   public partial class torvalix_bc__default : DataStoreHelperBase, IDataStoreHelper {
      /// <summary>
      /// As an explicit interface implementation, this is callable only through an IDataStoreHelper
      /// reference.
      /// </summary>
      void IDataStoreHelper.setParameters(int cmd, IFieldSetter stmt, object[] parms)
      {
         base.setParameters(cmd, stmt, parms);
      }
   }
}
