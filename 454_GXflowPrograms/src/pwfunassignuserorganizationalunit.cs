/*
 * Procedure wrapper that takes a user short name, a user code, a restriction code and value, and a
 * role code, and reports a short error code. execute and executeSubmit store the five inputs in
 * fields, reset AV11WFError to 0, and copy it back to the out argument after the run; executeUdp
 * returns it instead. initialize creates two data store providers, one for GAM and one for the
 * configured GXflow store, each built from a helper class with an empty cursor list, and sets
 * AV17Pgmname. As in the other procedures, the store name and schema prefix come from static,
 * lazily read configuration values.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
   /// <summary>
   /// Procedure state is held in fields: AV-prefixed fields carry the inputs and the error code,
   /// and pr_gam and pr_default are the providers created by initialize.
   /// </summary>
   public class pwfunassignuserorganizationalunit : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections.
      /// </summary>
      public pwfunassignuserorganizationalunit( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor used from other procedures: it shares the caller's context, so cleanup will
      /// not close its connections.
      /// </summary>
      public pwfunassignuserorganizationalunit( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The error output is cleared before the run so a value from a previous call on the same
      /// instance is not returned. initialize runs first because it creates both providers.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           string aP1_WFUsrCod ,
                           string aP2_WFRstCod ,
                           string aP3_WFRstValue ,
                           int aP4_WFRolCod ,
                           out short aP5_WFError )
      {
         this.AV16WFUsrSH = aP0_WFUsrSH;
         this.AV15WFUsrCod = aP1_WFUsrCod;
         this.AV13WFRstCod = aP2_WFRstCod;
         this.AV14WFRstValue = aP3_WFRstValue;
         this.AV12WFRolCod = aP4_WFRolCod;
         this.AV11WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP5_WFError=this.AV11WFError;
      }

      /// <summary>
      /// Returns the error code directly; the aP5_WFError field only serves as the out target for
      /// the inner execute call.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               string aP1_WFUsrCod ,
                               string aP2_WFRstCod ,
                               string aP3_WFRstValue ,
                               int aP4_WFRolCod )
      {
         execute(aP0_WFUsrSH, aP1_WFUsrCod, aP2_WFRstCod, aP3_WFRstValue, aP4_WFRolCod, out aP5_WFError);
         return AV11WFError ;
      }

      /// <summary>
      /// Same inputs as execute but runs through SubmitImpl, with the error copied back right after
      /// it returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 string aP1_WFUsrCod ,
                                 string aP2_WFRstCod ,
                                 string aP3_WFRstValue ,
                                 int aP4_WFRolCod ,
                                 out short aP5_WFError )
      {
         this.AV16WFUsrSH = aP0_WFUsrSH;
         this.AV15WFUsrCod = aP1_WFUsrCod;
         this.AV13WFRstCod = aP2_WFRstCod;
         this.AV14WFRstValue = aP3_WFRstValue;
         this.AV12WFRolCod = aP4_WFRolCod;
         this.AV11WFError = 0 ;
         SubmitImpl();
         aP5_WFError=this.AV11WFError;
      }

      /// <summary>
      /// Cursors are always closed, but connections are closed only when this instance created its
      /// own context.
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

      /// <summary>
      /// Both providers get empty buffer lists, matching helpers whose getCursors returns no
      /// cursors.
      /// </summary>
      public override void initialize( )
      {
         AV17Pgmname = "";
         pr_gam = new DataStoreProvider(context, new pwfunassignuserorganizationalunit__gam(),
            new Object[][]{
            }
         );
         pr_default = new DataStoreProvider(context, new pwfunassignuserorganizationalunit__default(),
            new Object[][]{
            }
         );
         // AV17Pgmname holds the procedure name as a string literal.
         AV17Pgmname = "PWFUnassignUserOrganizationalUnit";
         AV17Pgmname = "PWFUnassignUserOrganizationalUnit";
      }

      /// <summary>
      /// Read once from the GXflowDataStore setting and cached statically, with "Default" when the
      /// key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema plus "." when a schema is configured, such as "wf" giving "wf.", and empty
      /// otherwise.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Static caches shared across instances and filled on first access.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV11WFError ;
      private short GXt_int1 ;
      private int AV12WFRolCod ;
      private string AV17Pgmname ;
      private string AV16WFUsrSH ;
      private string AV15WFUsrCod ;
      private string AV13WFRstCod ;
      private string AV14WFRstValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short aP5_WFError ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper bound to the GAM store. Its cursor array and definitions are empty, so getResults has
   /// nothing to copy.
   /// </summary>
   public class pwfunassignuserorganizationalunit__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// def is static and assigned only while null, so the empty definition array is built once.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
                };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Fixed name: this helper always targets the "GAM" data store, not the configured GXflow
      /// store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }

      private static CursorDef[] def;
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
   }

   /// <summary>
   /// Helper for the configured GXflow store, with an empty cursor list like the GAM helper.
   /// </summary>
   public class pwfunassignuserorganizationalunit__default : DataStoreHelperBase, IDataStoreHelper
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
            def = new CursorDef[] {
                };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The store name comes from the cached GXflowDataStore setting, so it matches the dsDefault
      /// store the constructors look up.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }

      private static CursorDef[] def;
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
   }

}
