/*
 * Dispatches an action code together with a colon-separated object reference. For codes 1, 2 and 3
 * it parses the string with parseopenobjectactiondata. It then stores an ActionItem carrying the
 * code under the "Action" session key and the parsed reference under "ActionData". Finally it
 * passes the parsed knowledge-base name and version to setkbincontext, which records the matching
 * knowledge base in the session-held UI context. Code 3 also sets documentation.aspx as the
 * handler and redirects there, and any other code stores nothing.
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
   public class doaction : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Owns a freshly created context, and IsMain true makes cleanup close its connections.
      /// </summary>
      public doaction( )
      {
         context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Shares the caller's context and session, and IsMain false leaves the connections open for
      /// the caller.
      /// </summary>
      public doaction( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref short aP0_action ,
                           ref string aP1_string )
      {
         this.AV8action = aP0_action;
         this.AV9string = aP1_string;
         initialize();
         executePrivate();
         aP0_action=this.AV8action;
         aP1_string=this.AV9string;
      }

      public string executeUdp( ref short aP0_action )
      {
         execute(ref aP0_action, ref aP1_string);
         return AV9string ;
      }

      /// <summary>
      /// Runs executePrivate on a new instance through Submit, and executePrivateCatch logs any
      /// exception to the event log and rethrows it.
      /// </summary>
      public void executeSubmit( ref short aP0_action ,
                                 ref string aP1_string )
      {
         doaction objdoaction;
         objdoaction = new doaction();
         objdoaction.AV8action = aP0_action;
         objdoaction.AV9string = aP1_string;
         objdoaction.context.SetSubmitInitialConfig(context);
         objdoaction.initialize();
         Submit( executePrivateCatch,objdoaction);
         aP0_action=this.AV8action;
         aP1_string=this.AV9string;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((doaction)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A new item is created on each run, so an action type from an earlier call cannot carry
         // over.
         AV10ActionItem = new SdtActionItem(context);
         if ( AV8action == 1 )
         {
            // Example: action 1 with "MyKB:3:Transaction:42" stores an ActionItem of type 1 and an
            // OpenObjectAction naming object 42 of type "Transaction" in version 3 of "MyKB".
            AV10ActionItem.gxTpr_Actiontype = 1;
            GXt_SdtOpenObjectAction1 = AV11OpenObjectAction;
            new parseopenobjectactiondata(context ).execute( AV9string, out  GXt_SdtOpenObjectAction1) ;
            AV11OpenObjectAction = GXt_SdtOpenObjectAction1;
            // ActionData is serialized before setkbincontext runs, so the session copy holds the
            // values exactly as parsed.
            AV12session.Set("Action", AV10ActionItem.ToXml(false, true, "", ""));
            AV12session.Set("ActionData", AV11OpenObjectAction.ToXml(false, true, "", ""));
            GXt_char2 = AV11OpenObjectAction.gxTpr_Kbname;
            GXt_int3 = AV11OpenObjectAction.gxTpr_Versionid;
            // Temporaries carry the fields through the ref parameters. The version id widens from
            // short to long for the call and is cast back to short afterwards.
            new setkbincontext(context ).execute(  ref  GXt_char2, ref  GXt_int3) ;
            AV11OpenObjectAction.gxTpr_Kbname = GXt_char2;
            AV11OpenObjectAction.gxTpr_Versionid = (short)GXt_int3;
         }
         else if ( AV8action == 3 )
         {
            AV10ActionItem.gxTpr_Actiontype = 3;
            // The handler link is set before the ActionItem is serialized, so the session copy
            // names the documentation page.
            AV10ActionItem.gxTpr_Actionhandler = formatLink("documentation.aspx") ;
            GXt_SdtOpenObjectAction1 = AV11OpenObjectAction;
            new parseopenobjectactiondata(context ).execute( AV9string, out  GXt_SdtOpenObjectAction1) ;
            AV11OpenObjectAction = GXt_SdtOpenObjectAction1;
            AV12session.Set("Action", AV10ActionItem.ToXml(false, true, "", ""));
            AV12session.Set("ActionData", AV11OpenObjectAction.ToXml(false, true, "", ""));
            GXt_char2 = AV11OpenObjectAction.gxTpr_Kbname;
            GXt_int3 = AV11OpenObjectAction.gxTpr_Versionid;
            new setkbincontext(context ).execute(  ref  GXt_char2, ref  GXt_int3) ;
            AV11OpenObjectAction.gxTpr_Kbname = GXt_char2;
            AV11OpenObjectAction.gxTpr_Versionid = (short)GXt_int3;
            // The redirect comes after both session keys are written, so the documentation page
            // can read Action and ActionData. wjLocDisableFrm is set to 1 right after the redirect
            // call.
            this.CallWebObject(formatLink("documentation.aspx") );
            context.wjLocDisableFrm = 1;
         }
         else if ( AV8action == 2 )
         {
            AV10ActionItem.gxTpr_Actiontype = 2;
            GXt_SdtOpenObjectAction1 = AV11OpenObjectAction;
            new parseopenobjectactiondata(context ).execute( AV9string, out  GXt_SdtOpenObjectAction1) ;
            AV11OpenObjectAction = GXt_SdtOpenObjectAction1;
            AV12session.Set("Action", AV10ActionItem.ToXml(false, true, "", ""));
            AV12session.Set("ActionData", AV11OpenObjectAction.ToXml(false, true, "", ""));
            GXt_char2 = AV11OpenObjectAction.gxTpr_Kbname;
            GXt_int3 = AV11OpenObjectAction.gxTpr_Versionid;
            new setkbincontext(context ).execute(  ref  GXt_char2, ref  GXt_int3) ;
            AV11OpenObjectAction.gxTpr_Kbname = GXt_char2;
            AV11OpenObjectAction.gxTpr_Versionid = (short)GXt_int3;
         }
         // Reached for every code, including codes outside 1 to 3.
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
         AV10ActionItem = new SdtActionItem(context);
         AV11OpenObjectAction = new SdtOpenObjectAction(context);
         AV12session = context.GetSession();
         GXt_SdtOpenObjectAction1 = new SdtOpenObjectAction(context);
         GXt_char2 = "";
      }

      private short AV8action ;
      private long GXt_int3 ;
      private string AV9string ;
      private string GXt_char2 ;
      private short aP0_action ;
      private string aP1_string ;
      private IGxSession AV12session ;
      private SdtActionItem AV10ActionItem ;
      private SdtOpenObjectAction AV11OpenObjectAction ;
      private SdtOpenObjectAction GXt_SdtOpenObjectAction1 ;
   }

}
