/*
 * Works out which language code the current request should use and returns it through an out
 * parameter. A boolean setting, code 1221, read through pwfgetsettingboolean, picks the path. When
 * it is true, the "Language" cookie is used, and a blank cookie is replaced by the language from
 * pwfgetsettinglanguage, which is then passed to pwfsetlanguage. When it is false, the setting
 * language is returned directly. Callers use execute, which runs initialize and then
 * ExecutePrivate; executeUdp wraps execute and returns the value.
 */
using GeneXus.Utils;
using GeneXus.Cache;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Application;
namespace GXflow.Programs
{
   public class pwfgetlanguage : GXProcedure
   {
      /// <summary>
      /// These static caches are shared by every instance. Null means the key has not been read
      /// yet. After the first get, a missing key is replaced by its default, so later gets skip
      /// Config.
      /// </summary>
      static string _GXflowDataStore ;
      static string _GXflowDBSchema ;
      static string _GXFlowDeclareRI ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// For example, schema "wf" gives "wf.", while an empty schema gives an empty prefix and
      /// leaves table names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// This standalone constructor builds its own context and sets IsMain, so cleanup closes that
      /// context's connections.
      /// </summary>
      public pwfgetlanguage( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// This constructor reuses the caller's context, and because IsMain is false, cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pwfgetlanguage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_language )
      {
         this.AV16language = "" ;
         initialize();
         ExecutePrivate();
         aP0_language=this.AV16language;
      }

      /// <summary>
      /// The aP0_language field only serves as the out target here; the returned AV16language holds
      /// the same value.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_language);
         return AV16language ;
      }

      public void executeSubmit( out string aP0_language )
      {
         this.AV16language = "" ;
         SubmitImpl();
         aP0_language=this.AV16language;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         GXt_boolean1 = AV15enableMultilanguage;
         new pwfgetsettingboolean(context ).execute(  1221, out  GXt_boolean1) ;
         AV15enableMultilanguage = GXt_boolean1;
         if ( AV15enableMultilanguage )
         {
            AV16language = context.GetCookie( "Language");
            // RTrim makes a cookie of only spaces count as missing, while a value such as "en " is
            // kept unchanged.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16language)) )
            {
               GXt_char2 = AV16language;
               new pwfgetsettinglanguage(context ).execute( out  GXt_char2) ;
               AV16language = GXt_char2;
               // Only the multilanguage path passes the fallback language to pwfsetlanguage; the
               // else path returns the setting value without doing so.
               new pwfsetlanguage(context ).execute(  AV16language) ;
            }
         }
         else
         {
            GXt_char2 = AV16language;
            new pwfgetsettinglanguage(context ).execute( out  GXt_char2) ;
            AV16language = GXt_char2;
         }
         // Cleanup runs at the end of ExecutePrivate, so each call closes its cursors before
         // execute copies out the result.
         cleanup();
      }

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
         AV16language = "" ;
         GXt_char2 = "" ;
         /* GeneXus formulas. */
      }

      private bool AV15enableMultilanguage ;
      private string AV16language ;
      private string GXt_char2 ;
      private bool GXt_boolean1 ;
      private string aP0_language ;
   }

}
