/*
 * Executes a workflow work item for the user identified by the WFUsrSH string. executePrivate
 * first resolves that string to a user code through pwfcsh and stops with its error code if that
 * fails. It then runs pwfstatemachine with the literal "E", which yields AV14app and AV20htmlapp
 * and may update the item, process and instance ids passed by reference. A state-machine failure
 * rolls back the data stores and fires an error event through pwffireerrorevent. A commit follows
 * on every path that reaches the state machine. Neither helper class defines cursors; they only
 * name the GAM and configured workflow data stores behind pr_gam and pr_default.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Data;
namespace GXflow.Programs {
   public class pwfexeworkitem : GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context and sets IsMain, so cleanup closes its connections.
      /// </summary>
      public pwfexeworkitem( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);

         IsMain = true;
context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry sharing the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pwfexeworkitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every parameter is ref: values are copied into fields, executePrivate runs, and the fields
      /// are copied back. Callers therefore see any ids, application names and error code the
      /// called procedures produced. AV15WFError above 0 signals failure.
      /// </summary>
      public void execute( ref string aP0_WFUsrSH ,
                           ref long aP1_WFItemId ,
                           ref int aP2_WFPrcId ,
                           ref long aP3_WFInsPrcId ,
                           ref string aP4_app ,
                           ref string aP5_htmlapp ,
                           ref short aP6_WFError )
      {
         this.AV17WFUsrSH = aP0_WFUsrSH;
         this.AV18WFItemId = aP1_WFItemId;
         this.AV12WFPrcId = aP2_WFPrcId;
         this.AV19WFInsPrcId = aP3_WFInsPrcId;
         this.AV14app = aP4_app;
         this.AV20htmlapp = aP5_htmlapp;
         this.AV15WFError = aP6_WFError;
         initialize();
         executePrivate();
         aP0_WFUsrSH=this.AV17WFUsrSH;
         aP1_WFItemId=this.AV18WFItemId;
         aP2_WFPrcId=this.AV12WFPrcId;
         aP3_WFInsPrcId=this.AV19WFInsPrcId;
         aP4_app=this.AV14app;
         aP5_htmlapp=this.AV20htmlapp;
         aP6_WFError=this.AV15WFError;
      }

      /// <summary>
      /// Returns the error code rather than writing it through a seventh parameter.
      /// </summary>
      public short executeUdp( ref string aP0_WFUsrSH ,
                               ref long aP1_WFItemId ,
                               ref int aP2_WFPrcId ,
                               ref long aP3_WFInsPrcId ,
                               ref string aP4_app ,
                               ref string aP5_htmlapp )
      {
         this.AV17WFUsrSH = aP0_WFUsrSH;
         this.AV18WFItemId = aP1_WFItemId;
         this.AV12WFPrcId = aP2_WFPrcId;
         this.AV19WFInsPrcId = aP3_WFInsPrcId;
         this.AV14app = aP4_app;
         this.AV20htmlapp = aP5_htmlapp;
         this.AV15WFError = aP6_WFError;
         initialize();
         executePrivate();
         aP0_WFUsrSH=this.AV17WFUsrSH;
         aP1_WFItemId=this.AV18WFItemId;
         aP2_WFPrcId=this.AV12WFPrcId;
         aP3_WFInsPrcId=this.AV19WFInsPrcId;
         aP4_app=this.AV14app;
         aP5_htmlapp=this.AV20htmlapp;
         aP6_WFError=this.AV15WFError;
         return AV15WFError ;
      }

      /// <summary>
      /// Runs executePrivate for a new instance on the thread pool and returns without waiting for
      /// it to finish.
      /// </summary>
      public void executeSubmit( ref string aP0_WFUsrSH ,
                                 ref long aP1_WFItemId ,
                                 ref int aP2_WFPrcId ,
                                 ref long aP3_WFInsPrcId ,
                                 ref string aP4_app ,
                                 ref string aP5_htmlapp ,
                                 ref short aP6_WFError )
      {
         pwfexeworkitem objpwfexeworkitem;
         objpwfexeworkitem = new pwfexeworkitem();
         objpwfexeworkitem.AV17WFUsrSH = aP0_WFUsrSH;
         objpwfexeworkitem.AV18WFItemId = aP1_WFItemId;
         objpwfexeworkitem.AV12WFPrcId = aP2_WFPrcId;
         objpwfexeworkitem.AV19WFInsPrcId = aP3_WFInsPrcId;
         objpwfexeworkitem.AV14app = aP4_app;
         objpwfexeworkitem.AV20htmlapp = aP5_htmlapp;
         objpwfexeworkitem.AV15WFError = aP6_WFError;
         objpwfexeworkitem.context.SetSubmitInitialConfig(context);
         objpwfexeworkitem.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfexeworkitem);
         aP0_WFUsrSH=this.AV17WFUsrSH;
         aP1_WFItemId=this.AV18WFItemId;
         aP2_WFPrcId=this.AV12WFPrcId;
         aP3_WFInsPrcId=this.AV19WFInsPrcId;
         aP4_app=this.AV14app;
         aP5_htmlapp=this.AV20htmlapp;
         aP6_WFError=this.AV15WFError;
      }

      /// <summary>
      /// Thread-pool body: logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfexeworkitem)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Resolves the WFUsrSH string into the user code AV16WFUsrCod. A positive error returns
         // before any commit or rollback is issued.
         new pwfcsh(context ).execute(  AV17WFUsrSH, out  AV16WFUsrCod, out  AV15WFError) ;
         if ( AV15WFError > 0 )
         {
            cleanup();
            return  ;
         }
         // The item, process and instance ids are ref, so values the state machine changes flow
         // back to the caller.
         new pwfstatemachine(context ).execute( ref  AV18WFItemId,  "E",  AV16WFUsrCod,  "", out  AV14app, out  AV20htmlapp, ref  AV12WFPrcId,  0, ref  AV19WFInsPrcId, out  AV15WFError) ;
         if ( AV15WFError > 0 )
         {
            // Rolls back first, then fires the error event with the user code, so the commit that
            // follows covers only work done after the rollback.
            context.RollbackDataStores("pwfexeworkitem", pr_default);
            new pwffireerrorevent(context ).execute( "Workflow Process Manager", 1,  AV15WFError,  AV16WFUsrCod) ;
         }
         // Runs after both success and failure of the state machine.
         context.CommitDataStores("pwfexeworkitem", pr_default);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this object created its own context, then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Both providers get no cursor buffers because this procedure runs no queries itself.
      /// pr_default is still needed as the handle passed to CommitDataStores and
      /// RollbackDataStores.
      /// </summary>
      public override void initialize( )
      {
         AV16WFUsrCod = "";
         pr_gam = new DataStoreProvider(context, new pwfexeworkitem__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfexeworkitem__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Lazily read from configuration key GXflowDataStore, cached statically, and defaulting to
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
          get {
             if ( gxflowdatastore == null )
             {
                if ( !Config.GetValueOf( "GXflowDataStore", out gxflowdatastore) )
                {
                   gxflowdatastore = "Default" ;
                }
             }
             return gxflowdatastore ;
          }

      }

      private string GXflowDBSchema
      {
          get {
             if ( gxflowdbschema == null )
             {
                if ( !Config.GetValueOf( "GXflowDBSchema", out gxflowdbschema) )
                {
                   gxflowdbschema = "" ;
                }
             }
             return gxflowdbschema ;
          }

      }

      private string GXFlowDeclareRI
      {
          get {
             if ( gxflowdeclareri == null )
             {
                if ( !Config.GetValueOf( "GXflowDeclareRI", out gxflowdeclareri) )
                {
                   gxflowdeclareri = "" ;
                }
             }
             return gxflowdeclareri ;
          }

      }

      /// <summary>
      /// Schema name plus a dot, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }


      private static string gxflowdatastore = null ;private static string gxflowdbschema = null ;private static string gxflowdeclareri = null ;
      private short AV15WFError ;
      private int AV12WFPrcId ;
      private long AV18WFItemId ;
      private long AV19WFInsPrcId ;
      private string AV17WFUsrSH ;
      private string AV14app ;
      private string AV20htmlapp ;
      private string AV16WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
      private string aP0_WFUsrSH ;
      private long aP1_WFItemId ;
      private int aP2_WFPrcId ;
      private long aP3_WFInsPrcId ;
      private string aP4_app ;
      private string aP5_htmlapp ;
      private short aP6_WFError ;
   }

   /// <summary>
   /// Cursor helper with no queries, bound to the data store named "GAM".
   /// </summary>
   public class pwfexeworkitem__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         def= new CursorDef[] {
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
      }
   }

   public string getDataStoreName( )
   {
     return "GAM";
  }

   private static CursorDef[] def ;
}

/// <summary>
/// Cursor helper with no queries for the configured workflow data store, giving pr_default a data
/// store name to resolve.
/// </summary>
public class pwfexeworkitem__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
     cursorDefinitions();
     return new Cursor[] {
       };
  }

  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        def= new CursorDef[] {
        };
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
     }
  }

  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
     }
  }

  public override string getDataStoreName( )
  {
     return GXflowDataStore;
  }

  /// <summary>
  /// Own static cache of the GXflowDataStore key, falling back to "Default".
  /// </summary>
  private string GXflowDataStore
  {
     get {
        if ( gxflowdatastore == null )
        {
           if ( !Config.GetValueOf( "GXflowDataStore", out gxflowdatastore) )
           {
              gxflowdatastore = "Default" ;
           }
        }
        return gxflowdatastore ;
     }
  }

  private static CursorDef[] def ;
  private static string gxflowdatastore = null ;
}

}
