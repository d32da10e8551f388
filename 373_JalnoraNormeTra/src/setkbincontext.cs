/*
 * Looks up a knowledge base by name in a catalog. When it is found, its location goes into a new
 * UI context, together with the requested version if that version exists, and contextsetui then
 * merges that context into the session. The name match ignores case and surrounding spaces and
 * stops at the first hit. The version is checked only within the matched knowledge base. If no
 * knowledge base matches, the session is left untouched, and the kbName and versionId parameters
 * are only read.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   public class setkbincontext : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context, so cleanup closes its connections.
      /// </summary>
      public setkbincontext( )
      {
         context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Uses the caller's context, and IsMain false leaves its connections open.
      /// </summary>
      public setkbincontext( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_kbName ,
                           ref long aP1_versionId )
      {
         this.AV8kbName = aP0_kbName;
         this.AV14versionId = aP1_versionId;
         initialize();
         executePrivate();
         aP0_kbName=this.AV8kbName;
         aP1_versionId=this.AV14versionId;
      }

      public long executeUdp( ref string aP0_kbName )
      {
         execute(ref aP0_kbName, ref aP1_versionId);
         return AV14versionId ;
      }

      /// <summary>
      /// Runs the lookup on a new instance through Submit, and exceptions are logged and rethrown
      /// by executePrivateCatch.
      /// </summary>
      public void executeSubmit( ref string aP0_kbName ,
                                 ref long aP1_versionId )
      {
         setkbincontext objsetkbincontext;
         objsetkbincontext = new setkbincontext();
         objsetkbincontext.AV8kbName = aP0_kbName;
         objsetkbincontext.AV14versionId = aP1_versionId;
         objsetkbincontext.context.SetSubmitInitialConfig(context);
         objsetkbincontext.initialize();
         Submit( executePrivateCatch,objsetkbincontext);
         aP0_kbName=this.AV8kbName;
         aP1_versionId=this.AV14versionId;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setkbincontext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV13found = false;
         AV16versionFound = false;
         // Both loops walk collections indexed from 1, so each counter starts at 1 and runs up to
         // Count inclusive.
         AV17GXV1 = 1;
         while ( AV17GXV1 <= AV12KBCatalog.gxTpr_Kbcollection.Count )
         {
            AV11Kb = ((SdtKBEO)AV12KBCatalog.gxTpr_Kbcollection.Item(AV17GXV1));
            // Example: kbName " Sales " is trimmed and lowered to "sales", so it matches a catalog
            // entry named "SALES".
            if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV8kbName)), StringUtil.Trim( StringUtil.Lower( AV11Kb.gxTpr_Name))) == 0 )
            {
               AV10kblocation = AV11Kb.gxTpr_Location;
               AV13found = true;
               // A version id of 0 means no version was requested, so the scan is skipped and
               // versionFound stays false.
               if ( ( AV13found ) && ( AV14versionId != 0 ) )
               {
                  AV16versionFound = false;
                  AV18GXV2 = 1;
                  while ( AV18GXV2 <= AV11Kb.gxTpr_Allversions.Count )
                  {
                     GxKBVersion = ((SdtGxKbVersion)AV11Kb.gxTpr_Allversions.Item(AV18GXV2));
                     if ( GxKBVersion.gxTpr_Id == AV14versionId )
                     {
                        AV16versionFound = true;
                        // Stops at the first version whose id equals the requested one.
                        if (true) break;
                     }
                     AV18GXV2 = (int)(AV18GXV2+1);
                  }
               }
               // Stops at the first matching knowledge base even when no version matched, so later
               // entries with the same name are never examined.
               if (true) break;
            }
            AV17GXV1 = (int)(AV17GXV1+1);
         }
         if ( AV13found )
         {
            // Only the location and, when matched, the version are set here. The name is left
            // unset, so contextsetui fills it from the stored context when it is blank.
            AV9UIContext.gxTpr_Currentkblocation = AV10kblocation;
            if ( AV16versionFound )
            {
               AV9UIContext.gxTpr_Currentversionid = AV14versionId;
            }
            // Passing this procedure's context makes contextsetui work on the same web session and
            // keeps its cleanup from closing these connections.
            new contextsetui(context ).execute(  ref  AV9UIContext) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV12KBCatalog = new SdtKBCatalogExt(context);
         AV11Kb = new SdtKBEO(context);
         AV10kblocation = "";
         GxKBVersion = new SdtGxKbVersion(context);
         AV9UIContext = new SdtUIContext(context);
      }

      private int AV17GXV1 ;
      private int AV18GXV2 ;
      private long AV14versionId ;
      private string AV8kbName ;
      private string AV10kblocation ;
      private bool AV13found ;
      private bool AV16versionFound ;
      private string aP0_kbName ;
      private long aP1_versionId ;
      private SdtUIContext AV9UIContext ;
      private SdtKBEO AV11Kb ;
      private SdtKBCatalogExt AV12KBCatalog ;
      private SdtGxKbVersion GxKBVersion ;
   }

}
