/*
 * Renders a stored workflow process as an HTML page whose inline script draws its BPMN diagram
 * and, when an instance id is given, replays that instance's work items with a player toolbar.
 * executePrivate runs a fixed pipeline: page header, process name and XML, parsing, script
 * generation, footer and output. Parsing is one forward pass of a shared XML reader, so each Parse
 * method depends on where the previous one left the reader, and results collect in shared fields,
 * mainly AV105xpdlProcess. The page grows in AV36html and is sent once at the end; a dictionary
 * filled while parsing links database work items to diagram elements.
 */
using System;
using System.Threading;

using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http.Server;
using GXflow.Programs;
using PelnoDor.Programs;

public class WorkflowBpmnAnimation : GeneXus.Http.GXWebProcedure, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Reads the data store name from configuration once and caches it in a static field, so every
   /// instance in the process shares it; a missing setting falls back to "Default". Both
   /// constructors pass the result to GetDataStore.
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
         return _GXflowDataStore;
      }
   }

   /// <summary>
   /// Same lazy, process-wide caching as GXflowDataStore, with an empty string when the setting is
   /// absent; a null backing field means the setting has not been read yet.
   /// </summary>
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
         return _GXflowDBSchema;
      }
   }

   /// <summary>
   /// Cached the same way as the other configuration properties, defaulting to an empty string when
   /// the key is missing.
   /// </summary>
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
         return _GXFlowDeclareRI;
      }
   }

   /// <summary>
   /// Builds a schema qualifier for table names: a schema of "wf" yields "wf.", and an empty schema
   /// yields an empty prefix so unqualified names stay valid.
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
   /// Web entry point. It makes sure the session cookie exists, reads the URL parameters into the
   /// process and instance ids, runs the rendering pipeline unless a web error is flagged, and ends
   /// with cleanup in every case.
   /// </summary>
   public override void webExecute( )
   {
      base.context.SetDefaultTheme("gxflow_default");
      initialize();
      // A first request has no session cookie, so one is set holding the encryption key encrypted
      // with the server key; the decrypt on the next line then recovers that key into GXKey.
      if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
      {
         gxcookieaux = context.SetCookie( "GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
      }
      GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      // Parameters are read only when none were supplied beforehand. With parameters "12,345" the
      // process id becomes 12 and the instance id 345.
      if ( nGotPars == 0 )
      {
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         if ( ! entryPointCalled )
         {
            AV78WFPrcId = (int)(NumberUtil.Val( gxfirstwebparm, ".")) ;
            // The literal "viewer" as first parameter stops the instance id from being read, so it
            // keeps its field value; with 0 there, the page shows the diagram without animation
            // data or player toolbar.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV76WFInsPrcId = (long)(NumberUtil.Val( GetNextPar( ), ".")) ;
            }
         }
      }
      // A non-zero GxWebError skips rendering; cleanup still runs.
      if ( GxWebError == 0 )
      {
         executePrivate();
      }
      cleanup( ) ;
   }

   /// <summary>
   /// Prepares text for a double-quoted JavaScript literal: platform newlines are first turned into
   /// single line-feed characters, then quotes, backslashes and control characters are escaped. A
   /// name such as Say "hi" comes out as Say \"hi\".
   /// </summary>
   private static string JsText( string text )
   {
      return HttpUtility.JavaScriptStringEncode( StringUtil.StringReplace( text, StringUtil.NewLine( ), "\n"));
   }

   /// <summary>
   /// Stand-alone constructor: creates its own context, loads the data stores and marks the
   /// instance as main, which makes cleanup close the connections it opened.
   /// </summary>
   public WorkflowBpmnAnimation( )
   {
      context = new GeneXus.Application.GxContext();
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Constructor for calls from other programs: it shares the caller's context, and IsMain stays
   /// false so cleanup leaves the caller's connections open.
   /// </summary>
   public WorkflowBpmnAnimation( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous call with explicit process and instance ids; it skips cookie and URL handling and
   /// runs the same pipeline as webExecute. An instance id of 0 renders a static diagram.
   /// </summary>
   public void execute( int aP0_WFPrcId ,
                        long aP1_WFInsPrcId )
   {
      this.AV78WFPrcId = aP0_WFPrcId;
      this.AV76WFInsPrcId = aP1_WFInsPrcId;
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Asynchronous variant: a fresh instance receives the ids and the submit configuration, is
   /// initialized on the calling thread, and then runs on a thread-pool thread with the caller's
   /// culture. The callback is bound to this instance but gets the new one as its state, and
   /// executePrivateCatch runs that one.
   /// </summary>
   public void executeSubmit( int aP0_WFPrcId ,
                              long aP1_WFInsPrcId )
   {
      WorkflowBpmnAnimation objWorkflowBpmnAnimation;
      objWorkflowBpmnAnimation = new WorkflowBpmnAnimation();
      objWorkflowBpmnAnimation.AV78WFPrcId = aP0_WFPrcId;
      objWorkflowBpmnAnimation.AV76WFInsPrcId = aP1_WFInsPrcId;
      objWorkflowBpmnAnimation.context.SetSubmitInitialConfig(context);
      objWorkflowBpmnAnimation.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objWorkflowBpmnAnimation);
   }

   /// <summary>
   /// Thread-pool wrapper: logs any exception from the pipeline to the event log and rethrows it.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((WorkflowBpmnAnimation)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
         throw e;
      }
   }

   /// <summary>
   /// Each step depends on the one before: the header opens the HTML and the onload function,
   /// LoadProcessXml opens the reader the parse steps consume, BuildDiagramScript reads the parsed
   /// objects, and the footer closes the markup and sends AV36html. returnInSub is checked after
   /// every step so a step can stop the run, which then still cleans up.
   /// </summary>
   void executePrivate( )
   {
      WriteHtmlHeader ();
      if ( returnInSub )
      {
		this.cleanup();
		if (true) return;
      }
      LoadProcessXml ();
      if ( returnInSub )
      {
		this.cleanup();
		if (true) return;
      }
      ParseProcesses ();
      if ( returnInSub )
      {
		this.cleanup();
		if (true) return;
      }
      BuildDiagramScript ();
      if ( returnInSub )
      {
		this.cleanup();
		if (true) return;
      }
      WriteHtmlFooter ();
      if ( returnInSub )
      {
		this.cleanup();
		if (true) return;
      }
      // A redirect requested during the run is carried out only after the page is built, and wjLoc
      // is cleared so it is not applied again.
      if ( context.WillRedirect( ) )
      {
         context.Redirect( context.wjLoc );
         context.wjLoc = "";
      }
      cleanup();
   }

   /// <summary>
   /// Walks the XML in document order: pools, message flows, associations and artifacts first, then
   /// every WorkflowProcess. The reader only moves forward, so these calls must keep this order.
   /// Within a process, activity sets are read before the top-level activities and transitions, and
   /// AV13activitySetFlag tells ParseActivities and ParseTransitions whether to store into the
   /// current set or the process.
   /// </summary>
   protected void ParseProcesses( )
   {
      /* 'GETINFOFROMXMLFILE' Routine */
      ParsePools ();
      if ( returnInSub )
      {
         returnInSub = true;
         if (true) return;
      }
      ParseMessageFlows ();
      if ( returnInSub )
      {
         returnInSub = true;
         if (true) return;
      }
      ParseAssociations ();
      if ( returnInSub )
      {
         returnInSub = true;
         if (true) return;
      }
      ParseArtifacts ();
      if ( returnInSub )
      {
         returnInSub = true;
         if (true) return;
      }
      // Id and name go into the shared AV105xpdlProcess object, which already holds the pools,
      // flows and artifacts parsed above; BuildDiagramScript later renders everything from that
      // one object.
      AV82x = AV88xmlreader.ReadType( 1, "WorkflowProcesses");
      AV88xmlreader.Read();
      while ( StringUtil.StrCmp(AV88xmlreader.Name, "WorkflowProcess") == 0 )
      {
         AV105xpdlProcess.gxTpr_Id = AV88xmlreader.GetAttributeByName("Id");
         AV105xpdlProcess.gxTpr_Name = AV88xmlreader.GetAttributeByName("Name");
         /* ActivitySet */
         AV82x = AV88xmlreader.ReadType( 3, "ActivitySets");
         // IsSimple of 0 means the ActivitySets element has content; otherwise the flag stays
         // false and parsing goes straight to the top-level activities.
         if ( AV88xmlreader.IsSimple == 0 )
         {
            AV13activitySetFlag = true;
            AV88xmlreader.Read();
            while ( StringUtil.StrCmp(AV88xmlreader.Name, "ActivitySet") == 0 )
            {
               // A new object per set keeps each set's activities and transitions in their own
               // collections.
               AV92xpdlActivitySet = new SdtWFSDTXPDLActivitySet(context);
               AV92xpdlActivitySet.gxTpr_Id = AV88xmlreader.GetAttributeByName("Id");
               AV92xpdlActivitySet.gxTpr_Name = AV88xmlreader.GetAttributeByName("Name");
               ParseActivities ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               ParseTransitions ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               // If the transition pass stopped on a node other than ActivitySet, the reader is
               // moved forward to the next ActivitySet node before reading on, so the loop test
               // sees the following set or the end of the list.
               if ( StringUtil.StrCmp(AV88xmlreader.Name, "ActivitySet") != 0 )
               {
                  AV88xmlreader.ReadType( 2, "ActivitySet");
               }
               AV88xmlreader.Read();
               AV105xpdlProcess.gxTpr_Activitysets.Add(AV92xpdlActivitySet, 0);
            }
         }
         // Clearing the flag before the top-level pass makes activities and transitions go to the
         // process rather than to the last activity set.
         AV13activitySetFlag = false;
         ParseActivities ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         ParseTransitions ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV106xpdlProcesses.Add(AV105xpdlProcess, 0);
         // Moves past the end of this WorkflowProcess so the loop test looks at the next sibling;
         // any other node name ends the loop.
         AV88xmlreader.ReadType( 2, "WorkflowProcess");
         AV88xmlreader.Read();
      }
   }

   /// <summary>
   /// Reads consecutive Pool elements. Each pool gets a sequential AnimationId from the AV111p
   /// counter, which AppendPoolScript uses as the JavaScript variable suffix (p1, p2, ...).
   /// </summary>
   protected void ParsePools( )
   {
      /* 'LOADPOOLS' Routine */
      AV82x = AV88xmlreader.ReadType( 3, "Pools");
      AV88xmlreader.Read();
      while ( StringUtil.StrCmp(AV88xmlreader.Name, "Pool") == 0 )
      {
         AV104xpdlPool = new SdtWFSDTXPDLPool(context);
         AV111p = (short)(AV111p+1);
         // The counter is formatted as a padded four-character number and trimmed, so 3 becomes "
         // 3" and then "3".
         AV104xpdlPool.gxTpr_Animationid = StringUtil.Trim( StringUtil.Str( (decimal)(AV111p), 4, 0));
         AV104xpdlPool.gxTpr_Id = AV88xmlreader.GetAttributeByName("Id");
         AV104xpdlPool.gxTpr_Name = AV88xmlreader.GetAttributeByName("Name");
         AV104xpdlPool.gxTpr_Process = AV88xmlreader.GetAttributeByName("Process");
         AV104xpdlPool.gxTpr_Boundaryvisible = AV88xmlreader.GetAttributeByName("BoundaryVisible");
         // Lanes are read before the pool's own NodeGraphicsInfo because the reader meets them
         // first. A pool whose BoundaryVisible is anything but "true" gets no graphics and is not
         // added, so its lanes are dropped with it; the ReadType call below skips what remains of
         // the pool.
         ParseLanes ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV104xpdlPool.gxTpr_Boundaryvisible, "true") == 0 )
         {
            ParseNodeGraphics ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV104xpdlPool.gxTpr_Nodegraphicsinfo = AV103xpdlNodeGraphicsInfo;
            AV105xpdlProcess.gxTpr_Pools.Add(AV104xpdlPool, 0);
         }
         AV88xmlreader.ReadType( 2, "Pool");
         AV88xmlreader.Read();
      }
   }

   /// <summary>
   /// Consumes one node and, only if it is a non-empty Lanes element, reads each Lane with its own
   /// counter-based AnimationId (l1, l2, ...) and graphics into the current pool. If that node is
   /// something else, it has still been consumed.
   /// </summary>
   protected void ParseLanes( )
   {
      /* 'LOADLANES' Routine */
      AV88xmlreader.Read();
      if ( StringUtil.StrCmp(AV88xmlreader.Name, "Lanes") == 0 && AV88xmlreader.IsSimple == 0 )
      {
         AV88xmlreader.Read();
         while ( StringUtil.StrCmp(AV88xmlreader.Name, "Lane") == 0 )
         {
            AV100xpdlLane = new SdtWFSDTXPDLLane(context);
            AV112l = (short)(AV112l+1);
            AV100xpdlLane.gxTpr_Animationid = StringUtil.Trim( StringUtil.Str( (decimal)(AV112l), 4, 0));
            AV100xpdlLane.gxTpr_Id = AV88xmlreader.GetAttributeByName("Id");
            AV100xpdlLane.gxTpr_Name = AV88xmlreader.GetAttributeByName("Name");
            ParseNodeGraphics ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV100xpdlLane.gxTpr_Nodegraphicsinfo = AV103xpdlNodeGraphicsInfo;
            AV104xpdlPool.gxTpr_Lanes.Add(AV100xpdlLane, 0);
            AV88xmlreader.ReadType( 2, "Lane");
            AV88xmlreader.Read();
         }
      }
   }

   /// <summary>
   /// Reads the Activity list at the reader's position. After an activity set the reader may
   /// already be on Activities, so the name check avoids skipping past it. The AV9a counter is
   /// shared by sets and the process, so AnimationIds stay unique across the whole document.
   /// </summary>
   protected void ParseActivities( )
   {
      /* 'LOADACTIVITIES' Routine */
      if ( StringUtil.StrCmp(AV88xmlreader.Name, "Activities") != 0 )
      {
         AV82x = AV88xmlreader.ReadType( 1, "Activities");
      }
      if ( AV88xmlreader.IsSimple == 0 )
      {
         AV88xmlreader.Read();
         while ( StringUtil.StrCmp(AV88xmlreader.Name, "Activity") == 0 )
         {
            AV90xpdlActivity = new SdtWFSDTXPDLActivity(context);
            AV9a = (short)(AV9a+1);
            AV90xpdlActivity.gxTpr_Animationid = StringUtil.Trim( StringUtil.Str( (decimal)(AV9a), 4, 0));
            AV10activityGUID = AV88xmlreader.GetAttributeByName("Id");
            AV12activityName = AV88xmlreader.GetAttributeByName("Name");
            // Maps the XML Id to the AnimationId; AppendAnimationData looks up a work item's task
            // UID here to find the diagram variable "a" plus that id. An activity parsed third
            // maps to "3", giving a3.
            AV24dictionary.add(AV10activityGUID, AV90xpdlActivity.gxTpr_Animationid);
            AV90xpdlActivity.gxTpr_Id = AV10activityGUID;
            AV90xpdlActivity.gxTpr_Name = AV12activityName;
            /* Description */
            AV88xmlreader.Read();
            AV90xpdlActivity.gxTpr_Description = AV23description;
            AV88xmlreader.Read();
            AV90xpdlActivity.gxTpr_Type = AV88xmlreader.Name;
            if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Type, "Implementation") == 0 )
            {
               AV88xmlreader.Read();
               AV90xpdlActivity.gxTpr_Implementationtype = AV88xmlreader.Name;
               if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Implementationtype, "Task") == 0 )
               {
                  AV88xmlreader.Read();
                  if ( StringUtil.StrCmp(AV88xmlreader.Name, "TaskUser") == 0 || StringUtil.StrCmp(AV88xmlreader.Name, "TaskScript") == 0 )
                  {
                     AV90xpdlActivity.gxTpr_Tasktype = AV88xmlreader.Name;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Type, "BlockActivity") == 0 )
            {
               AV90xpdlActivity.gxTpr_Activitysetid = AV88xmlreader.GetAttributeByName("ActivitySetId");
            }
            else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Type, "Route") == 0 )
            {
               AV33gatewayTypeValue = AV88xmlreader.GetAttributeByName("GatewayType");
               // A missing or blank GatewayType attribute is treated as an exclusive gateway.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33gatewayTypeValue)) )
               {
                  AV90xpdlActivity.gxTpr_Gatewaytype = "Exclusive";
               }
               else
               {
                  AV90xpdlActivity.gxTpr_Gatewaytype = AV33gatewayTypeValue;
               }
            }
            else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Type, "Event") == 0 )
            {
               // Events carry their kind in a child element (StartEvent, IntermediateEvent or
               // EndEvent), whose attributes supply trigger, target, attachment and result.
               AV88xmlreader.Read();
               AV90xpdlActivity.gxTpr_Eventtype = AV88xmlreader.Name;
               if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Eventtype, "StartEvent") == 0 )
               {
                  AV90xpdlActivity.gxTpr_Eventtrigger = AV88xmlreader.GetAttributeByName("Trigger");
               }
               else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Eventtype, "IntermediateEvent") == 0 )
               {
                  AV90xpdlActivity.gxTpr_Eventtrigger = AV88xmlreader.GetAttributeByName("Trigger");
                  AV90xpdlActivity.gxTpr_Eventtarget = AV88xmlreader.GetAttributeByName("Target");
                  AV90xpdlActivity.gxTpr_Eventisattached = AV88xmlreader.GetAttributeByName("IsAttached");
               }
               else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Eventtype, "EndEvent") == 0 )
               {
                  AV90xpdlActivity.gxTpr_Eventresult = AV88xmlreader.GetAttributeByName("Result");
               }
            }
            // After the kind-specific part, the reader skips ahead to ExtendedAttributes and looks
            // at the node after it; a Loop there supplies the loop type, and for MultiInstance the
            // next node supplies MI_Ordering.
            AV82x = AV88xmlreader.ReadType( 3, "ExtendedAttributes");
            AV88xmlreader.Read();
            if ( StringUtil.StrCmp(AV88xmlreader.Name, "Loop") == 0 )
            {
               AV90xpdlActivity.gxTpr_Looptype = AV88xmlreader.GetAttributeByName("LoopType");
               if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Looptype, "MultiInstance") == 0 )
               {
                  AV88xmlreader.Read();
                  AV90xpdlActivity.gxTpr_Loopmiordering = AV88xmlreader.GetAttributeByName("MI_Ordering");
               }
            }
            ParseNodeGraphics ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV90xpdlActivity.gxTpr_Nodegraphicsinfo = AV103xpdlNodeGraphicsInfo;
            // A block activity is drawn at its expanded size, so Width and Height are replaced by
            // ExpandedWidth and ExpandedHeight, which ParseNodeGraphics only reads when Expanded
            // is "true".
            if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Type, "BlockActivity") == 0 )
            {
               AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Width = AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Expandedwidth;
               AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Height = AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Expandedheight;
            }
            // The flag set in ParseProcesses decides the owner: the current activity set while
            // sets are being read, otherwise the process.
            if ( AV13activitySetFlag )
            {
               AV92xpdlActivitySet.gxTpr_Activities.Add(AV90xpdlActivity, 0);
            }
            else
            {
               AV105xpdlProcess.gxTpr_Activities.Add(AV90xpdlActivity, 0);
            }
            AV88xmlreader.ReadType( 2, "Activity");
            AV88xmlreader.Read();
         }
      }
   }

   /// <summary>
   /// Reads the Transition list like ParseActivities, including the check that tolerates already
   /// being on Transitions. Ids come from the AV67t counter (t1, t2, ...), and From and To hold the
   /// Ids of the connected activities.
   /// </summary>
   protected void ParseTransitions( )
   {
      /* 'LOADTRANSITIONS' Routine */
      if ( StringUtil.StrCmp(AV88xmlreader.Name, "Transitions") != 0 )
      {
         AV82x = AV88xmlreader.ReadType( 1, "Transitions");
      }
      if ( AV88xmlreader.IsSimple == 0 )
      {
         AV88xmlreader.Read();
         while ( StringUtil.StrCmp(AV88xmlreader.Name, "Transition") == 0 )
         {
            AV107xpdlTransition = new SdtWFSDTXPDLTransition(context);
            AV67t = (short)(AV67t+1);
            AV107xpdlTransition.gxTpr_Animationid = StringUtil.Trim( StringUtil.Str( (decimal)(AV67t), 4, 0));
            AV107xpdlTransition.gxTpr_Id = AV88xmlreader.GetAttributeByName("Id");
            AV107xpdlTransition.gxTpr_Name = AV88xmlreader.GetAttributeByName("Name");
            AV107xpdlTransition.gxTpr_From = AV88xmlreader.GetAttributeByName("From");
            AV107xpdlTransition.gxTpr_To = AV88xmlreader.GetAttributeByName("To");
            // The node after Transition supplies the condition Type; an empty one becomes "NONE",
            // which AppendTransitionScript draws as a plain sequence flow. If the next node is
            // Expression, one more read reaches its content, whose Value becomes the description.
            AV88xmlreader.Read();
            AV107xpdlTransition.gxTpr_Conditiontype = (String.IsNullOrEmpty(StringUtil.RTrim( AV88xmlreader.GetAttributeByName("Type"))) ? "NONE" : AV88xmlreader.GetAttributeByName("Type"));
            AV88xmlreader.Read();
            if ( StringUtil.StrCmp(AV88xmlreader.Name, "Expression") == 0 )
            {
               AV88xmlreader.Read();
            }
            AV107xpdlTransition.gxTpr_Description = AV88xmlreader.Value;
            ParseConnectorGraphics ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV107xpdlTransition.gxTpr_Connectorgraphicsinfo = AV97xpdlConnectorsGraphicsInfo;
            if ( AV13activitySetFlag )
            {
               AV92xpdlActivitySet.gxTpr_Transitions.Add(AV107xpdlTransition, 0);
            }
            else
            {
               AV105xpdlProcess.gxTpr_Transitions.Add(AV107xpdlTransition, 0);
            }
            AV88xmlreader.ReadType( 2, "Transition");
            AV88xmlreader.Read();
         }
      }
   }

   /// <summary>
   /// Same list pattern for message flows, numbered by AV53m (m1, m2, ...); they are always stored
   /// on the process object, never in an activity set.
   /// </summary>
   protected void ParseMessageFlows( )
   {
      /* 'LOADMESSAGEFLOWS' Routine */
      if ( StringUtil.StrCmp(AV88xmlreader.Name, "MessageFlows") != 0 )
      {
         AV82x = AV88xmlreader.ReadType( 1, "MessageFlows");
      }
      if ( AV88xmlreader.IsSimple == 0 )
      {
         AV88xmlreader.Read();
         while ( StringUtil.StrCmp(AV88xmlreader.Name, "MessageFlow") == 0 )
         {
            AV102xpdlMessageFlow = new SdtWFSDTXPDLMessageFlow(context);
            AV53m = (short)(AV53m+1);
            AV102xpdlMessageFlow.gxTpr_Animationid = StringUtil.Trim( StringUtil.Str( (decimal)(AV53m), 4, 0));
            AV102xpdlMessageFlow.gxTpr_Id = AV88xmlreader.GetAttributeByName("Id");
            AV102xpdlMessageFlow.gxTpr_Name = AV88xmlreader.GetAttributeByName("Name");
            AV102xpdlMessageFlow.gxTpr_Source = AV88xmlreader.GetAttributeByName("Source");
            AV102xpdlMessageFlow.gxTpr_Target = AV88xmlreader.GetAttributeByName("Target");
            ParseConnectorGraphics ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV102xpdlMessageFlow.gxTpr_Connectorgraphicsinfo = AV97xpdlConnectorsGraphicsInfo;
            AV105xpdlProcess.gxTpr_Messageflows.Add(AV102xpdlMessageFlow, 0);
            AV88xmlreader.ReadType( 2, "MessageFlow");
            AV88xmlreader.Read();
         }
      }
   }

   /// <summary>
   /// Same list pattern for associations, numbered by AV61s and written as s1, s2, ... by
   /// AppendAssociationScript.
   /// </summary>
   protected void ParseAssociations( )
   {
      /* 'LOADASSOCIATIONS' Routine */
      if ( StringUtil.StrCmp(AV88xmlreader.Name, "Associations") != 0 )
      {
         AV82x = AV88xmlreader.ReadType( 1, "Associations");
      }
      if ( AV88xmlreader.IsSimple == 0 )
      {
         AV88xmlreader.Read();
         while ( StringUtil.StrCmp(AV88xmlreader.Name, "Association") == 0 )
         {
            AV94xpdlAssociation = new SdtWFSDTXPDLAssociation(context);
            AV61s = (short)(AV61s+1);
            AV94xpdlAssociation.gxTpr_Animationid = StringUtil.Trim( StringUtil.Str( (decimal)(AV61s), 4, 0));
            AV94xpdlAssociation.gxTpr_Id = AV88xmlreader.GetAttributeByName("Id");
            AV94xpdlAssociation.gxTpr_Name = AV88xmlreader.GetAttributeByName("Name");
            AV94xpdlAssociation.gxTpr_Source = AV88xmlreader.GetAttributeByName("Source");
            AV94xpdlAssociation.gxTpr_Target = AV88xmlreader.GetAttributeByName("Target");
            ParseConnectorGraphics ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV94xpdlAssociation.gxTpr_Connectorgraphicsinfo = AV97xpdlConnectorsGraphicsInfo;
            AV105xpdlProcess.gxTpr_Associations.Add(AV94xpdlAssociation, 0);
            AV88xmlreader.ReadType( 2, "Association");
            AV88xmlreader.Read();
         }
      }
   }

   /// <summary>
   /// Same list pattern for artifacts; each keeps its type and annotation text plus node graphics,
   /// and BpmnArtifactRenderer draws it later.
   /// </summary>
   protected void ParseArtifacts( )
   {
      /* 'ARTIFACTS' Routine */
      if ( StringUtil.StrCmp(AV88xmlreader.Name, "Artifacts") != 0 )
      {
         AV82x = AV88xmlreader.ReadType( 1, "Artifacts");
      }
      if ( AV88xmlreader.IsSimple == 0 )
      {
         AV88xmlreader.Read();
         while ( StringUtil.StrCmp(AV88xmlreader.Name, "Artifact") == 0 )
         {
            AV93xpdlArtifact = new SdtWFSDTXPDLArtifact(context);
            AV57r = (short)(AV57r+1);
            AV90xpdlActivity.gxTpr_Animationid = StringUtil.Trim( StringUtil.Str( (decimal)(AV57r), 4, 0));
            AV93xpdlArtifact.gxTpr_Id = AV88xmlreader.GetAttributeByName("Id");
            AV93xpdlArtifact.gxTpr_Name = AV88xmlreader.GetAttributeByName("Name");
            AV93xpdlArtifact.gxTpr_Type = AV88xmlreader.GetAttributeByName("ArtifactType");
            AV93xpdlArtifact.gxTpr_Textannotation = AV88xmlreader.GetAttributeByName("TextAnnotation");
            ParseNodeGraphics ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV93xpdlArtifact.gxTpr_Nodegraphicsinfo = AV103xpdlNodeGraphicsInfo;
            AV105xpdlProcess.gxTpr_Artifacts.Add(AV93xpdlArtifact, 0);
            AV88xmlreader.ReadType( 2, "Artifact");
            AV88xmlreader.Read();
         }
      }
   }

   /// <summary>
   /// Starts a fresh connector object and collects every consecutive Coordinates node as a bend
   /// point in document order; the first node with another name ends the loop. Callers take the
   /// result from AV97xpdlConnectorsGraphicsInfo. ParseCoordinates does not move when already on
   /// Coordinates, so each pass reads the point the loop stands on.
   /// </summary>
   protected void ParseConnectorGraphics( )
   {
      /* 'LOADCONNECTORSGRAPHICSINFO' Routine */
      AV82x = AV88xmlreader.ReadType( 1, "ConnectorGraphicsInfo");
      AV97xpdlConnectorsGraphicsInfo = new SdtWFSDTXPDLConnectorGraphicsInfo(context);
      AV88xmlreader.Read();
      while ( StringUtil.StrCmp(AV88xmlreader.Name, "Coordinates") == 0 )
      {
         ParseCoordinates ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV97xpdlConnectorsGraphicsInfo.gxTpr_Coordinates.Add(AV98xpdlCoordinate, 0);
         AV88xmlreader.Read();
      }
   }

   /// <summary>
   /// Reads a node's size and position into a fresh AV103xpdlNodeGraphicsInfo, which the caller
   /// copies into its element right after. It also widens AV54maxCoordinate to the node's far
   /// corner: X 100 with Width 90 gives 190, which replaces a smaller maximum X; Y plus Height is
   /// handled the same way.
   /// </summary>
   protected void ParseNodeGraphics( )
   {
      /* 'LOADNODEGRAPHICSINFO' Routine */
      AV82x = AV88xmlreader.ReadType( 1, "NodeGraphicsInfo");
      AV103xpdlNodeGraphicsInfo = new SdtWFSDTXPDLNodeGraphicsInfo(context);
      AV103xpdlNodeGraphicsInfo.gxTpr_Width = AV88xmlreader.GetAttributeByName("Width");
      AV103xpdlNodeGraphicsInfo.gxTpr_Height = AV88xmlreader.GetAttributeByName("Height");
      AV103xpdlNodeGraphicsInfo.gxTpr_Expanded = AV88xmlreader.GetAttributeByName("Expanded");
      if ( StringUtil.StrCmp(AV103xpdlNodeGraphicsInfo.gxTpr_Expanded, "true") == 0 )
      {
         AV103xpdlNodeGraphicsInfo.gxTpr_Expandedwidth = AV88xmlreader.GetAttributeByName("ExpandedWidth");
         AV103xpdlNodeGraphicsInfo.gxTpr_Expandedheight = AV88xmlreader.GetAttributeByName("ExpandedHeight");
      }
      ParseCoordinates ();
      if ( returnInSub )
      {
         returnInSub = true;
         if (true) return;
      }
      AV103xpdlNodeGraphicsInfo.gxTpr_Coordinate = AV98xpdlCoordinate;
      AV22coordinate = (long)(NumberUtil.Val( AV103xpdlNodeGraphicsInfo.gxTpr_Coordinate.gxTpr_X, ".")+NumberUtil.Val( AV103xpdlNodeGraphicsInfo.gxTpr_Width, "."));
      if ( (Convert.ToDecimal(AV22coordinate)>NumberUtil.Val( AV54maxCoordinate.gxTpr_X, ".")) )
      {
         // Stored as a trimmed string of up to 10 digits, since coordinates are kept as text
         // throughout.
         AV54maxCoordinate.gxTpr_X = StringUtil.Trim( StringUtil.Str( (decimal)(AV22coordinate), 10, 0));
      }
      AV22coordinate = (long)(NumberUtil.Val( AV103xpdlNodeGraphicsInfo.gxTpr_Coordinate.gxTpr_Y, ".")+NumberUtil.Val( AV103xpdlNodeGraphicsInfo.gxTpr_Height, "."));
      if ( (Convert.ToDecimal(AV22coordinate)>NumberUtil.Val( AV54maxCoordinate.gxTpr_Y, ".")) )
      {
         AV54maxCoordinate.gxTpr_Y = StringUtil.Trim( StringUtil.Str( (decimal)(AV22coordinate), 10, 0));
      }
   }

   /// <summary>
   /// Reads one point. If the reader is not on Coordinates yet, it reads exactly one node and takes
   /// that as the Coordinates element. Each point also raises AV54maxCoordinate, so bend points
   /// count toward the canvas size as well as node corners.
   /// </summary>
   protected void ParseCoordinates( )
   {
      if ( StringUtil.StrCmp(AV88xmlreader.Name, "Coordinates") != 0 )
      {
         AV88xmlreader.Read();
      }
      AV98xpdlCoordinate = new SdtWFSDTXPDLCoordinate(context);
      AV98xpdlCoordinate.gxTpr_X = AV88xmlreader.GetAttributeByName("XCoordinate");
      AV98xpdlCoordinate.gxTpr_Y = AV88xmlreader.GetAttributeByName("YCoordinate");
      if ( NumberUtil.Val( AV98xpdlCoordinate.gxTpr_X, ".") > NumberUtil.Val( AV54maxCoordinate.gxTpr_X, ".") )
      {
         AV54maxCoordinate.gxTpr_X = AV98xpdlCoordinate.gxTpr_X;
      }
      if ( NumberUtil.Val( AV98xpdlCoordinate.gxTpr_Y, ".") > NumberUtil.Val( AV54maxCoordinate.gxTpr_Y, ".") )
      {
         AV54maxCoordinate.gxTpr_Y = AV98xpdlCoordinate.gxTpr_Y;
      }
   }

   /// <summary>
   /// Linear, 1-based scan of the process's activity sets for the one whose Id equals the
   /// ActivitySetId of AV96xpdlBlockActivity; on a match it returns with AV92xpdlActivitySet set to
   /// it. If none matches, AV92xpdlActivitySet is left on the last set checked.
   /// </summary>
   protected void FindActivitySet( )
   {
      /* 'GETACTIVITYSET' Routine */
      AV115GXV1 = 1;
      while ( AV115GXV1 <= AV105xpdlProcess.gxTpr_Activitysets.Count )
      {
         AV92xpdlActivitySet = ((SdtWFSDTXPDLActivitySet)AV105xpdlProcess.gxTpr_Activitysets.Item(AV115GXV1));
         if ( StringUtil.StrCmp(AV92xpdlActivitySet.gxTpr_Id, AV96xpdlBlockActivity.gxTpr_Activitysetid) == 0 )
         {
            return;
         }
         AV115GXV1 = (int)(AV115GXV1+1);
      }
   }

   /// <summary>
   /// Turns the parsed process into JavaScript inside the onload function. The canvas is sized from
   /// the largest coordinate plus margins, then pools with lanes, activities, artifacts, sequence
   /// flows, message flows and associations are written in that order, and the animation data goes
   /// last.
   /// </summary>
   protected void BuildDiagramScript( )
   {
      /* 'GENERATEHTML' Routine */
      AV54maxCoordinate.gxTpr_X = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV54maxCoordinate.gxTpr_X, ".")+40, 10, 0));
      AV54maxCoordinate.gxTpr_Y = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV54maxCoordinate.gxTpr_Y, ".")+120, 10, 0));
      AV36html = AV36html + "bpmn = new GXflowBPMN(5, 70, " + AV54maxCoordinate.gxTpr_X + ", " + AV54maxCoordinate.gxTpr_Y + ");" + StringUtil.NewLine();
      AV116GXV2 = 1;
      while ( AV116GXV2 <= AV105xpdlProcess.gxTpr_Pools.Count )
      {
         AV104xpdlPool = ((SdtWFSDTXPDLPool)AV105xpdlProcess.gxTpr_Pools.Item(AV116GXV2));
         AppendPoolScript ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV116GXV2 = (int)(AV116GXV2+1);
      }
      AV117GXV3 = 1;
      while ( AV117GXV3 <= AV105xpdlProcess.gxTpr_Activities.Count )
      {
         AV90xpdlActivity = ((SdtWFSDTXPDLActivity)AV105xpdlProcess.gxTpr_Activities.Item(AV117GXV3));
         GXt_char1 = AV36html;
         // Each activity's script comes from BpmnActivityRenderer, which receives the whole
         // process as well as the activity; the returned text is appended. GXt_char1 is an out
         // argument, so its earlier value is not passed in.
         new BpmnActivityRenderer(context).execute( AV90xpdlActivity, AV105xpdlProcess, out  GXt_char1) ;
         AV36html = AV36html + GXt_char1;
         AV117GXV3 = (int)(AV117GXV3+1);
      }
      AV118GXV4 = 1;
      while ( AV118GXV4 <= AV105xpdlProcess.gxTpr_Artifacts.Count )
      {
         AV93xpdlArtifact = ((SdtWFSDTXPDLArtifact)AV105xpdlProcess.gxTpr_Artifacts.Item(AV118GXV4));
         GXt_char1 = AV36html;
         // Artifacts are rendered the same way through BpmnArtifactRenderer.
         new BpmnArtifactRenderer(context).execute( AV93xpdlArtifact, AV105xpdlProcess, out  GXt_char1) ;
         AV36html = AV36html + GXt_char1;
         AV118GXV4 = (int)(AV118GXV4+1);
      }
      AV119GXV5 = 1;
      while ( AV119GXV5 <= AV105xpdlProcess.gxTpr_Transitions.Count )
      {
         AV107xpdlTransition = ((SdtWFSDTXPDLTransition)AV105xpdlProcess.gxTpr_Transitions.Item(AV119GXV5));
         AppendTransitionScript ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV119GXV5 = (int)(AV119GXV5+1);
      }
      AV120GXV6 = 1;
      while ( AV120GXV6 <= AV105xpdlProcess.gxTpr_Messageflows.Count )
      {
         AV102xpdlMessageFlow = ((SdtWFSDTXPDLMessageFlow)AV105xpdlProcess.gxTpr_Messageflows.Item(AV120GXV6));
         AppendMessageFlowScript ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV120GXV6 = (int)(AV120GXV6+1);
      }
      AV121GXV7 = 1;
      while ( AV121GXV7 <= AV105xpdlProcess.gxTpr_Associations.Count )
      {
         AV94xpdlAssociation = ((SdtWFSDTXPDLAssociation)AV105xpdlProcess.gxTpr_Associations.Item(AV121GXV7));
         AppendAssociationScript ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV121GXV7 = (int)(AV121GXV7+1);
      }
      AppendAnimationData ();
      if ( returnInSub )
      {
         returnInSub = true;
         if (true) return;
      }
   }

   /// <summary>
   /// Emits var pN = bpmn.pool("name", x, y, width, height); with the name escaped by JsText,
   /// followed by one bpmn.lane statement per lane of the pool.
   /// </summary>
   protected void AppendPoolScript( )
   {
      /* 'PROCESSPOOL' Routine */
      AV75var = "var p" + AV104xpdlPool.gxTpr_Animationid;
      AV36html = AV36html + AV75var + " = bpmn.pool(";
      AV36html = AV36html + "\"" + JsText( AV104xpdlPool.gxTpr_Name) + "\"";
      AV36html = AV36html + ", " + AV104xpdlPool.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X + ", " + AV104xpdlPool.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y + ", " + AV104xpdlPool.gxTpr_Nodegraphicsinfo.gxTpr_Width + ", " + AV104xpdlPool.gxTpr_Nodegraphicsinfo.gxTpr_Height;
      AV36html = AV36html + ");" + StringUtil.NewLine();
      AV122GXV8 = 1;
      while ( AV122GXV8 <= AV104xpdlPool.gxTpr_Lanes.Count )
      {
         AV100xpdlLane = ((SdtWFSDTXPDLLane)AV104xpdlPool.gxTpr_Lanes.Item(AV122GXV8));
         AV40laneId = (long)(AV40laneId+1);
         AV75var = "var l" + AV100xpdlLane.gxTpr_Animationid;
         AV36html = AV36html + AV75var + " = bpmn.lane(";
         AV36html = AV36html + "\"" + JsText( AV100xpdlLane.gxTpr_Name) + "\"";
         // Lane coordinates from the XML are offset by the pool origin and written back into the
         // lane: pool at (30, 20) and lane at (30, 0) give (60, 20). Because the stored values
         // change, running this twice on the same pool would shift the lanes again.
         AV100xpdlLane.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV104xpdlPool.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X, ".")+NumberUtil.Val( AV100xpdlLane.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X, "."), 10, 0));
         AV100xpdlLane.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV104xpdlPool.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y, ".")+NumberUtil.Val( AV100xpdlLane.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y, "."), 10, 0));
         AV36html = AV36html + ", " + AV100xpdlLane.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X + ", " + AV100xpdlLane.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y + ", " + AV100xpdlLane.gxTpr_Nodegraphicsinfo.gxTpr_Width + ", " + AV100xpdlLane.gxTpr_Nodegraphicsinfo.gxTpr_Height;
         AV36html = AV36html + ");" + StringUtil.NewLine();
         AV122GXV8 = (int)(AV122GXV8+1);
      }
   }

   /// <summary>
   /// Emits the content of AV92xpdlActivitySet. Each child activity and every bend point of each
   /// child transition is shifted by the coordinates of AV96xpdlBlockActivity, written back into
   /// the stored objects, and then emitted by AppendActivityScript and AppendTransitionScript.
   /// </summary>
   protected void AppendBlockActivityChildren( )
   {
      /* 'PROCESSBLOCKACTIVITY' Routine */
      AV123GXV9 = 1;
      while ( AV123GXV9 <= AV92xpdlActivitySet.gxTpr_Activities.Count )
      {
         AV90xpdlActivity = ((SdtWFSDTXPDLActivity)AV92xpdlActivitySet.gxTpr_Activities.Item(AV123GXV9));
         AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X, ".")+NumberUtil.Val( AV96xpdlBlockActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X, "."), 10, 0));
         AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y, ".")+NumberUtil.Val( AV96xpdlBlockActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y, "."), 10, 0));
         AppendActivityScript ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV123GXV9 = (int)(AV123GXV9+1);
      }
      AV124GXV10 = 1;
      while ( AV124GXV10 <= AV92xpdlActivitySet.gxTpr_Transitions.Count )
      {
         AV107xpdlTransition = ((SdtWFSDTXPDLTransition)AV92xpdlActivitySet.gxTpr_Transitions.Item(AV124GXV10));
         AV125GXV11 = 1;
         while ( AV125GXV11 <= AV107xpdlTransition.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Count )
         {
            AV98xpdlCoordinate = ((SdtWFSDTXPDLCoordinate)AV107xpdlTransition.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Item(AV125GXV11));
            AV98xpdlCoordinate.gxTpr_X = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV98xpdlCoordinate.gxTpr_X, ".")+NumberUtil.Val( AV96xpdlBlockActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X, "."), 10, 0));
            AV98xpdlCoordinate.gxTpr_Y = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV98xpdlCoordinate.gxTpr_Y, ".")+NumberUtil.Val( AV96xpdlBlockActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y, "."), 10, 0));
            AV125GXV11 = (int)(AV125GXV11+1);
         }
         AppendTransitionScript ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV124GXV10 = (int)(AV124GXV10+1);
      }
   }

   /// <summary>
   /// Emits one var aN = bpmn.activity, bpmn.gateway or bpmn.event statement for AV90xpdlActivity,
   /// choosing the constant from the parsed kind, then appends an index, the escaped name, position
   /// and size, optional loop arguments and, for block activities, the expanded flag.
   /// </summary>
   protected void AppendActivityScript( )
   {
      /* 'WRITEACTIVITY' Routine */
      AV75var = "var a" + AV90xpdlActivity.gxTpr_Animationid;
      if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Type, "Implementation") == 0 )
      {
         AV36html = AV36html + AV75var + " = bpmn.activity(bpmn.activityType.";
         // Task mapping: TaskUser gives USER_TASK, TaskScript gives SCRIPT_TASK and any other task
         // NONE; a SubFlow implementation gives SUBPROCESS, and other implementation kinds append
         // nothing after the prefix.
         if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Implementationtype, "Task") == 0 )
         {
            if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Tasktype, "TaskUser") == 0 )
            {
               AV36html = AV36html + "USER_TASK";
            }
            else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Tasktype, "TaskScript") == 0 )
            {
               AV36html = AV36html + "SCRIPT_TASK";
            }
            else
            {
               AV36html = AV36html + "NONE";
            }
         }
         else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Implementationtype, "SubFlow") == 0 )
         {
            AV36html = AV36html + "SUBPROCESS";
         }
      }
      else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Type, "BlockActivity") == 0 )
      {
         // AppendBlockActivityChildren overwrites AV90xpdlActivity while emitting the children, so
         // the block is pushed on AV95xpdlBlockActivities first and popped afterwards; the stack
         // lets nested blocks restore each level in turn. The variable name is then rebuilt from
         // the restored activity.
         if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Expanded, "true") == 0 )
         {
            AV95xpdlBlockActivities.Add(AV90xpdlActivity, 0);
            FindActivitySet ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AppendBlockActivityChildren ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV90xpdlActivity = ((SdtWFSDTXPDLActivity)AV95xpdlBlockActivities.Item(AV95xpdlBlockActivities.Count));
            AV95xpdlBlockActivities.RemoveItem(AV95xpdlBlockActivities.Count);
         }
         AV75var = "var a" + AV90xpdlActivity.gxTpr_Animationid;
         AV36html = AV36html + AV75var + " = bpmn.activity(bpmn.activityType.EMBEDDED_SUBPROCESS";
      }
      else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Type, "Route") == 0 )
      {
         AV36html = AV36html + AV75var + " = bpmn.gateway(bpmn.gatewayType.";
         // Gateway types other than Inclusive, Exclusive and Parallel append nothing after
         // bpmn.gatewayType.
         if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Gatewaytype, "Inclusive") == 0 )
         {
            AV36html = AV36html + "INCLUSIVE";
         }
         else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Gatewaytype, "Exclusive") == 0 )
         {
            AV36html = AV36html + "EXCLUSIVE";
         }
         else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Gatewaytype, "Parallel") == 0 )
         {
            AV36html = AV36html + "PARALLEL";
         }
      }
      else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Type, "Event") == 0 )
      {
         AV36html = AV36html + AV75var + " = bpmn.event(bpmn.eventType.";
         // Event constants are built from type and trigger: a Message start gives START_MESSAGE;
         // an attached intermediate Timer gives INTER_TIMER_CATCH; unattached Timer and
         // Conditional also become catches, any other unattached trigger a throw such as
         // INTER_MESSAGE_THROW; an end event with no Result gives END_NONE.
         if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Eventtype, "StartEvent") == 0 )
         {
            AV36html = AV36html + "START_";
            AV36html = AV36html + StringUtil.Upper( AV90xpdlActivity.gxTpr_Eventtrigger);
         }
         else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Eventtype, "IntermediateEvent") == 0 )
         {
            AV36html = AV36html + "INTER_";
            if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Eventisattached, "true") == 0 )
            {
               AV36html = AV36html + StringUtil.Upper( AV90xpdlActivity.gxTpr_Eventtrigger) + "_CATCH";
            }
            else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Eventtrigger, "Timer") == 0 )
            {
               AV36html = AV36html + "TIMER_CATCH";
            }
            else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Eventtrigger, "Conditional") == 0 )
            {
               AV36html = AV36html + "CONDITIONAL_CATCH";
            }
            else
            {
               AV36html = AV36html + StringUtil.Upper( AV90xpdlActivity.gxTpr_Eventtrigger) + "_THROW";
            }
         }
         else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Eventtype, "EndEvent") == 0 )
         {
            AV36html = AV36html + "END_";
            AV36html = AV36html + (String.IsNullOrEmpty(StringUtil.RTrim( AV90xpdlActivity.gxTpr_Eventresult)) ? "NONE" : StringUtil.Upper( AV90xpdlActivity.gxTpr_Eventresult));
         }
      }
      // Common tail: the current AV38i value, the escaped name, then x, y, width and height
      // exactly as stored as text.
      AV36html = AV36html + ", " + StringUtil.Trim( StringUtil.Str( (decimal)(AV38i), 10, 0)) + ", \"" + JsText( AV90xpdlActivity.gxTpr_Name) + "\"";
      AV36html = AV36html + ", " + AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_X + ", " + AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Coordinate.gxTpr_Y + ", " + AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Width + ", " + AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Height;
      // A loop type adds an empty-string placeholder and a loop constant: Standard gives STANDARD;
      // otherwise the MI ordering picks SEQUENTIAL for "Sequential" and PARALLEL for anything
      // else.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90xpdlActivity.gxTpr_Looptype)) )
      {
         AV36html = AV36html + ", \"\"";
         if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Looptype, "Standard") == 0 )
         {
            AV36html = AV36html + ", bpmn.loopType.STANDARD";
         }
         else if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Loopmiordering, "Sequential") == 0 )
         {
            AV36html = AV36html + ", bpmn.loopType.MULTIINSTANCE_SEQUENTIAL";
         }
         else
         {
            AV36html = AV36html + ", bpmn.loopType.MULTIINSTANCE_PARALLEL";
         }
      }
      // Block activities always carry loop arguments, adding NONE when no loop type was read, so
      // the expanded flag lands in the same argument position as for looped blocks.
      if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Type, "BlockActivity") == 0 )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV90xpdlActivity.gxTpr_Looptype)) )
         {
            AV36html = AV36html + ", \"\", bpmn.loopType.NONE";
         }
         if ( StringUtil.StrCmp(AV90xpdlActivity.gxTpr_Nodegraphicsinfo.gxTpr_Expanded, "true") == 0 )
         {
            AV36html = AV36html + ", true";
         }
         else
         {
            AV36html = AV36html + ", false";
         }
      }
      AV36html = AV36html + ");" + StringUtil.NewLine();
   }

   /// <summary>
   /// Emits var tN = bpmn.flow(type, "name", [points]); for AV107xpdlTransition. NONE maps to
   /// SEQUENCE, DEFAULTEXCEPTION and OTHERWISE to DEFAULT, CONDITION to CONDITION; any other
   /// condition type leaves the type argument empty.
   /// </summary>
   protected void AppendTransitionScript( )
   {
      /* 'WRITETRANSITION' Routine */
      AV36html = AV36html + "var t" + AV107xpdlTransition.gxTpr_Animationid + " = bpmn.flow(";
      if ( StringUtil.StrCmp(AV107xpdlTransition.gxTpr_Conditiontype, "NONE") == 0 )
      {
         AV36html = AV36html + "bpmn.flowType.SEQUENCE";
      }
      else if ( StringUtil.StrCmp(AV107xpdlTransition.gxTpr_Conditiontype, "DEFAULTEXCEPTION") == 0 || StringUtil.StrCmp(AV107xpdlTransition.gxTpr_Conditiontype, "OTHERWISE") == 0 )
      {
         AV36html = AV36html + "bpmn.flowType.DEFAULT";
      }
      else if ( StringUtil.StrCmp(AV107xpdlTransition.gxTpr_Conditiontype, "CONDITION") == 0 )
      {
         AV36html = AV36html + "bpmn.flowType.CONDITION";
      }
      AV36html = AV36html + ", \"" + JsText( AV107xpdlTransition.gxTpr_Name) + "\", [";
      AV38i = 1;
      /* Start For Each Line */
      while ( (AV38i<=AV107xpdlTransition.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Count) )
      {
         AV98xpdlCoordinate = ((SdtWFSDTXPDLCoordinate)AV107xpdlTransition.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Item((int)(AV38i)));
         AV36html = AV36html + "{x:" + AV98xpdlCoordinate.gxTpr_X + ", y:" + AV98xpdlCoordinate.gxTpr_Y + "}";
         if ( AV38i < AV107xpdlTransition.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Count )
         {
            AV36html = AV36html + ", ";
         }
         AV38i = (short)(AV38i+1);
      }
      /* End For Each Line */
      AV36html = AV36html + "]);" + StringUtil.NewLine();
   }

   /// <summary>
   /// Same shape as AppendTransitionScript but always of MESSAGE type with an m prefix, e.g. var m2
   /// = bpmn.flow(bpmn.flowType.MESSAGE, "name", [...]);.
   /// </summary>
   protected void AppendMessageFlowScript( )
   {
      /* 'WRITEMESSAGEFLOW' Routine */
      AV36html = AV36html + "var m" + AV102xpdlMessageFlow.gxTpr_Animationid + " = bpmn.flow(bpmn.flowType.MESSAGE";
      AV36html = AV36html + ", \"" + JsText( AV102xpdlMessageFlow.gxTpr_Name) + "\", [";
      AV38i = 1;
      /* Start For Each Line */
      while ( (AV38i<=AV102xpdlMessageFlow.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Count) )
      {
         AV98xpdlCoordinate = ((SdtWFSDTXPDLCoordinate)AV102xpdlMessageFlow.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Item((int)(AV38i)));
         AV36html = AV36html + "{x:" + AV98xpdlCoordinate.gxTpr_X + ", y:" + AV98xpdlCoordinate.gxTpr_Y + "}";
         if ( AV38i < AV102xpdlMessageFlow.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Count )
         {
            AV36html = AV36html + ", ";
         }
         AV38i = (short)(AV38i+1);
      }
      /* End For Each Line */
      AV36html = AV36html + "]);" + StringUtil.NewLine();
   }

   /// <summary>
   /// Same shape again with ASSOCIATION type and an s prefix.
   /// </summary>
   protected void AppendAssociationScript( )
   {
      /* 'WRITEASSOCIATION' Routine */
      AV36html = AV36html + "var s" + AV94xpdlAssociation.gxTpr_Animationid + " = bpmn.flow(bpmn.flowType.ASSOCIATION";
      AV36html = AV36html + ", \"" + JsText( AV94xpdlAssociation.gxTpr_Name) + "\", [";
      AV38i = 1;
      /* Start For Each Line */
      while ( (AV38i<=AV94xpdlAssociation.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Count) )
      {
         AV98xpdlCoordinate = ((SdtWFSDTXPDLCoordinate)AV94xpdlAssociation.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Item((int)(AV38i)));
         AV36html = AV36html + "{x:" + AV98xpdlCoordinate.gxTpr_X + ", y:" + AV98xpdlCoordinate.gxTpr_Y + "}";
         if ( AV38i < AV94xpdlAssociation.gxTpr_Connectorgraphicsinfo.gxTpr_Coordinates.Count )
         {
            AV36html = AV36html + ", ";
         }
         AV38i = (short)(AV38i+1);
      }
      /* End For Each Line */
      AV36html = AV36html + "]);" + StringUtil.NewLine();
   }

   /// <summary>
   /// Starts the page: sets an HTML content type unless the request is an Ajax call, loads four
   /// browser scripts from the GXflow resources URL plus "gxflow-bpmn/" in a fixed order, opens the
   /// window.onload function that BuildDiagramScript fills and WriteHtmlFooter closes, and
   /// publishes the resources URL as window.GXflowResourcesURL.
   /// </summary>
   protected void WriteHtmlHeader( )
   {
      /* 'WRITEHTMLHEADER' Routine */
      if ( ! context.isAjaxRequest( ) )
      {
         AV59response.AppendHeader("Content-Type", "text/html");
      }
      GXt_char1 = AV15baseURL;
      new pwfgetgxflowresourcesurl(context).execute( out  GXt_char1) ;
      AV15baseURL = GXt_char1;
      AV19bpmUrl = AV15baseURL + "gxflow-bpmn/";
      AV36html = "<html>" + StringUtil.NewLine();
      AV36html = AV36html + "<head>" + StringUtil.NewLine();
      AV36html = AV36html + "<title>" + HttpUtility.HtmlEncode( StringUtil.Trim( AV79WFPrcName)) + "</title>" + StringUtil.NewLine();
      AV73URL = AV19bpmUrl + "raphael.js";
      AV36html = AV36html + "<script src=\"" + AV73URL + "\" type=\"text/javascript\" charset=\"utf-8\"></script>" + StringUtil.NewLine();
      AV73URL = AV19bpmUrl + "prototype.js";
      AV36html = AV36html + "<script src=\"" + AV73URL + "\" type=\"text/javascript\" charset=\"utf-8\"></script>" + StringUtil.NewLine();
      AV73URL = AV19bpmUrl + "gxflow-bpmn.js";
      AV36html = AV36html + "<script src=\"" + AV73URL + "\" type=\"text/javascript\" charset=\"utf-8\"></script>" + StringUtil.NewLine();
      AV73URL = AV19bpmUrl + "gxflow-player.js";
      AV36html = AV36html + "<script src=\"" + AV73URL + "\" type=\"text/javascript\" charset=\"utf-8\"></script>" + StringUtil.NewLine();
      AV36html = AV36html + "</head>" + StringUtil.NewLine();
      AV36html = AV36html + "<body>" + StringUtil.NewLine();
      AV36html = AV36html + "<script>" + StringUtil.NewLine();
      AV36html = AV36html + "window.onload = function() {" + StringUtil.NewLine();
      GXt_char1 = AV36html;
      new pwfgetgxflowresourcesurl(context).execute( out  GXt_char1) ;
      AV36html = AV36html + "window.GXflowResourcesURL = \"" + GXt_char1 + "\";" + StringUtil.NewLine();
   }

   /// <summary>
   /// Closes the onload function and the script element, then adds the toolbar only when an
   /// instance id is set, the same condition under which AppendAnimationData creates the player the
   /// buttons call. The whole accumulated page is written to the response in one AddString call.
   /// </summary>
   protected void WriteHtmlFooter( )
   {
      /* 'WRITEHTMLFOOTER' Routine */
      AV36html = AV36html + "}" + StringUtil.NewLine();
      AV36html = AV36html + "</script>" + StringUtil.NewLine();
      if ( ! (0==AV76WFInsPrcId) )
      {
         WritePlayerToolbar ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }
      AV36html = AV36html + "</body>" + StringUtil.NewLine();
      AV36html = AV36html + "</html>" + StringUtil.NewLine();
      AV59response.AddString(AV36html);
   }

   /// <summary>
   /// Fetches the process name with cursor 0; status 101, which also ends the row loop in
   /// AppendAnimationData, means no row, and then the name keeps its earlier value. The XML
   /// definition comes from ReadProcessXml and is loaded into the reader that the Parse methods
   /// consume.
   /// </summary>
   protected void LoadProcessXml( )
   {
      /* 'GETPROCESSDATA' Routine */
      pr_default.execute(0, new Object[] {AV78WFPrcId});
      if ( pr_default.getStatus(0) != 101 )
      {
         A243WFPrcId = P00K62_A243WFPrcId[0];
         A239WFPrcName = P00K62_A239WFPrcName[0];
         AV79WFPrcName = A239WFPrcName;
      }
      pr_default.close(0);
      GXt_char1 = AV87xml;
      new ReadProcessXml(context).execute( AV78WFPrcId, out  GXt_char1) ;
      AV87xml = GXt_char1;
      AV88xmlreader.OpenFromString(AV87xml);
   }

   /// <summary>
   /// Builds the replay for one process instance and does nothing when the instance id is 0. Cursor
   /// 1 yields the instance's work items, and each one whose task UID was seen while parsing
   /// contributes to the info calls and the animation sequence.
   /// </summary>
   protected void AppendAnimationData( )
   {
      /* 'GETACTIONS' Routine */
      if ( (0==AV76WFInsPrcId) )
      {
         return;
      }
      AV17bpmnInfo = "";
      AV16bpmnAnimation = "bpmn.setAnimation([";
      pr_default.execute(1, new Object[] {AV76WFInsPrcId});
      // Rows are read until status 101; readNext at the end refills the P00K63 buffers for the
      // next pass.
      while ( (pr_default.getStatus(1) != 101) )
      {
         A249WFItemUsrCod = P00K63_A249WFItemUsrCod[0];
         n249WFItemUsrCod = P00K63_n249WFItemUsrCod[0];
         A243WFPrcId = P00K63_A243WFPrcId[0];
         A241WFTaskCod = P00K63_A241WFTaskCod[0];
         A242WFInsPrcId = P00K63_A242WFInsPrcId[0];
         A271WFTaskName = P00K63_A271WFTaskName[0];
         n271WFTaskName = P00K63_n271WFTaskName[0];
         A257WFItemInit = P00K63_A257WFItemInit[0];
         A251WFStsCod = P00K63_A251WFStsCod[0];
         A553WFItemUsrName = P00K63_A553WFItemUsrName[0];
         n553WFItemUsrName = P00K63_n553WFItemUsrName[0];
         A246WFItemEnd = P00K63_A246WFItemEnd[0];
         n246WFItemEnd = P00K63_n246WFItemEnd[0];
         A563WFTaskUID = P00K63_A563WFTaskUID[0];
         n563WFTaskUID = P00K63_n563WFTaskUID[0];
         A245WFTaskCls = P00K63_A245WFTaskCls[0];
         A81WFItemId = P00K63_A81WFItemId[0];
         A553WFItemUsrName = P00K63_A553WFItemUsrName[0];
         n553WFItemUsrName = P00K63_n553WFItemUsrName[0];
         A271WFTaskName = P00K63_A271WFTaskName[0];
         n271WFTaskName = P00K63_n271WFTaskName[0];
         A563WFTaskUID = P00K63_A563WFTaskUID[0];
         n563WFTaskUID = P00K63_n563WFTaskUID[0];
         A245WFTaskCls = P00K63_A245WFTaskCls[0];
         // The template uses "\\n", a backslash followed by n in the output, so the text becomes
         // multi-line once the browser evaluates the string literal; the placeholders are replaced
         // below.
         AV68taskInfo = context.GetMessage( "GXWF_TASK_INFO", "") + "\\n" + "*********************************" + "\\n" + context.GetMessage( "NAME", "") + ": <NAME>" + "\\n" + context.GetMessage( "CREATED", "") + ": <CREATED>" + "\\n" + context.GetMessage( "STATE", "") + ": <STATE>" + "\\n" + context.GetMessage( "USER", "") + ": <USER>" + "\\n" + context.GetMessage( "ENDED", "") + ": <ENDED>";
         // Names longer than 20 characters after trimming are cut to 17 plus "...", e.g. "Approve
         // purchase order request" becomes "Approve purchase ...".
         AV68taskInfo = StringUtil.StringReplace( AV68taskInfo, "<NAME>", JsText( (StringUtil.Len( StringUtil.Trim( A271WFTaskName))>20 ? StringUtil.Substring( A271WFTaskName, 1, 17)+"..." : StringUtil.Trim( A271WFTaskName))));
         // Dates follow the language settings: a time_fmt of "12" selects 12-hour output, and
         // date_fmt picks the date order.
         AV68taskInfo = StringUtil.StringReplace( AV68taskInfo, "<CREATED>", context.localUtil.TToC( A257WFItemInit, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(GeneXus.Utils.DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
         GXt_char1 = AV68taskInfo;
         new pwfgetworkitemstate(context).execute( A251WFStsCod, out  GXt_char1) ;
         AV68taskInfo = StringUtil.StringReplace( AV68taskInfo, "<STATE>", JsText( GXt_char1));
         AV68taskInfo = StringUtil.StringReplace( AV68taskInfo, "<USER>", JsText( StringUtil.Trim( A553WFItemUsrName)));
         AV68taskInfo = StringUtil.StringReplace( AV68taskInfo, "<ENDED>", context.localUtil.TToC( A246WFItemEnd, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(GeneXus.Utils.DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
         AV8WFTaskUID = StringUtil.Trim( A563WFTaskUID);
         // Work items whose task UID matches no activity Id from the XML are left out of both the
         // info calls and the sequence.
         if ( AV24dictionary.containskey(AV8WFTaskUID) )
         {
            AV18bpmnTask = "a" + AV24dictionary.getitem(AV8WFTaskUID);
            // Task classes "E" and "G" get no info text but still appear in the animation
            // sequence.
            if ( ! ( ( StringUtil.StrCmp(A245WFTaskCls, "E") == 0 ) || ( StringUtil.StrCmp(A245WFTaskCls, "G") == 0 ) ) )
            {
               AV17bpmnInfo = AV17bpmnInfo + AV18bpmnTask + ".setInfo(\"" + AV68taskInfo + "\");" + StringUtil.NewLine();
            }
            AV16bpmnAnimation = AV16bpmnAnimation + ", " + AV18bpmnTask;
         }
         pr_default.readNext(1);
      }
      pr_default.close(1);
      // Each entry was appended with a leading ", ", so the first one is fixed here:
      // "bpmn.setAnimation([, a3, a7" becomes "bpmn.setAnimation([a3, a7]);". With no matching
      // rows the result is bpmn.setAnimation([]);.
      AV16bpmnAnimation = StringUtil.StringReplace( AV16bpmnAnimation, "[, ", "[");
      AV16bpmnAnimation = AV16bpmnAnimation + "]);" + StringUtil.NewLine();
      // Info calls are emitted before the sequence, then a GXflowPlayer is created over the
      // diagram and given localized button labels.
      AV36html = AV36html + AV17bpmnInfo;
      AV36html = AV36html + AV16bpmnAnimation;
      AV36html = AV36html + "player = new GXflowPlayer(bpmn);" + StringUtil.NewLine();
      AV36html = AV36html + "player.setLabels({\"PLAY\":\"" + context.GetMessage( context.GetMessage( "PLAY", ""), "") + "\", \"STOP\":\"" + context.GetMessage( context.GetMessage( "STOP", ""), "") + "\", \"PAUSE\":\"" + context.GetMessage( context.GetMessage( "PAUSE", ""), "") + "\", \"START\":\"" + context.GetMessage( context.GetMessage( "START", ""), "") + "\", \"END\":\"" + context.GetMessage( context.GetMessage( "END", ""), "") + "\"});" + StringUtil.NewLine();
   }

   /// <summary>
   /// Writes the toolbar below the script: play, stop, and a cell holding the start and end images,
   /// each titled with a localized label and wired to the player's mouse and click handlers. Image
   /// paths come from the current theme.
   /// </summary>
   protected void WritePlayerToolbar( )
   {
      /* 'WRITEPLAYER' Routine */
      AV36html = AV36html + "<table border=\"0\" width=\"0\" cellspacing=\"0\" cellpadding=\"0\">" + StringUtil.NewLine();
      AV36html = AV36html + "<tr>" + StringUtil.NewLine();
      AV36html = AV36html + "<td>&#160;&#160;&#160;</td>" + StringUtil.NewLine();
      AV36html = AV36html + "<td width=\"47\"><img id=\"play\" title=\"" + context.GetMessage( context.GetMessage( "PLAY", ""), "") + "\" src=\"" + context.convertURL( context.GetImagePath( "d36c8819-402d-41d8-a5e4-af26b926e351", "GXflow", context.GetTheme( ))) + "\" width=\"47\" height=\"33\" onmouseover=\"player.onMouseOver(event)\" onmouseout=\"player.onMouseOut(event)\" onMouseDown=\"player.onMouseDown(event)\" onclick=\"player.onClick(event)\" /></td>" + StringUtil.NewLine();
      AV36html = AV36html + "<td>&#160;</td>" + StringUtil.NewLine();
      AV36html = AV36html + "<td width=\"22\"><img id=\"stop\" title=\"" + context.GetMessage( context.GetMessage( "STOP", ""), "") + "\" src=\"" + context.convertURL( context.GetImagePath( "c6eaa3c1-273b-452e-bed8-497caa800c99", "GXflow", context.GetTheme( ))) + "\" width=\"22\" height=\"22\" onmouseover=\"player.onMouseOver(event)\" onmouseout=\"player.onMouseOut(event)\" onMouseDown=\"player.onMouseDown(event)\" onclick=\"player.onClick(event)\" /></td>" + StringUtil.NewLine();
      AV36html = AV36html + "<td>&#160;</td>" + StringUtil.NewLine();
      AV36html = AV36html + "<td width=\"41\"><img id=\"start\" title=\"" + context.GetMessage( context.GetMessage( "START", ""), "") + "\" src=\"" + context.convertURL( context.GetImagePath( "8eb92660-5f76-438e-b629-229701569e19", "GXflow", context.GetTheme( ))) + "\" width=\"21\" height=\"22\" onmouseover=\"player.onMouseOver(event)\" onmouseout=\"player.onMouseOut(event)\" onMouseDown=\"player.onMouseDown(event)\" onclick=\"player.onClick(event)\" /><img id=\"end\" title=\"" + context.GetMessage( "END", "") + "\" src=\"" + context.convertURL( context.GetImagePath( "78289057-3a51-4de9-9d49-dc5afcc3d437", "GXflow", context.GetTheme( ))) + "\" width=\"20\" height=\"22\" onmouseover=\"player.onMouseOver(event)\" onmouseout=\"player.onMouseOut(event)\" onMouseDown=\"player.onMouseDown(event)\" onclick=\"player.onClick(event)\" /></td>" + StringUtil.NewLine();
      AV36html = AV36html + "</tr></table>" + StringUtil.NewLine();
   }

   protected void EmptySubroutine( )
   {
   }

   /// <summary>
   /// Releases cursors and base resources; connections are closed only by an instance that created
   /// its own context, then the application exit routine runs.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      base.cleanup( );
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Resets the working state before a run: a fresh reader rooted at the physical path, empty
   /// parsed objects and collections, an empty page buffer, and the two cursor definitions. The
   /// arrays handed to DataStoreProvider are the buffers cursors 0 and 1 fill on each fetch, which
   /// is why LoadProcessXml and AppendAnimationData read element [0] after execute and readNext.
   /// </summary>
   public override void initialize( )
   {
      GXKey = "";
      gxfirstwebparm = "";
      AV88xmlreader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
      AV105xpdlProcess = new SdtWFSDTXPDLProcess(context);
      AV92xpdlActivitySet = new SdtWFSDTXPDLActivitySet(context);
      AV106xpdlProcesses = new GXBaseCollection<SdtWFSDTXPDLProcess>( context, "WFSDTXPDLProcess", "GXflow");
      AV104xpdlPool = new SdtWFSDTXPDLPool(context);
      AV103xpdlNodeGraphicsInfo = new SdtWFSDTXPDLNodeGraphicsInfo(context);
      AV100xpdlLane = new SdtWFSDTXPDLLane(context);
      AV90xpdlActivity = new SdtWFSDTXPDLActivity(context);
      AV10activityGUID = "";
      AV12activityName = "";
      AV24dictionary = new SdtWFDictionary(context);
      AV23description = "";
      AV33gatewayTypeValue = "";
      AV107xpdlTransition = new SdtWFSDTXPDLTransition(context);
      AV97xpdlConnectorsGraphicsInfo = new SdtWFSDTXPDLConnectorGraphicsInfo(context);
      AV102xpdlMessageFlow = new SdtWFSDTXPDLMessageFlow(context);
      AV94xpdlAssociation = new SdtWFSDTXPDLAssociation(context);
      AV93xpdlArtifact = new SdtWFSDTXPDLArtifact(context);
      AV98xpdlCoordinate = new SdtWFSDTXPDLCoordinate(context);
      AV54maxCoordinate = new SdtWFSDTXPDLCoordinate(context);
      AV96xpdlBlockActivity = new SdtWFSDTXPDLActivity(context);
      AV36html = "";
      AV75var = "";
      AV95xpdlBlockActivities = new GXBaseCollection<SdtWFSDTXPDLActivity>( context, "WFSDTXPDLActivity", "GXflow");
      AV59response = new GxHttpResponse( context);
      AV15baseURL = "";
      AV19bpmUrl = "";
      AV79WFPrcName = "";
      AV73URL = "";
      scmdbuf = "";
      P00K62_A243WFPrcId = new int[1] ;
      P00K62_A239WFPrcName = new string[] {""} ;
      A239WFPrcName = "";
      AV87xml = "";
      AV17bpmnInfo = "";
      AV16bpmnAnimation = "";
      P00K63_A249WFItemUsrCod = new string[] {""} ;
      P00K63_n249WFItemUsrCod = new bool[] {false} ;
      P00K63_A243WFPrcId = new int[1] ;
      P00K63_A241WFTaskCod = new short[1] ;
      P00K63_A242WFInsPrcId = new long[1] ;
      P00K63_A271WFTaskName = new string[] {""} ;
      P00K63_n271WFTaskName = new bool[] {false} ;
      P00K63_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
      P00K63_A251WFStsCod = new string[] {""} ;
      P00K63_A553WFItemUsrName = new string[] {""} ;
      P00K63_n553WFItemUsrName = new bool[] {false} ;
      P00K63_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
      P00K63_n246WFItemEnd = new bool[] {false} ;
      P00K63_A563WFTaskUID = new string[] {""} ;
      P00K63_n563WFTaskUID = new bool[] {false} ;
      P00K63_A245WFTaskCls = new string[] {""} ;
      P00K63_A81WFItemId = new long[1] ;
      A249WFItemUsrCod = "";
      A271WFTaskName = "";
      A257WFItemInit = (DateTime)(DateTime.MinValue);
      A251WFStsCod = "";
      A553WFItemUsrName = "";
      A246WFItemEnd = (DateTime)(DateTime.MinValue);
      A563WFTaskUID = "";
      A245WFTaskCls = "";
      AV68taskInfo = "";
      GXt_char1 = "";
      AV8WFTaskUID = "";
      AV18bpmnTask = "";
      pr_default = new DataStoreProvider(context, new apwfwsbpmnprocessanimation__default(),
         new Object[][] {
             new Object[] {
            P00K62_A243WFPrcId, P00K62_A239WFPrcName
            }
            , new Object[] {
            P00K63_A249WFItemUsrCod, P00K63_n249WFItemUsrCod, P00K63_A243WFPrcId, P00K63_A241WFTaskCod, P00K63_A242WFInsPrcId, P00K63_A271WFTaskName, P00K63_n271WFTaskName, P00K63_A257WFItemInit, P00K63_A251WFStsCod, P00K63_A553WFItemUsrName,
            P00K63_n553WFItemUsrName, P00K63_A246WFItemEnd, P00K63_n246WFItemEnd, P00K63_A563WFTaskUID, P00K63_n563WFTaskUID, P00K63_A245WFTaskCls, P00K63_A81WFItemId
            }
         }
      );
      context.Gx_err = 0;
   }

   /// <summary>
   /// Static caches for the configuration properties; null means the setting has not been read yet.
   /// </summary>
   private static string _GXflowDataStore = null;
   private static string _GXflowDBSchema = null;
   private static string _GXFlowDeclareRI = null;

   private short gxcookieaux ;
   private short nGotPars ;
   private short GxWebError ;
   private short AV82x ;
   /// <summary>
   /// Separate AnimationId counters for pools, lanes, activities, transitions, message flows,
   /// associations and artifacts.
   /// </summary>
   private short AV111p ;
   private short AV112l ;
   private short AV9a ;
   private short AV67t ;
   private short AV53m ;
   private short AV61s ;
   private short AV57r ;
   /// <summary>
   /// Shared index: numbers points in the flow writers and is also emitted as an argument by
   /// AppendActivityScript.
   /// </summary>
   private short AV38i ;
   private short A241WFTaskCod ;
   private int AV78WFPrcId ;
   private int AV115GXV1 ;
   private int AV116GXV2 ;
   private int AV117GXV3 ;
   private int AV118GXV4 ;
   private int AV119GXV5 ;
   private int AV120GXV6 ;
   private int AV121GXV7 ;
   private int AV122GXV8 ;
   private int AV123GXV9 ;
   private int AV124GXV10 ;
   private int AV125GXV11 ;
   private int A243WFPrcId ;
   private long AV76WFInsPrcId ;
   private long AV22coordinate ;
   private long AV40laneId ;
   private long A242WFInsPrcId ;
   private long A81WFItemId ;
   private string GXKey ;
   private string gxfirstwebparm ;
   private string AV10activityGUID ;
   private string AV12activityName ;
   private string AV23description ;
   private string AV33gatewayTypeValue ;
   private string AV75var ;
   private string AV79WFPrcName ;
   private string scmdbuf ;
   private string A239WFPrcName ;
   private string AV17bpmnInfo ;
   private string AV16bpmnAnimation ;
   private string A249WFItemUsrCod ;
   private string A271WFTaskName ;
   private string A251WFStsCod ;
   private string A553WFItemUsrName ;
   private string A563WFTaskUID ;
   private string A245WFTaskCls ;
   private string AV68taskInfo ;
   private string GXt_char1 ;
   private string AV8WFTaskUID ;
   private string AV18bpmnTask ;
   private DateTime A257WFItemInit ;
   private DateTime A246WFItemEnd ;
   private bool entryPointCalled ;
   /// <summary>
   /// When a routine sets it, each caller returns right after the call, up to executePrivate, which
   /// cleans up.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// True while activity sets are being parsed; decides where activities and transitions are
   /// stored.
   /// </summary>
   private bool AV13activitySetFlag ;
   private bool n249WFItemUsrCod ;
   private bool n271WFTaskName ;
   private bool n553WFItemUsrName ;
   private bool n246WFItemEnd ;
   private bool n563WFTaskUID ;
   /// <summary>
   /// The page under construction; every writer appends to it and WriteHtmlFooter sends it.
   /// </summary>
   private string AV36html ;
   private string AV87xml ;
   private string AV15baseURL ;
   private string AV19bpmUrl ;
   private string AV73URL ;
   /// <summary>
   /// Single forward-only reader shared by all Parse methods; its position is the contract between
   /// them.
   /// </summary>
   private GeneXus.XML.GXXMLReader AV88xmlreader ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private int[] P00K62_A243WFPrcId ;
   private string[] P00K62_A239WFPrcName ;
   private string[] P00K63_A249WFItemUsrCod ;
   private bool[] P00K63_n249WFItemUsrCod ;
   private int[] P00K63_A243WFPrcId ;
   private short[] P00K63_A241WFTaskCod ;
   private long[] P00K63_A242WFInsPrcId ;
   private string[] P00K63_A271WFTaskName ;
   private bool[] P00K63_n271WFTaskName ;
   private DateTime[] P00K63_A257WFItemInit ;
   private string[] P00K63_A251WFStsCod ;
   private string[] P00K63_A553WFItemUsrName ;
   private bool[] P00K63_n553WFItemUsrName ;
   private DateTime[] P00K63_A246WFItemEnd ;
   private bool[] P00K63_n246WFItemEnd ;
   private string[] P00K63_A563WFTaskUID ;
   private bool[] P00K63_n563WFTaskUID ;
   private string[] P00K63_A245WFTaskCls ;
   private long[] P00K63_A81WFItemId ;
   private GxHttpResponse AV59response ;
   /// <summary>
   /// Stack of block activities kept while their children are emitted.
   /// </summary>
   private GXBaseCollection<SdtWFSDTXPDLActivity> AV95xpdlBlockActivities ;
   private GXBaseCollection<SdtWFSDTXPDLProcess> AV106xpdlProcesses ;
   /// <summary>
   /// Maps XML activity Ids to AnimationIds for the instance replay.
   /// </summary>
   private SdtWFDictionary AV24dictionary ;
   private SdtWFSDTXPDLCoordinate AV98xpdlCoordinate ;
   /// <summary>
   /// Running maximum over node corners and points; BuildDiagramScript adds margins to it to size
   /// the canvas.
   /// </summary>
   private SdtWFSDTXPDLCoordinate AV54maxCoordinate ;
   private SdtWFSDTXPDLActivity AV90xpdlActivity ;
   private SdtWFSDTXPDLActivity AV96xpdlBlockActivity ;
   private SdtWFSDTXPDLNodeGraphicsInfo AV103xpdlNodeGraphicsInfo ;
   private SdtWFSDTXPDLActivitySet AV92xpdlActivitySet ;
   private SdtWFSDTXPDLTransition AV107xpdlTransition ;
   private SdtWFSDTXPDLConnectorGraphicsInfo AV97xpdlConnectorsGraphicsInfo ;
   private SdtWFSDTXPDLArtifact AV93xpdlArtifact ;
   private SdtWFSDTXPDLAssociation AV94xpdlAssociation ;
   private SdtWFSDTXPDLLane AV100xpdlLane ;
   private SdtWFSDTXPDLMessageFlow AV102xpdlMessageFlow ;
   private SdtWFSDTXPDLPool AV104xpdlPool ;
   private SdtWFSDTXPDLProcess AV105xpdlProcess ;
}
