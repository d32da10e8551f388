/*
 * Builds one line of JavaScript that declares a BPMN diagram element for a single XPDL activity.
 * From the activity's type fields it picks a bpmn.activity, bpmn.gateway or bpmn.event constructor
 * and its type constant, then appends the label, position, size and loop arguments. The three
 * public entry points copy their inputs into fields, call initialize and then executePrivate,
 * which builds the result in the AV34html field and finishes with cleanup. An expanded block
 * activity first looks up its activity set in the process, and BpmnActivitySetRenderer writes that
 * set's script ahead of the block's own declaration.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class BpmnActivityRenderer : GXProcedure
   {
      /// <summary>
      /// Standalone use: this instance creates and owns its context, loads the data stores and sets
      /// the default theme, and IsMain makes cleanup close the connections afterwards.
      /// </summary>
      public BpmnActivityRenderer( )
      {
         context = new GxContext( );

         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: the instance shares the caller's context and leaves its connections open,
      /// because IsMain stays false.
      /// </summary>
      public BpmnActivityRenderer( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: AV34html starts empty, so the result holds only this activity's script
      /// plus any nested activity-set script.
      /// </summary>
      public void execute( SdtWFSDTXPDLActivity aP0_xpdlActivity ,
                           SdtWFSDTXPDLProcess aP1_xpdlProcess ,
                           out string aP2_html )
      {
         this.AV85xpdlActivity = aP0_xpdlActivity;
         this.AV93xpdlProcess = aP1_xpdlProcess;
         this.AV34html = "" ;
         initialize();
         executePrivate();
         aP2_html=this.AV34html;
      }

      /// <summary>
      /// Works like execute but returns the script instead of writing it to an out parameter.
      /// </summary>
      public String executeUdp( SdtWFSDTXPDLActivity aP0_xpdlActivity ,
                                SdtWFSDTXPDLProcess aP1_xpdlProcess )
      {
         this.AV85xpdlActivity = aP0_xpdlActivity;
         this.AV93xpdlProcess = aP1_xpdlProcess;
         this.AV34html = "" ;
         initialize();
         executePrivate();
         aP2_html=this.AV34html;
         return AV34html ;
      }

      /// <summary>
      /// Renders on a thread pool thread in a fresh instance whose context is configured from this
      /// one, and the caller does not wait. The queued work runs later, so aP2_html is read from
      /// this instance's own field.
      /// </summary>
      public void executeSubmit( SdtWFSDTXPDLActivity aP0_xpdlActivity ,
                                 SdtWFSDTXPDLProcess aP1_xpdlProcess ,
                                 out string aP2_html )
      {
         BpmnActivityRenderer objBpmnActivityRenderer;
         objBpmnActivityRenderer = new BpmnActivityRenderer();
         objBpmnActivityRenderer.AV85xpdlActivity = aP0_xpdlActivity;
         objBpmnActivityRenderer.AV93xpdlProcess = aP1_xpdlProcess;
         objBpmnActivityRenderer.AV34html = "" ;
         objBpmnActivityRenderer.context.SetSubmitInitialConfig(context);
         objBpmnActivityRenderer.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objBpmnActivityRenderer);
         aP2_html=this.AV34html;
      }

      /// <summary>
      /// Thread pool callback: stateInfo is the queued instance, so its fields are used, not this
      /// one's. Any exception is written to the event log and thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((BpmnActivityRenderer)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The variable name is "var a" plus the animation id, so id 12 gives "var a12".
         AV70var = "var a" + AV85xpdlActivity.gxTpr_Animationid;
         // Implementation activities map to activity types: Task with TaskUser gives USER_TASK,
         // Task with TaskScript gives SCRIPT_TASK, Task with any other task type gives NONE, and
         // SubFlow gives SUBPROCESS.
         if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Type, "Implementation") == 0 )
         {
            AV34html = AV34html + AV70var + " = bpmn.activity(bpmn.activityType.";
            if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Implementationtype, "Task") == 0 )
            {
               if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Tasktype, "TaskUser") == 0 )
               {
                  AV34html += "USER_TASK";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Tasktype, "TaskScript") == 0 )
                  {
                     AV34html += "SCRIPT_TASK";
                  }
                  else
                  {
                     AV34html += "NONE";
                  }
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Implementationtype, "SubFlow") == 0 )
               {
                  AV34html += "SUBPROCESS";
               }
            }
         }
         else
         {
            // Block activities become embedded subprocesses. Their contents are rendered only when
            // Expanded is exactly "true".
            if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Type, "BlockActivity") == 0 )
            {
               if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Expanded, "true") == 0 )
               {
                  /* Execute user subroutine: 'FINDACTIVITYSET' */
                  FindActivitySet ();
                  // returnInSub is checked after the subroutine; when it is set, cleanup runs and
                  // no declaration is written.
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
                  GXt_char1 = AV34html;
                  new BpmnActivitySetRenderer(context ).execute( AV87xpdlActivitySet, AV85xpdlActivity, AV93xpdlProcess, out  GXt_char1) ;
                  // The nested renderer's output is appended, so anything already in AV34html
                  // stays ahead of it.
                  AV34html += GXt_char1;
               }
               // The block's own declaration comes after the nested activity-set script, so the
               // contained elements are declared first.
               AV70var = "var a" + AV85xpdlActivity.gxTpr_Animationid;
               AV34html = AV34html + AV70var + " = bpmn.activity(bpmn.activityType.EMBEDDED_SUBPROCESS";
            }
            else
            {
               // Route maps to a gateway. Only Inclusive, Exclusive and Parallel append a type
               // name.
               if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Type, "Route") == 0 )
               {
                  AV34html = AV34html + AV70var + " = bpmn.gateway(bpmn.gatewayType.";
                  if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Gatewaytype, "Inclusive") == 0 )
                  {
                     AV34html += "INCLUSIVE";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Gatewaytype, "Exclusive") == 0 )
                     {
                        AV34html += "EXCLUSIVE";
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Gatewaytype, "Parallel") == 0 )
                        {
                           AV34html += "PARALLEL";
                        }
                     }
                  }
               }
               else
               {
                  // An event type joins a prefix with the upper-cased trigger or result, so a
                  // StartEvent with trigger "Message" gives START_MESSAGE.
                  if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Type, "Event") == 0 )
                  {
                     AV34html = AV34html + AV70var + " = bpmn.event(bpmn.eventType.";
                     if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Eventtype, "StartEvent") == 0 )
                     {
                        AV34html += "START_";
                        AV34html += StringUtil.Upper( AV85xpdlActivity.gxTpr_Eventtrigger);
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Eventtype, "IntermediateEvent") == 0 )
                        {
                           AV34html += "INTER_";
                           // An attached intermediate event always catches, so trigger "Error"
                           // gives INTER_ERROR_CATCH. A free one catches only for Timer or
                           // Conditional and otherwise throws, so "Message" gives
                           // INTER_MESSAGE_THROW.
                           if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Eventisattached, "true") == 0 )
                           {
                              AV34html = AV34html + StringUtil.Upper( AV85xpdlActivity.gxTpr_Eventtrigger) + "_CATCH";
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Eventtrigger, "Timer") == 0 )
                              {
                                 AV34html += "TIMER_CATCH";
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Eventtrigger, "Conditional") == 0 )
                                 {
                                    AV34html += "CONDITIONAL_CATCH";
                                 }
                                 else
                                 {
                                    AV34html = AV34html + StringUtil.Upper( AV85xpdlActivity.gxTpr_Eventtrigger) + "_THROW";
                                 }
                              }
                           }
                        }
                        else
                        {
                           // An end event with a blank or whitespace-only result becomes END_NONE;
                           // otherwise it becomes END_ plus the upper-cased result.
                           if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Eventtype, "EndEvent") == 0 )
                           {
                              AV34html += "END_";
                              AV34html += (String.IsNullOrEmpty(StringUtil.RTrim( AV85xpdlActivity.gxTpr_Eventresult)) ? "NONE" : StringUtil.Upper( AV85xpdlActivity.gxTpr_Eventresult));
                           }
                        }
                     }
                  }
               }
            }
         }
         // Arguments common to every element follow the type. AV36i is formatted with no padding,
         // and then the name is written. Platform line breaks in the name become line feeds, and
         // JavaScript escaping then keeps a multi-line name inside one double-quoted literal.
         AV34html = AV34html + ", " + StringUtil.Trim( StringUtil.Str( (decimal)(AV36i), 10, 0)) + ", \"" + HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( AV85xpdlActivity.gxTpr_Name, StringUtil.NewLine( ), "\n")) + "\"";
         // Position and size are appended in their default string form, in the order X, Y, width,
         // height.
         AV34html = AV34html + ", " + AV85xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X + ", " + AV85xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y + ", " + AV85xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Width + ", " + AV85xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Height;
         // A non-blank loop type adds an empty string argument and then the loop constant.
         // Standard gives STANDARD; any other loop type gives a multi-instance constant, which is
         // sequential only when the ordering is exactly "Sequential".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85xpdlActivity.gxTpr_Looptype)) )
         {
            AV34html += ", \"\"";
            if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Looptype, "Standard") == 0 )
            {
               AV34html += ", bpmn.loopType.STANDARD";
            }
            else
            {
               if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Loopmiordering, "Sequential") == 0 )
               {
                  AV34html += ", bpmn.loopType.MULTIINSTANCE_SEQUENTIAL";
               }
               else
               {
                  AV34html += ", bpmn.loopType.MULTIINSTANCE_PARALLEL";
               }
            }
         }
         // Block activities always pass loop arguments, using NONE when the loop type is blank, so
         // the expanded flag that follows stays in the same argument position.
         if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Type, "BlockActivity") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV85xpdlActivity.gxTpr_Looptype)) )
            {
               AV34html += ", \"\", bpmn.loopType.NONE";
            }
            if ( StringUtil.StrCmp(AV85xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Expanded, "true") == 0 )
            {
               AV34html += ", true";
            }
            else
            {
               AV34html += ", false";
            }
         }
         // Closes the constructor call and ends the line. cleanup then closes connections, but
         // only for a standalone instance.
         AV34html = AV34html + ");" + StringUtil.NewLine( );
         cleanup();
      }

      /// <summary>
      /// Searches the process's activity sets one by one, using the collection's 1-based Item
      /// indexing, for the set whose Id equals the activity's ActivitySetId, and leaves the match
      /// in AV87xpdlActivitySet. With no match, the field holds the last set examined, or the empty
      /// set from initialize when the process has no sets.
      /// </summary>
      protected void FindActivitySet( )
      {
         /* 'FINDACTIVITYSET' Routine */
         AV101GXV1 = 1;
         while ( AV101GXV1 <= AV93xpdlProcess.gxTpr_Activitysets.Count )
         {
            AV87xpdlActivitySet = ((SdtWFSDTXPDLActivitySet)AV93xpdlProcess.gxTpr_Activitysets.Item(AV101GXV1));
            if ( StringUtil.StrCmp(AV87xpdlActivitySet.gxTpr_Id, AV85xpdlActivity.gxTpr_Activitysetid) == 0 )
            {
               break;
            }
            AV101GXV1 = (int)(AV101GXV1+1);
         }
      }

      /// <summary>
      /// Closes database connections only when this instance created its own context, then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup()
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Resets the working fields before each run. The new empty activity set gives
      /// AV87xpdlActivitySet a value even when the process has no activity sets.
      /// </summary>
      public override void initialize( )
      {
         AV70var = "" ;
         GXt_char1 = "" ;
         AV87xpdlActivitySet = new SdtWFSDTXPDLActivitySet(context);
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// The value is read from configuration once and cached in a static field shared by all
      /// instances; the data store name falls back to "Default".
      /// </summary>
      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives the schema name plus a dot when a schema is configured, so "wf" gives "wf.", and an
      /// empty string otherwise.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      private bool returnInSub;
      private short AV36i ;
      private int AV101GXV1 ;
      private string AV70var ;
      private string GXt_char1 ;
      private string AV34html ;
      private string aP2_html ;
      private SdtWFSDTXPDLActivity AV85xpdlActivity ;
      private SdtWFSDTXPDLActivitySet AV87xpdlActivitySet ;
      private SdtWFSDTXPDLProcess AV93xpdlProcess ;
   }

}
