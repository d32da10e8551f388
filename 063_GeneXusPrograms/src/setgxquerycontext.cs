/*
 * Merges a GXqueryContext from the caller with the one stored in the web session under
 * "gxqryContext", then writes the merged context back as XML. The session id comes from the stored
 * context when that has one, otherwise from the caller, and a new unique GUID string is used when
 * both are blank. A current KB location equal to "#CLOSEKB#" clears the location, an empty one
 * takes the stored location, and any other value is kept. The caller's object is changed in place,
 * so after execute it holds the merged values.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class setgxquerycontext : GXProcedure
   {
      public setgxquerycontext( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public setgxquerycontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtGXqueryContext aP0_GXqueryContext )
      {
         // Only the reference is kept, so the caller's object receives every change made below.
         this.AV9GXqueryContext = aP0_GXqueryContext;
         initialize();
         executePrivate();
      }

      public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext )
      {
         setgxquerycontext objsetgxquerycontext;
         objsetgxquerycontext = new setgxquerycontext();
         objsetgxquerycontext.AV9GXqueryContext = aP0_GXqueryContext;
         objsetgxquerycontext.context.SetSubmitInitialConfig(context);
         objsetgxquerycontext.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objsetgxquerycontext);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setgxquerycontext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV11PrevContext.FromXml(new getwebsessionvalue(context ).executeUdp(  "gxqryContext"), "");
         // A stored session id always wins, even over a non-blank caller value: stored "A" and
         // caller "B" give "A".
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11PrevContext.gxTpr_Sessionid))) )
         {
            AV9GXqueryContext.gxTpr_Sessionid = AV11PrevContext.gxTpr_Sessionid;
         }
         // RTrim makes a session id made only of spaces count as empty, so it gets a new GUID.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GXqueryContext.gxTpr_Sessionid)) )
         {
            AV9GXqueryContext.gxTpr_Sessionid = GxUtil.getuniqueguidstr();
         }
         // The marker is checked before the empty test, so a close request is never replaced by
         // the stored location.
         if ( StringUtil.StrCmp(AV9GXqueryContext.gxTpr_Currentkblocation, "#CLOSEKB#") == 0 )
         {
            AV9GXqueryContext.gxTpr_Currentkblocation = "";
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GXqueryContext.gxTpr_Currentkblocation)) )
         {
            AV9GXqueryContext.gxTpr_Currentkblocation = AV11PrevContext.gxTpr_Currentkblocation;
         }
         // The whole merged context is serialized and overwrites the session value, including
         // fields this procedure did not change.
         new setwebsessionvalue(context).execute(  "gxqryContext",  AV9GXqueryContext.ToXml(false, true, "GXqueryContext", "GXquery")) ;
         cleanup();
      }

      public void cleanup( )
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

      public override void initialize( )
      {
         AV11PrevContext = new SdtGXqueryContext(context);
         // A new SdtGxUtil is created on every run and is used here only to produce the GUID
         // string.
         GxUtil = new SdtGxUtil(context);
         context.Gx_err = 0;
      }

      private SdtGxUtil GxUtil ;
      private SdtGXqueryContext AV9GXqueryContext ;
      private SdtGXqueryContext AV11PrevContext ;
   }

}
