/*
 * Chooses which child web component fills the main panel, using a menu key read from the HTTP
 * session, and builds a new component only when the one already held has a different name. S162
 * reads the key and tests it against a long chain of exact string matches, followed by two
 * substring checks for settings keys. For the matched key it runs the same three steps: swap in
 * the target component if the held name differs, flag it as just created when OldWcpanel names
 * something else, then call componentprepare and componentbind. The fields WebComp_Wcpanel and
 * WebComp_Wcpanel_Component are changed together, so the name test on a later call matches the
 * object actually held. Any key that matches no branch falls through to WFMenuCaller, which
 * receives the key unchanged.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GXflow.Programs
{
   public partial class wfmain : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Works only through fields and returns nothing. Every branch except the settings-group one
      /// leaves WebComp_Wcpanel holding a component whose name matches that branch's target,
      /// ignoring letter case. The settings-group branch returns before it touches the panel.
      /// </summary>
      protected void S162( )
      {
         // The session value is cast straight to string. Every test below reads only AV14menu, so
         // the "GXFlowMenu" session entry alone decides which branch runs and what the component
         // receives.
         AV14menu = (string)(AV17session.Get("GXFlowMenu"));
         // Menu keys are passed to StrCmp without lowering, while component names below are
         // lowered on both sides before comparing. DESKTOP and INBOX share this branch and produce
         // identical calls, so the component cannot tell them apart.
         if ( ( StringUtil.StrCmp(AV14menu, "DESKTOP") == 0 ) || ( StringUtil.StrCmp(AV14menu, "INBOX") == 0 ) )
         {
            // Lowering both sides makes this a case-insensitive test: a held name of "wfinbox"
            // counts as WFInbox, so the existing object is kept and its state survives repeated
            // requests for the same key.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFInbox")) != 0 )
            {
               // Replaces the object in WebComp_Wcpanel. The namespace and the lower-case program
               // name choose what getWebComponent builds, and context is the only constructor
               // argument.
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfinbox", new Object[] {context} );
               // The new object is initialised first and given its Name next, and the tracking
               // field is updated last, so WebComp_Wcpanel_Component changes only after a new
               // object is in place.
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFInbox";
               // This field must stay equal to the held component's name. Setting one without the
               // other would cause either a needless rebuild on the next call or reuse of the
               // wrong component under a matching name.
               WebComp_Wcpanel_Component = "WFInbox";
            }
            // OldWcpanel is compared with the name now held. For example, if OldWcpanel is
            // "WFTasks" and this branch has just switched to "WFInbox", the component gets
            // setjustcreated. If the two names match, the flag is not set, even when this call
            // built a new object.
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            // At this point the held name equals this branch's target ignoring case, so it is not
            // empty. Prepare and bind therefore run on every pass through the branch, whether the
            // component was just built or reused.
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // Receives "W0043" and an empty string only. No menu key is passed, so DESKTOP and
               // INBOX reach WFInbox in the same way.
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               // Bind gets an empty array here, which pairs with the two-argument prepare.
               // Branches that pass a third prepare argument pass one empty string to
               // componentbind instead.
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "OUTBOX") == 0 )
         {
            // OUTBOX loads WFTasks, the same component the TASKS branch loads. Switching between
            // these two keys keeps the same object because the name test matches. Only the third
            // prepare argument tells the two keys apart.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTasks")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wftasks", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTasks";
               WebComp_Wcpanel_Component = "WFTasks";
            }
            // When this branch has just replaced, say, WFInbox with WFTasks, and OldWcpanel still
            // reads "WFInbox", the names differ and the new component is flagged.
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // The literal "OUTBOX" is passed as the third argument. For example, moving from
               // OUTBOX to TASKS reuses the held WFTasks object and prepares it again with
               // "TASKS".
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)"",(String)"OUTBOX"});
               WebComp_Wcpanel.componentbind(new Object[] {(String)""});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "MY_PROCESSES") == 0 )
         {
            // MY_PROCESSES loads WFProcesses, which PROCESSES and PROCESS_MANAGER also load
            // further down. Whether the held object is reused depends only on the lowered name
            // test.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcesses")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocesses", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcesses";
               WebComp_Wcpanel_Component = "WFProcesses";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // The literal "MY_PROCESSES" is the only thing that separates this view from the
               // PROCESSES branch, because both hand over the same component.
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)"",(String)"MY_PROCESSES"});
               WebComp_Wcpanel.componentbind(new Object[] {(String)""});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "MY_DOCUMENTS") == 0 )
         {
            // MY_DOCUMENTS and DOCUMENTS both load WFDocuments, so switching between them keeps
            // the existing object.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFDocuments")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfdocuments", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFDocuments";
               WebComp_Wcpanel_Component = "WFDocuments";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // This branch forwards the key itself rather than a literal, so the component
               // receives "MY_DOCUMENTS" exactly as it was read from the session. The DOCUMENTS
               // branch forwards its own key the same way.
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)"",(String)AV14menu});
               WebComp_Wcpanel.componentbind(new Object[] {(String)""});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "MY_PERFORMANCE") == 0 )
         {
            // WFMyPerformance receives the two-argument prepare and an empty bind, so no menu key
            // reaches it.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFMyPerformance")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfmyperformance", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFMyPerformance";
               WebComp_Wcpanel_Component = "WFMyPerformance";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               // The flag depends only on the OldWcpanel comparison. A reused object can still be
               // flagged when OldWcpanel names a different component.
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( ( StringUtil.StrCmp(AV14menu, "PROCESSES") == 0 ) || ( StringUtil.StrCmp(AV14menu, "PROCESS_MANAGER") == 0 ) )
         {
            // PROCESSES and PROCESS_MANAGER share this branch, and both end up with WFProcesses.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcesses")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocesses", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcesses";
               WebComp_Wcpanel_Component = "WFProcesses";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // The literal "PROCESSES" is passed for both keys, so PROCESS_MANAGER reaches the
               // component as "PROCESSES". Forwarding AV14menu here would change what the
               // component receives for that key.
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)"",(String)"PROCESSES"});
               WebComp_Wcpanel.componentbind(new Object[] {(String)""});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "TASKS") == 0 )
         {
            // TASKS loads the same WFTasks component as OUTBOX. When OUTBOX was the previous key,
            // the name test matches and no new object is built.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTasks")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wftasks", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTasks";
               WebComp_Wcpanel_Component = "WFTasks";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // The literal "TASKS" is passed. This argument is all that separates this branch
               // from OUTBOX.
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)"",(String)"TASKS"});
               WebComp_Wcpanel.componentbind(new Object[] {(String)""});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "BUSINESS_EVENTS") == 0 )
         {
            // Loads WFBusinessEvents, which is distinct from the WFEvents component loaded by the
            // EVENTS key. It uses the two-argument prepare and the empty bind.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFBusinessEvents")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfbusinessevents", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFBusinessEvents";
               WebComp_Wcpanel_Component = "WFBusinessEvents";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "PROCESS_DEFINITIONS") == 0 )
         {
            // Uses the same steps as the plain branches, with no menu key forwarded to the
            // component.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcessDefinitions")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocessdefinitions", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcessDefinitions";
               WebComp_Wcpanel_Component = "WFProcessDefinitions";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "CALENDARS") == 0 )
         {
            // CALENDARS loads WFCalendars. Its prepare and bind arguments are the same
            // two-argument form used by most branches.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFCalendars")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfcalendars", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFCalendars";
               WebComp_Wcpanel_Component = "WFCalendars";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "PARTICIPANTS") == 0 )
         {
            // PARTICIPANTS loads WFUsers, which USERS and MANAGEMENT_CONSOLE also load. The held
            // object is kept when switching among these three keys.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFUsers")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfusers", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFUsers";
               WebComp_Wcpanel_Component = "WFUsers";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // Forwarding AV14menu passes "PARTICIPANTS" through, so WFUsers can tell which of
               // its three keys opened it.
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)"",(String)AV14menu});
               WebComp_Wcpanel.componentbind(new Object[] {(String)""});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "NOTIFICATION_TEMPLATES") == 0 )
         {
            // WFNotificationTemplates is one of the components that receives the menu key as a
            // third argument.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFNotificationTemplates")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfnotificationtemplates", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFNotificationTemplates";
               WebComp_Wcpanel_Component = "WFNotificationTemplates";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // The key arrives as "NOTIFICATION_TEMPLATES" because AV14menu is forwarded rather
               // than a literal.
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)"",(String)AV14menu});
               WebComp_Wcpanel.componentbind(new Object[] {(String)""});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "DOCUMENTS") == 0 )
         {
            // DOCUMENTS reuses a WFDocuments object already loaded by MY_DOCUMENTS, because the
            // lowered names match.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFDocuments")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfdocuments", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFDocuments";
               WebComp_Wcpanel_Component = "WFDocuments";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // Forwards "DOCUMENTS". Together with the MY_DOCUMENTS branch, this is the only
               // difference between the two entries.
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)"",(String)AV14menu});
               WebComp_Wcpanel.componentbind(new Object[] {(String)""});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "EVENTS") == 0 )
         {
            // EVENTS loads WFEvents, which is a different component from WFBusinessEvents. A
            // switch between these two keys therefore builds a new object.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFEvents")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfevents", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFEvents";
               WebComp_Wcpanel_Component = "WFEvents";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "PROCESS_PERFORMANCE") == 0 )
         {
            // This branch and the four analysis and performance branches after it differ only in
            // component name. Each uses the two-argument prepare and the empty bind.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcessPerformance")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocessperformance", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcessPerformance";
               WebComp_Wcpanel_Component = "WFProcessPerformance";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               // For example, if OldWcpanel reads "WFProcessAnalysis" and this call switched to
               // "WFProcessPerformance", the names differ and setjustcreated runs.
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "PROCESS_ANALYSIS") == 0 )
         {
            // PROCESS_ANALYSIS loads WFProcessAnalysis. Because the tests are exact, this key
            // cannot fall into the PROCESS_PERFORMANCE or PROCESSES branches.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFProcessAnalysis")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfprocessanalysis", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFProcessAnalysis";
               WebComp_Wcpanel_Component = "WFProcessAnalysis";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "TASK_PERFORMANCE") == 0 )
         {
            // TASK_PERFORMANCE loads WFTaskPerformance, following the same swap, flag, prepare and
            // bind order.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTaskPerformance")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wftaskperformance", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTaskPerformance";
               WebComp_Wcpanel_Component = "WFTaskPerformance";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "TASK_ANALYSIS") == 0 )
         {
            // TASK_ANALYSIS loads WFTaskAnalysis. No menu key is forwarded.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTaskAnalysis")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wftaskanalysis", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTaskAnalysis";
               WebComp_Wcpanel_Component = "WFTaskAnalysis";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "TEAM_PERFORMANCE") == 0 )
         {
            // TEAM_PERFORMANCE loads WFTeamPerformance with the same two-argument prepare.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFTeamPerformance")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfteamperformance", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFTeamPerformance";
               WebComp_Wcpanel_Component = "WFTeamPerformance";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( ( StringUtil.StrCmp(AV14menu, "USERS") == 0 ) || ( StringUtil.StrCmp(AV14menu, "MANAGEMENT_CONSOLE") == 0 ) )
         {
            // USERS and MANAGEMENT_CONSOLE share this branch and load WFUsers, the same component
            // PARTICIPANTS loads.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFUsers")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfusers", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFUsers";
               WebComp_Wcpanel_Component = "WFUsers";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // Unlike the PROCESSES branch, which passes a fixed literal, this one forwards
               // AV14menu. As a result, "USERS" and "MANAGEMENT_CONSOLE" each arrive unchanged.
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)"",(String)AV14menu});
               WebComp_Wcpanel.componentbind(new Object[] {(String)""});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "ROLES") == 0 )
         {
            // ROLES loads WFRoles without forwarding a key.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFRoles")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfroles", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFRoles";
               WebComp_Wcpanel_Component = "WFRoles";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "ORGANIZATIONAL_UNITS") == 0 )
         {
            // ORGANIZATIONAL_UNITS matches exactly, so the longer ORGANIZATIONAL_UNIT_DEFINITIONS
            // key never lands here.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFOrganizationalUnits")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wforganizationalunits", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFOrganizationalUnits";
               WebComp_Wcpanel_Component = "WFOrganizationalUnits";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "ORGANIZATIONAL_UNIT_DEFINITIONS") == 0 )
         {
            // Loads WFOrganizationalUnitDefinitions, which is separate from WFOrganizationalUnits.
            // Switching between these two keys builds a new object each time.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFOrganizationalUnitDefinitions")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wforganizationalunitdefinitions", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFOrganizationalUnitDefinitions";
               WebComp_Wcpanel_Component = "WFOrganizationalUnitDefinitions";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StringSearch( AV14menu, "SETTINGS_GROUP", 1) > 0 )
         {
            // StringSearch starts at position 1, and a positive result means the text occurs
            // anywhere in the key, for example "SETTINGS_GROUP2". The method returns before any
            // component work, so the panel, its name field, the flag and prepare/bind all stay as
            // they were. Every exact-match test comes first, so a key equal to one of them never
            // reaches this check.
            return;
         }
         else if ( StringUtil.StringSearch( AV14menu, "SETTINGS_SUBGROUP", 1) > 0 )
         {
            // Worked example: "SETTINGS_SUBGROUP3" loses the matched text to StringReplace,
            // leaving "3". NumberUtil.Val, given "." as its second argument, turns that into 3,
            // which is cast to short. Because this branch matches on a substring, the replacement
            // removes the text wherever it appears in the key.
            AV12group = (short)(NumberUtil.Val( StringUtil.StringReplace( AV14menu, "SETTINGS_SUBGROUP", ""), "."));
            // Every subgroup number shares one WFServerSettings object. Changing from subgroup 3
            // to subgroup 5 keeps that object, and only the number passed to prepare changes.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFServerSettings")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfserversettings", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFServerSettings";
               WebComp_Wcpanel_Component = "WFServerSettings";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               // The flag follows the same OldWcpanel rule. Moving between two subgroups, with
               // OldWcpanel already "WFServerSettings", does not set it.
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // AV12group is passed as a short. This is the only branch whose third prepare
               // argument is a number rather than a string.
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)"",(short)AV12group});
               WebComp_Wcpanel.componentbind(new Object[] {(String)""});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "MENUS") == 0 )
         {
            // MENUS loads WFMenus, which is a different component from WFMenuCaller used by the
            // fallback below. Its arguments follow the two-argument form.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFMenus")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfmenus", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFMenus";
               WebComp_Wcpanel_Component = "WFMenus";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "COMPONENTS") == 0 )
         {
            // COMPONENTS loads WFComponents with the two-argument prepare and the empty bind.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFComponents")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfcomponents", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFComponents";
               WebComp_Wcpanel_Component = "WFComponents";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "ACTIONS") == 0 )
         {
            // ACTIONS loads WFActions, with no key forwarded.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFActions")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfactions", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFActions";
               WebComp_Wcpanel_Component = "WFActions";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "DYNAMIC_FORM_DEFINITIONS") == 0 )
         {
            // The three DYNAMIC_FORM keys each load their own component: WFDynForms here, then
            // WFDynDomains and WFDynElements. Moving among them builds a new object each time.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFDynForms")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfdynforms", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFDynForms";
               WebComp_Wcpanel_Component = "WFDynForms";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "DYNAMIC_FORM_DOMAINS") == 0 )
         {
            // DYNAMIC_FORM_DOMAINS loads WFDynDomains through the same swap, flag, prepare and
            // bind sequence.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFDynDomains")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfdyndomains", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFDynDomains";
               WebComp_Wcpanel_Component = "WFDynDomains";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "DYNAMIC_FORM_ELEMENTS") == 0 )
         {
            // DYNAMIC_FORM_ELEMENTS loads WFDynElements. The prepare and bind arguments match the
            // other plain branches.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFDynElements")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfdynelements", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFDynElements";
               WebComp_Wcpanel_Component = "WFDynElements";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "LICENSES") == 0 )
         {
            // LICENSES loads WFLicenses. It is distinct from the LICENSE_SETTINGS branch, which
            // loads WFLicenseSettings.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFLicenses")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wflicenses", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFLicenses";
               WebComp_Wcpanel_Component = "WFLicenses";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "NOMINATED_USERS") == 0 )
         {
            // NOMINATED_USERS loads WFNominatedUsers, which is separate from the WFUsers component
            // shared by the user-related keys above.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFNominatedUsers")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfnominatedusers", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFNominatedUsers";
               WebComp_Wcpanel_Component = "WFNominatedUsers";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else if ( StringUtil.StrCmp(AV14menu, "LICENSE_SETTINGS") == 0 )
         {
            // LICENSE_SETTINGS is the last exact match. Any key still unmatched after this goes to
            // the fallback branch.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFLicenseSettings")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wflicensesettings", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFLicenseSettings";
               WebComp_Wcpanel_Component = "WFLicenseSettings";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)""});
               WebComp_Wcpanel.componentbind(new Object[] {});
            }
         }
         else
         {
            // Fallback for every key that matched no branch above. WFMenuCaller is kept across
            // calls as long as successive keys keep landing here, because the name test matches.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcpanel_Component), StringUtil.Lower( "WFMenuCaller")) != 0 )
            {
               WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfmenucaller", new Object[] {context} );
               WebComp_Wcpanel.ComponentInit();
               WebComp_Wcpanel.Name = "WFMenuCaller";
               WebComp_Wcpanel_Component = "WFMenuCaller";
            }
            if ( StringUtil.StrCmp(StringUtil.Lower( OldWcpanel), StringUtil.Lower( WebComp_Wcpanel_Component)) != 0 )
            {
               WebComp_Wcpanel.setjustcreated();
            }
            if ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 )
            {
               // Forwards the raw key, so WFMenuCaller receives whatever value the session held,
               // such as a key that is not listed in any branch above.
               WebComp_Wcpanel.componentprepare(new Object[] {(String)"W0043",(String)"",(String)AV14menu});
               WebComp_Wcpanel.componentbind(new Object[] {(String)""});
            }
         }
      }
   }
}
