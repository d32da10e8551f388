/*
 * Sets the restriction type of one WFRestrictions row. execute maps the numeric type argument to a
 * one-character code, and the data-store helper below binds that code and the restriction code
 * into a single UPDATE. The procedure keeps its arguments in fields. initialize builds the
 * data-store provider around the helper, and executePrivate then runs the statement, marks the
 * table as changed in the smart cache and calls cleanup. executeSubmit does the same work on a
 * separate instance on a thread-pool thread.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
namespace GXflow.Programs {
   public class UpdateRestrictionType : GXProcedure
   {
      public UpdateRestrictionType( )
      {
         // The parameterless constructor creates and owns its context and loads the data stores,
         // so IsMain is true and cleanup closes the connections afterwards.
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public UpdateRestrictionType( IGxContext context )
      {
         // A caller-supplied context is shared, so IsMain stays false and cleanup leaves the
         // caller's connections open.
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFRstCod ,
                           short aP1_type )
      {
         this.A257WFRstCod = aP0_WFRstCod;
         this.AV18type = aP1_type;
         // initialize must run before executePrivate, because it creates pr_default, which
         // executePrivate uses to run the update.
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_WFRstCod ,
                                 short aP1_type )
      {
         UpdateRestrictionType objUpdateRestrictionType;
         // The background run gets its own instance, so its fields are not shared with this one;
         // only the submit configuration is taken from this context.
         objUpdateRestrictionType = new UpdateRestrictionType();
         objUpdateRestrictionType.A257WFRstCod = aP0_WFRstCod;
         objUpdateRestrictionType.AV18type = aP1_type;
         objUpdateRestrictionType.context.SetSubmitInitialConfig(context);
         objUpdateRestrictionType.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(object)(objUpdateRestrictionType));
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((UpdateRestrictionType)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are written to the event log under "Design" and
            // then rethrown on the pool thread.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Type 1 becomes "I"; every other value, including 0 and negative numbers, becomes "S".
         if ( AV18type == 1 )
         {
            AV17WFRstType = "I" ;
         }
         else
         {
            AV17WFRstType = "S" ;
         }
         /* Using cursor P00642 */
         pr_default.execute(0, new Object[] {AV17WFRstType, A257WFRstCod});
         pr_default.close(0);
         // Marks WFRestrictions as updated in the Default store's smart cache after the write.
         dsDefault.SmartCacheProvider.SetUpdated("WFRestrictions") ;
         dsDefault.SmartCacheProvider.SetUpdated("WFRestrictions") ;
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV17WFRstType = "" ;
         A354WFRstType = "" ;
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfdtrstdefseftype__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV18type ;
      private string A257WFRstCod ;
      private string AV17WFRstType ;
      private string A354WFRstType ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   }

   public class pwfdtrstdefseftype__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions are static: they are built on the first getCursors call and reused by
      /// every instance after that.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] GXv_Object40 ;
            GXv_Object40 = new Object[2] ;
            GXv_Object40[0] = new object[] {"@WFRstType",SqlDbType.Char,1,0};
            GXv_Object40[1] = new object[] {"@WFRstCod",SqlDbType.Char,40,0} ;
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00642", "UPDATE [WFRestrictions] SET [WFRstType]=@WFRstType  WHERE [WFRstCod] = @WFRstCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, GXv_Object40)
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Position 1 takes the type code (Char 1) and position 2 the restriction code
                  // (Char 40), in the order executePrivate puts them in its argument array.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
