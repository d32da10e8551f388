/*
               File: pwfactivedirauthentication
        Description: Active Directory Authentication
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using System.Web.UI.WebControls;
using System.IO;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
   /// <summary>
   /// Callable procedure that takes a user name and password and hands back a short flag through
   /// its out parameter. It follows the GXProcedure lifecycle: the inputs are stored in fields,
   /// then initialize, then ExecutePrivate, then cleanup, and finally the flag is copied from
   /// AV11authenticated.
   /// </summary>
   [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Procedure")]
   public class pwfactivedirauthentication : GeneXus.Procedure.GXProcedure
   {
      private short AV11authenticated ;
      private string AV10password ;
      private string AV9user ;
      private short aP2_authenticated ;
      #region Class specific methods

      /// <summary>
      /// Reads the GXflowDataStore setting on first use and caches it in a static field shared by
      /// every instance; if the setting is missing, "Default" is used.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached like GXflowDataStore, but falls back to an empty string, which makes
      /// GXflowDBSchemaPrefix empty.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifies table names with the schema, for example schema "wf" gives "wf." while an empty
      /// schema gives "".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      #endregion

      /// <summary>
      /// Standalone entry point: creates and owns its own context and loads the data stores;
      /// IsMain=true lets cleanup close the connections this instance opened.
      /// </summary>
      public pwfactivedirauthentication( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "GXflowDS", true);
      }

      /// <summary>
      /// Nested call: shares the caller's context, and IsMain=false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public pwfactivedirauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_user ,
                           string aP1_password ,
                           out short aP2_authenticated )
      {
         this.AV9user = aP0_user;
         this.AV10password = aP1_password;
         // Reset before running, so a reused instance never returns a flag left over from an
         // earlier call.
         this.AV11authenticated = 0 ;
         initialize();
         ExecutePrivate();
         aP2_authenticated=this.AV11authenticated;
      }

      public short executeUdp( string aP0_user ,
                               string aP1_password )
      {
         // The out value is stored in the aP2_authenticated field only because the call needs a
         // target; the same value is returned.
         execute(aP0_user, aP1_password, out aP2_authenticated);
         return AV11authenticated ;
      }

      public void executeSubmit( string aP0_user ,
                                 string aP1_password ,
                                 out short aP2_authenticated )
      {
         this.AV9user = aP0_user;
         this.AV10password = aP1_password;
         this.AV11authenticated = 0 ;
         // Unlike execute, this method does not call initialize itself; the flag is read back as
         // soon as SubmitImpl returns.
         SubmitImpl();
         aP2_authenticated=this.AV11authenticated;
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only by the instance that created the context, so nested callers
         // keep theirs open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private static string _GXflowDataStore=null ;

      private static string _GXflowDBSchema=null ;

      private static string _GXFlowDeclareRI=null ;
   }

}
