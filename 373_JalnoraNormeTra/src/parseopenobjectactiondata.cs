/*
 * Splits a colon-separated string into an OpenObjectAction. The first four parts become, in order,
 * the knowledge-base name, the version id, the object type and the object id. Any field without a
 * matching part keeps the value of the newly created object, and parts after the fourth are
 * ignored.
 */
using System;
using System.Data;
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
   public class parseopenobjectactiondata : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context, so cleanup closes its connections.
      /// </summary>
      public parseopenobjectactiondata( )
      {
         context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections for the caller to close.
      /// </summary>
      public parseopenobjectactiondata( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_string ,
                           out SdtOpenObjectAction aP1_OpenObjectAction )
      {
         this.AV8string = aP0_string;
         // A fresh result object is made on each call, so nothing from a previous parse reaches
         // the out parameter.
         this.AV9OpenObjectAction = new SdtOpenObjectAction(context) ;
         initialize();
         executePrivate();
         aP1_OpenObjectAction=this.AV9OpenObjectAction;
      }

      public SdtOpenObjectAction executeUdp( string aP0_string )
      {
         execute(aP0_string, out aP1_OpenObjectAction);
         return AV9OpenObjectAction ;
      }

      /// <summary>
      /// Runs the parse on a new instance through Submit, and exceptions are logged and rethrown by
      /// executePrivateCatch.
      /// </summary>
      public void executeSubmit( string aP0_string ,
                                 out SdtOpenObjectAction aP1_OpenObjectAction )
      {
         parseopenobjectactiondata objparseopenobjectactiondata;
         objparseopenobjectactiondata = new parseopenobjectactiondata();
         objparseopenobjectactiondata.AV8string = aP0_string;
         objparseopenobjectactiondata.AV9OpenObjectAction = new SdtOpenObjectAction(context) ;
         objparseopenobjectactiondata.context.SetSubmitInitialConfig(context);
         objparseopenobjectactiondata.initialize();
         Submit( executePrivateCatch,objparseopenobjectactiondata);
         aP1_OpenObjectAction=this.AV9OpenObjectAction;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((parseopenobjectactiondata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The split collection is indexed from 1, so each Count > n check guards GetString(n+1).
         // For example, "MyKB:3:Transaction:42" gives Count 4 and sets all four fields, while
         // "MyKB:3" sets only the name and version 3.
         AV10str = GxRegex.Split(AV8string, ":");
         if ( AV10str.Count > 0 )
         {
            AV9OpenObjectAction.gxTpr_Kbname = AV10str.GetString(1);
         }
         if ( AV10str.Count > 1 )
         {
            // The version is parsed with "." as the decimal separator and narrowed to short. The
            // object id below is narrowed to long.
            AV9OpenObjectAction.gxTpr_Versionid = (short)(NumberUtil.Val( AV10str.GetString(2), "."));
         }
         if ( AV10str.Count > 2 )
         {
            AV9OpenObjectAction.gxTpr_Objecttype = AV10str.GetString(3);
         }
         if ( AV10str.Count > 3 )
         {
            AV9OpenObjectAction.gxTpr_Objectid = (long)(NumberUtil.Val( AV10str.GetString(4), "."));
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
         AV9OpenObjectAction = new SdtOpenObjectAction(context);
         AV10str = new GxSimpleCollection<string>();
      }

      private string AV8string ;
      private SdtOpenObjectAction aP1_OpenObjectAction ;
      private GxSimpleCollection<string> AV10str ;
      private SdtOpenObjectAction AV9OpenObjectAction ;
   }

}
