using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Deletes every KBObjectProperties row of one metadata, the stored properties of all its objects (deletemetadata calls it before it removes the Metadatas row), and commits.
   /// </summary>
   public class deletekbobjectproperties : GXProcedure
   {
      public deletekbobjectproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_MetaId )
      {
         this.AV8MetaId = aP0_MetaId;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P00DKP2 */
         pr_default.execute(0, new Object[] {AV8MetaId});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("KBObjectProperties") ;
         /* End optimized DELETE. */
         cleanup();
      }

      public void cleanup( )
      {
         context.CommitDataStores("DeleteKBObjectProperties");
         exitApplication();
      }

      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.deletekbobjectproperties__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8MetaId ;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
   }

   public class deletekbobjectproperties__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DKP2;
            prmP00DKP2 = new Object[] {
            new Object[] {"@AV8MetaId",SqlDbType.Char,36,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00DKP2", "DELETE FROM [KBObjectProperties]  WHERE [MetaId] = @AV8MetaId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00DKP2)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                     stmt.SetParameter(1, (string)parms[0]);
                     return;
         }
      }

   }

}
