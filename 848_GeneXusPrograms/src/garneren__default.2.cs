/*
 * Defines a data store helper whose parameter-binding entry point adds no behavior of its own and
 * delegates entirely to the base helper.
 */
namespace GeneXus.Programs {
   public partial class garneren__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one cursor definition array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public garneren__default( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cmdBufferIndex ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              object[] @aP0 )
      {
         // Forwards the arguments unchanged, so binding matches the base class.
         base.setParameters(cmdBufferIndex, stmt, @aP0);
      }
   }
}
