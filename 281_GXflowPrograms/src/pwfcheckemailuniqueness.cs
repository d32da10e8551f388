/*
 * Decides whether an email address is still free among workflow users. It counts WFUsers rows
 * whose WFUsrEmail matches and whose WFUsrInternal and WFUsrDel flags are both 0, and reports
 * unique only when that count is zero. pwfcheckemailuniqueness drives the check, while
 * pwfcheckemailuniqueness__default supplies the SQL text, parameter definition and result mapping
 * to the DataStoreProvider. The email goes from execute into AV8WFUsrEmail, through cursor 0 into
 * the P00RC2_AV10count buffer, and comes back out as aP1_unique. initialize must run before
 * ExecutePrivate because it builds the provider and its buffer, and a boolean setting read through
 * pwfgetsettingboolean can skip the query entirely.
 */
using System;
 using GeneXus.Application;
 using GeneXus.Configuration;
 using GeneXus.Utils;
 using GeneXus.Data;
 using GeneXus.Data.ADO;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
 using GeneXus.Procedure;
using GeneXus.XML;

 using GeneXus.Search;
namespace GXflow.Programs {
   public class pwfcheckemailuniqueness : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pwfcheckemailuniqueness( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfcheckemailuniqueness( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The result is preset to false before ExecutePrivate sets it; initialize has to run first
      /// because ExecutePrivate queries through pr_default, which is created there.
      /// </summary>
      public void execute( string aP0_WFUsrEmail ,
                           out bool aP1_unique )
      {
         this.AV8WFUsrEmail = aP0_WFUsrEmail;
         this.AV23unique = false ;
         initialize();
         ExecutePrivate();
         aP1_unique=this.AV23unique;
      }

      /// <summary>
      /// Function-style wrapper: the out value lands in the aP1_unique field, and the method
      /// returns AV23unique, which holds the same value.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrEmail )
      {
         execute(aP0_WFUsrEmail, out aP1_unique);
         return AV23unique ;
      }

      public void executeSubmit( string aP0_WFUsrEmail ,
                                 out bool aP1_unique )
      {
         this.AV8WFUsrEmail = aP0_WFUsrEmail;
         this.AV23unique = false ;
         SubmitImpl();
         aP1_unique=this.AV23unique;
      }

      protected override void ExecutePrivate( )
      {
         // Starts at true so that the early-exit branch below reports the email as unique without
         // touching the database.
         AV23unique = true ;
         // When boolean setting 1085 is true, the uniqueness check is skipped and true is
         // returned.
         if ( new pwfgetsettingboolean(context).executeUdp(  1085) )
         {
            cleanup();
            return;
         }
         AV10count = 0;
         /* Using cursor P00RC2 */
         pr_default.execute(0, new Object[] {AV8WFUsrEmail});
         cV10count = P00RC2_AV10count[0];
         pr_default.close(0);
         // Adds the fetched count to the zeroed accumulator, so AV10count equals the row count.
         // For example, two matching active users give 2, which turns unique to false.
         AV10count = (long)(AV10count+cV10count);
         if ( AV10count > 0 )
         {
            AV23unique = false ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns the context, then ends the
      /// procedure.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The one-element array is the output buffer for cursor 0; registering it with the
         // provider lets getResults write the count into it.
         P00RC2_AV10count = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwfcheckemailuniqueness__default(),
            new Object[][] {
                new Object[] {
               P00RC2_AV10count
               }
            }
         );
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Reads the data store name from configuration once per process and falls back to "Default"
      /// when the key is absent; the static cache means later configuration changes are not picked
      /// up.
      /// </summary>
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore =  "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema =  "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI =  "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXflowDBSchemaPrefix = null ;
      /// <summary>
      /// Turns a configured schema such as "wf" into the prefix "wf.", so the table becomes
      /// wf.[WFUsers]; with no schema the prefix is empty.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if ( _GXflowDBSchemaPrefix == null )
            {
               if (GXflowDBSchema != String.Empty)
               {
                  _GXflowDBSchemaPrefix =  GXflowDBSchema + "." ;
               }
               else
               {
                  _GXflowDBSchemaPrefix =  String.Empty ;
               }
            }
            return _GXflowDBSchemaPrefix ;
         }
      }

      private long AV10count ;
      private long cV10count ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00RC2_AV10count ;
      private bool aP1_unique ;
      private string AV8WFUsrEmail ;
      private bool AV23unique ;
   }

   /// <summary>
   /// Cursor helper: defines the single query, maps its result column and names the data store the
   /// provider connects to.
   /// </summary>
   public class pwfcheckemailuniqueness__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use and wraps cursor 0 in a ForEachCursor; index 0 matches
      /// the pr_default.execute(0, ...) call.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the query text, including the schema prefix in force when it was first built,
      /// is shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// WITH (NOLOCK) is a SQL Server table hint, so the count is read without shared locks and
      /// can include uncommitted rows. The email parameter is declared as NChar of length 100.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def== null )
         {
          Object[] prmP00RC2;
          prmP00RC2 = new Object[] {
          new ParDef("@AV8WFUsrEmail",GXType.NChar,100,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00RC2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrEmail] = @AV8WFUsrEmail) AND ([WFUsrInternal] = 0) AND ([WFUsrDel] = 0) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RC2,1, GxCacheFrequency.TIME_TO_TIME ,true, false )
          };
       }
      }

      /// <summary>
      /// Cursor 0 returns one column; its value is stored as a long into the array that initialize
      /// registered as buf[0].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore =  "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema =  "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI =  "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Unlike the procedure's cached copy, this prefix is rebuilt on every read, although
      /// GXflowDBSchema itself stays cached.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }
   }

}
