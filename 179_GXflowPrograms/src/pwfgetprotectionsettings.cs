/*
 * Builds a protection settings object from stored settings. Each field is read through
 * pwfgetsetting or pwfgetsettingnumeric by a numeric setting id. The password passes through
 * pwfdecstr, and the two flags are true only when the stored text is exactly "1". execute fills a
 * new object and hands it back as an out parameter, executeUdp returns it, and executeSubmit runs
 * the work on a thread-pool copy. initialize must run before executePrivate, which ends by calling
 * cleanup.
 */
using System;
using System.Configuration;
using System.Web.Caching;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs
{
   public class pwfgetprotectionsettings : GXProcedure
   {
      /// <summary>
      /// With no context given, this object is a main program with its own context, so cleanup
      /// later closes that context's connections.
      /// </summary>
      public pwfgetprotectionsettings( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pwfgetprotectionsettings( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A fresh settings object is created on every call, so nothing from an earlier call is
      /// reused; the out parameter receives it only after executePrivate has filled it.
      /// </summary>
      public void execute( out SdtWFSDTProtectionSettings aP0_settings )
      {
         this.AV8settings = new SdtWFSDTProtectionSettings(context) ;
         initialize();
         executePrivate();
         aP0_settings=this.AV8settings;
      }

      /// <summary>
      /// execute stores the result in the aP0_settings field and sets AV8settings to the same
      /// object, which is returned.
      /// </summary>
      public SdtWFSDTProtectionSettings executeUdp( )
      {
         execute(out aP0_settings);
         return AV8settings ;
      }

      /// <summary>
      /// The queued copy gets its own settings object and a context seeded from this one; because
      /// executePrivate runs later on a pool thread, the out parameter is set from this instance's
      /// AV8settings, not from the copy's.
      /// </summary>
      public void executeSubmit( out SdtWFSDTProtectionSettings aP0_settings )
      {
         pwfgetprotectionsettings objpwfgetprotectionsettings;
         objpwfgetprotectionsettings = new pwfgetprotectionsettings();
         objpwfgetprotectionsettings.AV8settings = new SdtWFSDTProtectionSettings(context) ;
         objpwfgetprotectionsettings.context.SetSubmitInitialConfig(context);
         objpwfgetprotectionsettings.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfgetprotectionsettings));
         aP0_settings=this.AV8settings;
      }

      /// <summary>
      /// Any failure in the background run is written to the event log and then rethrown on the
      /// pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetprotectionsettings)(stateInfo)).executePrivate();
         }
         catch ( Exception exc )
         {
            GXUtil.SaveToEventLog("SaltoStable", exc);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = "";
         new pwfgetsetting(context ).execute(  1100, out  GXt_char1) ;
         AV8settings.gxTpr_Host = GXt_char1;
         GXt_int2 = 0;
         new pwfgetsettingnumeric(context ).execute(  1110, out  GXt_int2) ;
         AV8settings.gxTpr_Port = (short)(GXt_int2);
         GXt_char1 = "";
         new pwfgetsetting(context ).execute(  1125, out  GXt_char1) ;
         AV8settings.gxTpr_User = GXt_char1;
         // The stored password text is read into GXt_char3 and decrypted into GXt_char1 before it
         // is assigned.
         GXt_char1 = "";
         GXt_char3 = "";
         new pwfgetsetting(context ).execute(  1126, out  GXt_char3) ;
         new pwfdecstr(context ).execute(  GXt_char3, out  GXt_char1) ;
         AV8settings.gxTpr_Password = GXt_char1;
         // executeUdp returns the numeric setting directly, and the cast narrows it to short.
         AV8settings.gxTpr_Method = (short)(new pwfgetsettingnumeric(context ).executeUdp(  1128));
         GXt_char3 = "";
         new pwfgetsetting(context ).execute(  1127, out  GXt_char3) ;
         GXt_char1 = "";
         new pwfgetsetting(context ).execute(  1127, out  GXt_char1) ;
         // Only the exact text "1" sets the flag; "0", an empty value or any other text yields
         // false.
         AV8settings.gxTpr_Generatelog = (bool)(((StringUtil.StrCmp(GXt_char1, "1")==0)));
         GXt_char3 = "";
         new pwfgetsetting(context ).execute(  1129, out  GXt_char3) ;
         GXt_char1 = "";
         new pwfgetsetting(context ).execute(  1129, out  GXt_char1) ;
         AV8settings.gxTpr_Offline = (bool)(((StringUtil.StrCmp(GXt_char1, "1")==0)));
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only when this object owns its context, then exits through
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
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

      /// <summary>
      /// Resets the temporaries and the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         GXt_char3 = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private long GXt_int2 ;
      private string GXt_char3 ;
      private string GXt_char1 ;
      private SdtWFSDTProtectionSettings aP0_settings ;
      private SdtWFSDTProtectionSettings AV8settings ;
      /// <summary>
      /// Reads the GXflowDataStore key once into a static field shared by all instances; when the
      /// key is absent, the name falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /* Start of Cachevars */
      private static string _GXflowDataStore ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private static string _GXflowDBSchema ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      private static string _GXFlowDeclareRI ;
      /// <summary>
      /// A schema of "wf" gives the prefix "wf.", and an empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }

   }

}
