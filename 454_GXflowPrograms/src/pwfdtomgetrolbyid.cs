/*
               File: PWFDTOMGETROLBYID
        Description: WF_DTOM_GetRoleById
       Generated on: April 30, 2019 18:41:2.13
       Program type: ExternalProcedure
          Main DBMS: SQL Server 2017
*/
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Procedure;
using GxMail = GeneXus.Mail;

#pragma warning disable CA1001
#pragma warning disable SYSLIB0011
#pragma warning disable CA1861

namespace GXflow.Programs
{
   /// <summary>
   /// Looks up a role by its numeric code after checking the session and the caller's right to use
   /// this method. It returns the role code, or 0 together with an error code.
   /// </summary>
   public class pwfdtomgetrolbyid : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It creates its own context and data stores, and IsMain true lets
      /// cleanup close the connections.
      /// </summary>
      public pwfdtomgetrolbyid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context. IsMain false leaves the connections open for the caller.
      /// </summary>
      public pwfdtomgetrolbyid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Both outputs start at 0. initialize runs before ExecutePrivate to set up the cursor
      /// buffer, and both outputs are copied back after the run.
      /// </summary>
      public void execute( string aP0_WFSH ,
                           int aP1_roleId ,
                           out int aP2_role ,
                           out short aP3_WFError )
      {
         this.AV11WFSH = aP0_WFSH;
         this.AV13roleId = aP1_roleId;
         this.AV14role = 0 ;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_role=this.AV14role;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the error code. The role still comes back through aP2_role, while the error's out
      /// target is the aP3_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFSH ,
                               int aP1_roleId ,
                               out int aP2_role )
      {
         execute(aP0_WFSH, aP1_roleId, out aP2_role, out aP3_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Sets up the arguments as execute does and runs through SubmitImpl. The outputs are copied
      /// as soon as it returns.
      /// </summary>
      public void executeSubmit( string aP0_WFSH ,
                                 int aP1_roleId ,
                                 out int aP2_role ,
                                 out short aP3_WFError )
      {
         this.AV11WFSH = aP0_WFSH;
         this.AV13roleId = aP1_roleId;
         this.AV14role = 0 ;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP2_role=this.AV14role;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Runs three steps in order: session check, method access check, then the role lookup. The
      /// first step that sets an error ends the run with role still 0.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Turns the session handle into a user code, which the access check that follows needs.
         new pwfcsh(context ).execute(  AV11WFSH, out  AV12WFUsrCod, out  AV10WFError) ;
         if ( AV10WFError > 0 )
         {
            cleanup();
            return  ;
         }
         // Checks the user against the method name "OrganizationalModel.GetRoleById()". A positive
         // error stops the run before any role query.
         new pwfchkmthacclev(context ).execute(  AV12WFUsrCod,  "OrganizationalModel.GetRoleById()", out  AV10WFError) ;
         if ( AV10WFError > 0 )
         {
            cleanup();
            return  ;
         }
         AV15GXLvl11 = 0;
         /* Using cursor P006A2 */
         pr_default.execute(0, new Object[] {AV13roleId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P006A2_A86WFRolCod[0];
            AV15GXLvl11 = 1;
            AV14role = A86WFRolCod;
            // Leaves the loop after the first row, so the cursor is never advanced.
            if (true) break;
         }
         pr_default.close(0);
         // Example: if roleId 7 exists, role is 7 and error is 0; if it is absent, role is 0 and
         // error is 610.
         if ( AV15GXLvl11 == 0 )
         {
            AV14role = 0;
            AV10WFError = 610;
         }
         cleanup();
      }

      /// <summary>
      /// Data store name, read from configuration once while the static is null, with "Default" as
      /// the fallback.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Reads the GXflowDeclareRI key, defaulting to empty.
      /// </summary>
      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a dot after a non-empty schema name, so "wf" becomes "wf."; an empty schema gives an
      /// empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a main program, then exits.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Clears the user code and allocates the one-element buffer that the helper's getResults
      /// fills.
      /// </summary>
      public override void initialize( )
      {
         AV12WFUsrCod = "";
         P006A2_A86WFRolCod = new int[1] ;
         pr_default = new DataStoreProvider(context, new pwfdtomgetrolbyid__default(),
            new Object[][] {
                new Object[] {
               P006A2_A86WFRolCod
               }
            }
         );
      }

      private int AV13roleId ;
      private int AV14role ;
      private int A86WFRolCod ;
      private short AV10WFError ;
      /// <summary>
      /// Becomes 1 when the role row is found.
      /// </summary>
      private short AV15GXLvl11 ;
      private string AV11WFSH ;
      private string AV12WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private int[] P006A2_A86WFRolCod ;
      private int aP2_role ;
      /// <summary>
      /// Out targets used only by executeUdp.
      /// </summary>
      private short aP3_WFError ;
   }

   /// <summary>
   /// Supplies the SQL and column mapping for the single read cursor used by the role lookup.
   /// </summary>
   public class pwfdtomgetrolbyid__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared static definitions, built once; the schema prefix is fixed into the SQL at that
      /// point.
      /// </summary>
      private static CursorDef[] def;


      /// <summary>
      /// Same lazy configuration lookup as in the procedure class, kept in this helper's own
      /// statics.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Reports the configured data store that runs this cursor.
      /// </summary>
      public override String getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// A single cursor at index 0, matching pr_default.execute(0).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the definitions only on the first call.
      /// </summary>
      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmP006A2;
            prmP006A2 = new Object[] {
            new ParDef("@AV13roleId",GXType.Int32,6,0)
            };
            // Reads without locks and allows caching at the HARDLY_EVER frequency.
            def= new CursorDef[] {
                new CursorDef("P006A2", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV13roleId ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006A2, 1,GxCacheFrequency.HARDLY_EVER ,false,true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1, the role code, goes into buffer 0.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] buf )
      {
         // Delegates binding to the base class using the definitions above.
         base.setParameters( cursor, stmt, buf);
      }

      /// <summary>
      /// This helper's own configuration caches.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
