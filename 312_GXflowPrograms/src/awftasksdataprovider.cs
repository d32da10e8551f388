/*
 * Builds an XML HTTP response that lists workflow work items for one client view, chosen by the
 * cliapp value: INBOX, TASKS, BUSINESS_EVENTS, OUTBOX or HISTORY. It can be reached three ways.
 * webExecute reads the values from the HTTP request, execute takes them as arguments, and
 * executeSubmit queues a fresh instance to run on its own. Every path runs initialize before
 * executePrivate, because executePrivate uses the writer, session, request, filter and collection
 * that initialize creates. executePrivate reads the user from the session and the grid settings
 * from the request, then calls one list procedure. It writes either a Total and one Item per work
 * item, or an error code. Each Item carries text fields plus HTML img markup whose CSS class shows
 * whether a flag is on.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GXflow.Programs {
   public class awftasksdataprovider : GXWebProcedure, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Config value cached in a static, so every instance shares it and it is read at most once
      /// per process. Null means it has not been read yet. If the "GXflowDataStore" key is absent,
      /// the value falls back to "Default".
      /// </summary>
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Schema name cached in the same way as the data store name. If "GXflowDBSchema" is not
      /// configured, it becomes an empty string rather than staying null, so the lookup is not
      /// repeated.
      /// </summary>
      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Same lazy, process-wide cache for the "GXflowDeclareRI" setting. An absent key gives an
      /// empty string.
      /// </summary>
      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Prefix used to qualify names with the schema. For example, schema "WF" gives "WF.". An
      /// empty schema gives an empty prefix, so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return String.Empty;
         }
      }

      /// <summary>
      /// HTTP entry point. The order matters: theme, then initialize, then the session cookie, then
      /// the parameters, then executePrivate (only when GxWebError is 0), then cleanup. Moving
      /// initialize later would leave executePrivate without its writer and request objects.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("gxflow_default");
         initialize();
         // When the request has no GX_SESSION_ID cookie, a new one is set that holds the
         // encryption key encrypted with the server key. The next line decrypts whatever GetCookie
         // returns, using the server key, into GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Request parameters are read only while nGotPars is 0. The first parameter becomes
         // cliapp. When cliapp is "viewer", processInstanceId is not read and keeps its default of
         // 0. Otherwise the text is parsed as a number and cast to long, so "42" becomes 42.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "cliapp");
            toggleJsOutput = isJsOutputEnabled( );
            if (!entryPointCalled)
            {
               AV9cliapp = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV21processInstanceId = (long)(NumberUtil.Val( GetPar( "processInstanceId"), "."));
               }
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor. It creates its own context and loads the data stores. It sets
      /// IsMain so that cleanup closes the connections this instance opened. executeSubmit uses
      /// this constructor to get an independent instance.
      /// </summary>
      public awftasksdataprovider( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for callers that share their context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public awftasksdataprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous in-process call. The two values are assigned directly instead of being read
      /// from the request, then the same initialize and executePrivate pipeline runs on this
      /// instance and its context.
      /// </summary>
      public void execute( String aP0_cliapp ,
                           long aP1_processInstanceId )
      {
         this.AV9cliapp = aP0_cliapp;
         this.AV21processInstanceId = aP1_processInstanceId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous variant. A new instance with its own context copies the submit settings from
      /// this context, receives the parameters and is initialized. It is then handed to Submit, and
      /// the caller does not wait for the XML to be produced.
      /// </summary>
      public void executeSubmit( String aP0_cliapp ,
                                 long aP1_processInstanceId )
      {
         awftasksdataprovider objawftasksdataprovider;
         objawftasksdataprovider = new awftasksdataprovider();
         objawftasksdataprovider.AV9cliapp = aP0_cliapp;
         objawftasksdataprovider.AV21processInstanceId = aP1_processInstanceId;
         objawftasksdataprovider.context.SetSubmitInitialConfig(context);
         objawftasksdataprovider.initialize();
         Submit( executePrivateCatch,objawftasksdataprovider);
      }

      /// <summary>
      /// Runs the queued instance passed in stateInfo. Any exception is written to the event log
      /// and then rethrown, so the failure still reaches whatever ran the submitted work.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((awftasksdataprovider)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Core routine. The Content-Type header is added only for non-Ajax requests. The writer is
      /// opened on the response and the root Response element is started before any data is
      /// fetched. Because of this, both the success branch and the error branch write inside the
      /// same root.
      /// </summary>
      private void executePrivate( )
      {
         AV36ok = (short)(context.SetTheme("gxflow_default"));
         if ( ! context.isAjaxRequest( ) )
         {
            AV23response.AppendHeader("Content-Type", "text/xml");
         }
         AV35xmlWriter.OpenResponse(AV23response);
         AV35xmlWriter.WriteStartDocument("UTF-8", 0);
         AV35xmlWriter.WriteStartElement("Response");
         // User identity comes from the session. GXflowUsrSH is passed to every list procedure.
         // GXFlowUsrCod is used only as the OUTBOX user filter.
         AV31UsrSH = AV24session.Get("GXflowUsrSH");
         AV29UsrCod = AV24session.Get("GXFlowUsrCod");
         // wfgetgridparams fills the filter and sort order from the request. The branches below
         // overwrite some filter fields, so for those fields the session or parameter values take
         // precedence over what the request supplied.
         new wfgetgridparams(context ).execute(  AV22request, out  AV13filter, out  AV20order) ;
         // Dispatch on cliapp. A value matching none of the five names calls no procedure. The
         // collection then stays as initialize left it, and count and error keep their current
         // values, so a first run writes Total 0 with an empty Items.
         if ( StringUtil.StrCmp(AV9cliapp, "INBOX") == 0 )
         {
            // The role filter is stored in the session as text and parsed into an int. For
            // example, "7" becomes role id 7.
            AV13filter.gxTpr_Roleid = (int)(NumberUtil.Val( AV24session.Get("GXFlowRoleFilter"), "."));
            // Out arguments go through the temporary GXt_int1 and are copied back to AV12error
            // after the call.
            GXt_int1 = AV12error;
            new pwfgetworklist(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV34workitems, out  AV10count, out  GXt_int1) ;
            AV12error = GXt_int1;
         }
         else if ( StringUtil.StrCmp(AV9cliapp, "TASKS") == 0 )
         {
            // TASKS applies the session role filter and also the process name filter stored in the
            // session, then lists work items with pwflistworkitems.
            AV13filter.gxTpr_Roleid = (int)(NumberUtil.Val( AV24session.Get("GXFlowRoleFilter"), "."));
            AV13filter.gxTpr_Processdefinitionname = AV24session.Get("GXFlowProcessFilter");
            GXt_int1 = AV12error;
            new pwflistworkitems(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV34workitems, out  AV10count, out  GXt_int1) ;
            AV12error = GXt_int1;
         }
         else if ( StringUtil.StrCmp(AV9cliapp, "BUSINESS_EVENTS") == 0 )
         {
            // BUSINESS_EVENTS applies no role filter. It fixes the activity class to "E" and uses
            // the same listing procedure as TASKS.
            AV13filter.gxTpr_Activitycls = "E";
            GXt_int1 = AV12error;
            new pwflistworkitems(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV34workitems, out  AV10count, out  GXt_int1) ;
            AV12error = GXt_int1;
         }
         else if ( StringUtil.StrCmp(AV9cliapp, "OUTBOX") == 0 )
         {
            // OUTBOX restricts the list to the session user's code and sets active state "N".
            AV13filter.gxTpr_Userid = AV29UsrCod;
            AV13filter.gxTpr_Activestate = "N";
            GXt_int1 = AV12error;
            new pwflistworkitems(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV34workitems, out  AV10count, out  GXt_int1) ;
            AV12error = GXt_int1;
         }
         else if ( StringUtil.StrCmp(AV9cliapp, "HISTORY") == 0 )
         {
            // HISTORY uses the processInstanceId parameter only when the request gave no parent,
            // meaning the filter's Parent is 0. A nonzero Parent from the request is kept, so the
            // response can show the children of that node.
            if ( AV13filter.gxTpr_Parent == 0 )
            {
               AV13filter.gxTpr_Processinstanceid = AV21processInstanceId;
            }
            GXt_int1 = AV12error;
            // This procedure returns its count as a short, so the count passes through the short
            // temporary GXt_int2 and is widened back into the long AV10count.
            GXt_int2 = (short)(AV10count);
            new pwflistprocessinstancevisibleworkitems(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV34workitems, out  GXt_int2, out  GXt_int1) ;
            AV10count = GXt_int2;
            AV12error = GXt_int1;
         }
         // On success the layout is Total followed by Items, with one Item per work item. On a
         // nonzero error code, neither Total nor Items is written.
         if ( AV12error == 0 )
         {
            // Str with length 10 and 0 decimals pads the number, and Trim removes the padding. For
            // example, 15 becomes "15".
            AV35xmlWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(AV10count), 10, 0)));
            AV35xmlWriter.WriteStartElement("Items");
            AV39GXV1 = 1;
            // The collection is 1-based, so the loop runs Item(1) through Item(Count). An empty
            // collection writes an empty Items element.
            while ( AV39GXV1 <= AV34workitems.Count )
            {
               AV33workitem = ((SdtWFSDTWorkitems_WFSDTWorkitem)AV34workitems.Item(AV39GXV1));
               AV35xmlWriter.WriteStartElement("Item");
               AV35xmlWriter.WriteElement("id", StringUtil.Trim( StringUtil.Str( (decimal)(AV33workitem.gxTpr_Id), 10, 0)));
               AV35xmlWriter.WriteElement("processInstance", StringUtil.Trim( StringUtil.Str( (decimal)(AV33workitem.gxTpr_Processinstanceid), 10, 0)));
               AV35xmlWriter.WriteElement("priority", StringUtil.Trim( StringUtil.Str( (decimal)(AV33workitem.gxTpr_Priority), 10, 0)));
               AV35xmlWriter.WriteElement("subject", StringUtil.Trim( AV33workitem.gxTpr_Processinstancesubject));
               // Process and task names go through GetMessage so they can be translated. The state
               // is translated using the key "GXWF_" plus the raw state; for example,
               // "open.active.assigned" looks up "GXWF_open.active.assigned".
               AV35xmlWriter.WriteElement("process", context.GetMessage( StringUtil.Trim( AV33workitem.gxTpr_Processdefinitionname), ""));
               AV35xmlWriter.WriteElement("version", StringUtil.Trim( StringUtil.Str( (decimal)(AV33workitem.gxTpr_Processdefinitionversion), 10, 0)));
               AV35xmlWriter.WriteElement("task", context.GetMessage( StringUtil.Trim( AV33workitem.gxTpr_Taskname), ""));
               AV35xmlWriter.WriteElement("state", context.GetMessage( "GXWF_"+AV33workitem.gxTpr_State, ""));
               // When the assignment type is anything but "L", the single participant name is
               // written. For "L", each name in Participantsnames is appended to AV28user after ",
               // ". If AV28user is blank, the name becomes its whole value.
               if ( StringUtil.StrCmp(AV33workitem.gxTpr_Assignmenttype, "L") != 0 )
               {
                  AV35xmlWriter.WriteElement("user", StringUtil.Trim( AV33workitem.gxTpr_Participantname));
               }
               else
               {
                  AV40GXV2 = 1;
                  while ( AV40GXV2 <= AV33workitem.gxTpr_Participantsnames.Count )
                  {
                     AV30UsrName = ((String)AV33workitem.gxTpr_Participantsnames.Item(AV40GXV2));
                     AV28user = (String.IsNullOrEmpty(StringUtil.RTrim( AV28user)) ? AV30UsrName : StringUtil.Trim( AV28user)+", "+AV30UsrName);
                     AV40GXV2 = (int)(AV40GXV2+1);
                  }
                  AV35xmlWriter.WriteElement("user", AV28user);
               }
               // TToC formats with date length 8 and time length 5. It uses 12-hour mode when the
               // language's time_fmt is "12", takes the date order from date_fmt, and uses "/",
               // ":" and " " as separators.
               AV35xmlWriter.WriteElement("created", context.localUtil.TToC( AV33workitem.gxTpr_Created, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
               // Ended and deadline treat DateTime.MinValue as "no value" and write an empty
               // string instead of a formatted minimum date.
               AV35xmlWriter.WriteElement("ended", ((DateTime.MinValue==AV33workitem.gxTpr_Ended) ? "" : context.localUtil.TToC( AV33workitem.gxTpr_Ended, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ")));
               AV35xmlWriter.WriteElement("deadline", ((DateTime.MinValue==AV33workitem.gxTpr_Deadlinetime) ? "" : context.localUtil.TToC( AV33workitem.gxTpr_Deadlinetime, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ")));
               GXt_char3 = AV11duration;
               // pwffmttimsec2 converts the numeric duration into display text, which is trimmed
               // before it is written.
               new pwffmttimsec2(context ).execute(  AV33workitem.gxTpr_Duration, out  GXt_char3) ;
               AV11duration = GXt_char3;
               AV35xmlWriter.WriteElement("duration", StringUtil.Trim( AV11duration));
               // Priority icon. Priority 1 is the only value rendered without the gx-grid-inactive
               // class. Priority 3 has its own image, and every other value shares a third image,
               // also rendered inactive.
               if ( AV33workitem.gxTpr_Priority == 3 )
               {
                  AV27url = context.convertURL( context.GetImagePath( "106cdff3-0f97-4f24-9071-a43a4942e243", "GXflow", context.GetTheme( )));
                  // StringUtil.Format replaces %1 with the URL. The trailing empty strings fill
                  // the unused placeholder slots.
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               else if ( AV33workitem.gxTpr_Priority == 1 )
               {
                  AV27url = context.convertURL( context.GetImagePath( "66b6d135-68c2-479e-9f16-92514510c495", "GXflow", context.GetTheme( )));
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV27url = context.convertURL( context.GetImagePath( "b4011015-2ffd-41dc-a253-ea119db1b7fc", "GXflow", context.GetTheme( )));
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               AV35xmlWriter.WriteElement("imgPriority", StringUtil.Trim( AV16image));
               // Flag icons follow one pattern: the image is the same either way, and the
               // gx-grid-inactive class is added when the flag is false. Documents count as on
               // when the view is INBOX with documents enabled, or when the item has documents.
               AV27url = context.convertURL( context.GetImagePath( "f715fbbe-c59f-42ee-a48a-1ca91ace2435", "GXflow", context.GetTheme( )));
               if ( ( StringUtil.StrCmp(AV9cliapp, "INBOX") == 0 ) && AV33workitem.gxTpr_Enabledocuments || AV33workitem.gxTpr_Documents )
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               AV35xmlWriter.WriteElement("imgDocuments", StringUtil.Trim( AV16image));
               AV27url = context.convertURL( context.GetImagePath( "e1142e90-0c8d-49c8-908b-76cea04c7862", "GXflow", context.GetTheme( )));
               // Collaboration icon. It is active only when the item's Collaborate flag is set;
               // otherwise it gets the gx-grid-inactive class.
               if ( AV33workitem.gxTpr_Collaborate )
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               AV35xmlWriter.WriteElement("imgCollaboration", StringUtil.Trim( AV16image));
               // State icon. All three branches use the same image. Only the states
               // open.active.assigned and open.active.in_process get the inactive class; any other
               // state is shown active.
               if ( StringUtil.StrCmp(AV33workitem.gxTpr_State, "open.active.assigned") == 0 )
               {
                  AV27url = context.convertURL( context.GetImagePath( "16309ab0-b34e-4273-bf01-c1f0b374c230", "GXflow", context.GetTheme( )));
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               else if ( StringUtil.StrCmp(AV33workitem.gxTpr_State, "open.active.in_process") == 0 )
               {
                  AV27url = context.convertURL( context.GetImagePath( "16309ab0-b34e-4273-bf01-c1f0b374c230", "GXflow", context.GetTheme( )));
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV27url = context.convertURL( context.GetImagePath( "16309ab0-b34e-4273-bf01-c1f0b374c230", "GXflow", context.GetTheme( )));
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               AV35xmlWriter.WriteElement("imgState", StringUtil.Trim( AV16image));
               AV27url = context.convertURL( context.GetImagePath( "261fa566-db95-4c40-a42d-fd2ea1b074f4", "GXflow", context.GetTheme( )));
               // Comments icon. It is active when the item has comments and dimmed when it has
               // none.
               if ( AV33workitem.gxTpr_Comments )
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               AV35xmlWriter.WriteElement("imgComments", StringUtil.Trim( AV16image));
               // The URL is cleared first, so a class, type or event combination with no match
               // leaves imgActivity empty instead of reusing the previous icon's URL.
               AV27url = "";
               // Class "G" picks its image by gateway type: "P", "I", or "X" combined with
               // exclusive type "D" or "E". Any other combination falls back to the same image as
               // "X" with "D".
               if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "G") == 0 )
               {
                  if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewaytype, "P") == 0 )
                  {
                     AV27url = context.convertURL( context.GetImagePath( "97fc8d20-e799-45a5-8bfb-e58d66ded8bb", "GXflow", context.GetTheme( )));
                  }
                  else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewaytype, "I") == 0 )
                  {
                     AV27url = context.convertURL( context.GetImagePath( "3503519a-1ac2-405d-8fd2-8ab0f65753af", "GXflow", context.GetTheme( )));
                  }
                  else if ( ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewaytype, "X") == 0 ) && ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewayexclusivetype, "D") == 0 ) )
                  {
                     AV27url = context.convertURL( context.GetImagePath( "8cdbd412-6476-4f12-9d3a-02f10655b012", "GXflow", context.GetTheme( )));
                  }
                  else if ( ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewaytype, "X") == 0 ) && ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskgatewayexclusivetype, "E") == 0 ) )
                  {
                     AV27url = context.convertURL( context.GetImagePath( "257c2c4a-e6d0-444a-8a1e-a33596980a53", "GXflow", context.GetTheme( )));
                  }
                  else
                  {
                     AV27url = context.convertURL( context.GetImagePath( "8cdbd412-6476-4f12-9d3a-02f10655b012", "GXflow", context.GetTheme( )));
                  }
               }
               else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "S") == 0 )
               {
                  // Classes "S" and "D" each map to one fixed image whatever their type.
                  AV27url = context.convertURL( context.GetImagePath( "8ce83ce0-e4f8-4b26-b378-1e545534bb18", "GXflow", context.GetTheme( )));
               }
               else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "D") == 0 )
               {
                  AV27url = context.convertURL( context.GetImagePath( "fbbc5a88-72c3-4c7a-accd-c11be896cd7a", "GXflow", context.GetTheme( )));
               }
               else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "E") == 0 )
               {
                  // Class "E" is split by task type "F", "M" or "L". Type "M" is split further by
                  // the Eventthrow flag, then by the two-letter event type. Event codes not listed
                  // for a branch leave the URL empty.
                  if ( StringUtil.StrCmp(AV33workitem.gxTpr_Tasktype, "F") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CD") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "3f33e190-1425-4d5b-8514-dcdc5f108c62", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ME") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "cb7a15e5-6ffe-454a-ab88-2bc1cb4b5ea6", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "MU") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "347d1c72-1e09-48e5-b209-695855d59718", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "NN") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "f57eff2c-1aee-4f84-9fea-96c8b23e5255", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "SI") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "e5c0db3b-fc82-4313-94d5-fa64c8580b44", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "TI") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "589ec896-8752-45fe-a3f2-aa6d76af7d9e", "GXflow", context.GetTheme( )));
                     }
                  }
                  else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Tasktype, "M") == 0 )
                  {
                     if ( AV33workitem.gxTpr_Eventthrow )
                     {
                        if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CA") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "8fc96412-5ba1-4d1c-ac73-30599ff25688", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CO") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "35927a32-a8c8-4fdf-a6c7-37144b705b49", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ER") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "89514add-3468-4722-9b26-3e35f562875c", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ME") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "c11c848c-a087-463a-834b-bf7007441576", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "MU") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "fcb2b498-ba15-414a-95f7-970d3e5acd2c", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "NN") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "d64ba6d3-547f-4473-b74c-5ab72ce5a2c1", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "SI") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "5853ddaf-9b60-407c-a445-91e43865754e", "GXflow", context.GetTheme( )));
                        }
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CA") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "2e3b1b1b-cea9-40d8-9df0-dda0fcba2be0", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CO") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "05d13a86-eb46-4d26-a506-e8626107b370", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CD") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "5d87ee7e-ab58-4c45-b663-822078c2c312", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ER") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "d26ca0e9-7b25-40ab-bf3e-e00c132970eb", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ME") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "c93067eb-0dd7-4dc6-b22c-71720b760e10", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "MU") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "7200eb2f-a1aa-4341-8ad3-f65e6fa4440e", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "NN") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "d64ba6d3-547f-4473-b74c-5ab72ce5a2c1", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "SI") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "c6bf7847-b62f-4743-9bab-28c6a965dde2", "GXflow", context.GetTheme( )));
                        }
                        else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "TI") == 0 )
                        {
                           AV27url = context.convertURL( context.GetImagePath( "49230819-3ef6-47bb-89d4-8bacf3142f56", "GXflow", context.GetTheme( )));
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Tasktype, "L") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CA") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "a30ad306-8693-48be-b73b-6ec492f07cb2", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "CO") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "860417ce-5ff2-4db7-8c7c-4657a22d9481", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ER") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "4763a555-35a8-4ebd-80af-62b671028e69", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "ME") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "a1a79435-75cc-43b1-896c-4d7660d25302", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "MU") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "a8d20a28-065c-400c-8f0e-b4098d6a03ef", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "NN") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "83ffb752-91dd-4ed4-9064-0bc862b50f37", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "SI") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "1c159e78-ef90-4927-956a-f2c4425b19a9", "GXflow", context.GetTheme( )));
                     }
                     else if ( StringUtil.StrCmp(AV33workitem.gxTpr_Eventtype, "TE") == 0 )
                     {
                        AV27url = context.convertURL( context.GetImagePath( "b69f3408-dadd-4eb7-8359-47a52f973507", "GXflow", context.GetTheme( )));
                     }
                  }
               }
               // An empty URL produces an empty imgActivity element. Otherwise the icon is always
               // rendered without the inactive class.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27url)) )
               {
                  AV16image = "";
               }
               else
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               AV35xmlWriter.WriteElement("imgActivity", StringUtil.Trim( AV16image));
               AV27url = context.convertURL( context.GetImagePath( "89744173-f988-4b42-b39d-38f115185855", "GXflow", context.GetTheme( )));
               // The conditional and optional icons are active only for items that are not active
               // and have the matching flag set. Active items always show them dimmed.
               if ( ! AV33workitem.gxTpr_Active && AV33workitem.gxTpr_Conditional )
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               AV35xmlWriter.WriteElement("imgConditionals", StringUtil.Trim( AV16image));
               AV27url = context.convertURL( context.GetImagePath( "6e5724e4-b81b-412d-be98-a11f7656a9ec", "GXflow", context.GetTheme( )));
               if ( ! AV33workitem.gxTpr_Active && AV33workitem.gxTpr_Optional )
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               AV35xmlWriter.WriteElement("imgOptionals", StringUtil.Trim( AV16image));
               AV27url = context.convertURL( context.GetImagePath( "790a1abc-5c09-4ad9-b26b-b98218b58931", "GXflow", context.GetTheme( )));
               // When the warning flag is set, pwfformatdeadline turns the deadline into text.
               // That text fills both alt and title through %2, which appears twice in the format.
               // This markup carries no CSS class.
               if ( AV33workitem.gxTpr_Warning )
               {
                  GXt_char3 = AV8alt;
                  new pwfformatdeadline(context ).execute(  AV33workitem.gxTpr_Deadlinetime, out  GXt_char3) ;
                  AV8alt = GXt_char3;
                  AV16image = StringUtil.Format( "<img src=\"%1\" alt=\"%2\" title=\"%2\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, AV8alt, "", "", "", "", "", "", "");
               }
               else
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               AV35xmlWriter.WriteElement("imgWarning", StringUtil.Trim( AV16image));
               AV27url = context.convertURL( context.GetImagePath( "c69ca576-cf41-4186-b337-30c9eec86037", "GXflow", context.GetTheme( )));
               // Interrupted icon. It is active only when the work item's Interrupted flag is set.
               if ( AV33workitem.gxTpr_Interrupted )
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               AV35xmlWriter.WriteElement("imgInterrupted", StringUtil.Trim( AV16image));
               AV27url = context.convertURL( context.GetImagePath( "32ca1bee-e72c-470c-81d2-671f8356e0e0", "GXflow", context.GetTheme( )));
               // The multi-instance icon is active only for loop type "M".
               if ( StringUtil.StrCmp(AV33workitem.gxTpr_Tasklooptype, "M") == 0 )
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               else
               {
                  AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV27url, "", "", "", "", "", "", "", "");
               }
               AV35xmlWriter.WriteElement("imgMultiInstance", StringUtil.Trim( AV16image));
               // Only HISTORY adds tree data. isLeaf is "false" for class "D" or "S", or for a
               // loop-type "M" item with Index 0, and "true" otherwise. Both values pass through
               // GetMessage.
               if ( StringUtil.StrCmp(AV9cliapp, "HISTORY") == 0 )
               {
                  if ( ( ( StringUtil.StrCmp(AV33workitem.gxTpr_Tasklooptype, "M") == 0 ) && ( AV33workitem.gxTpr_Index == 0 ) ) || ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "D") == 0 ) || ( StringUtil.StrCmp(AV33workitem.gxTpr_Taskcls, "S") == 0 ) )
                  {
                     AV35xmlWriter.WriteElement("isLeaf", context.GetMessage( "false", ""));
                  }
                  else
                  {
                     AV35xmlWriter.WriteElement("isLeaf", context.GetMessage( "true", ""));
                  }
                  // Parent resolution. A positive Parentid wins. Otherwise a positive
                  // Parentsubprocessid is used only if the request's filter had a parent.
                  // Otherwise "0" is written. For example, Parentid 0 with Parentsubprocessid 12
                  // gives "12" when the filter parent is 5, and "0" when it is 0.
                  if ( AV33workitem.gxTpr_Parentid > 0 )
                  {
                     AV35xmlWriter.WriteElement("parent", StringUtil.Trim( StringUtil.Str( (decimal)(AV33workitem.gxTpr_Parentid), 10, 0)));
                  }
                  else if ( ( AV33workitem.gxTpr_Parentsubprocessid > 0 ) && ( AV13filter.gxTpr_Parent > 0 ) )
                  {
                     AV35xmlWriter.WriteElement("parent", StringUtil.Trim( StringUtil.Str( (decimal)(AV33workitem.gxTpr_Parentsubprocessid), 10, 0)));
                  }
                  else
                  {
                     AV35xmlWriter.WriteElement("parent", "0");
                  }
               }
               // Closes the current Item. The counter then advances to the next 1-based position.
               AV35xmlWriter.WriteEndElement();
               AV39GXV1 = (int)(AV39GXV1+1);
            }
            // Closes Items after the last work item.
            AV35xmlWriter.WriteEndElement();
         }
         else
         {
            // The attribute lands on Response because Response is still the open element and
            // nothing has been written inside it yet.
            AV35xmlWriter.WriteAttribute("success", "false");
            AV35xmlWriter.WriteElement("error", StringUtil.Trim( StringUtil.Str( (decimal)(AV12error), 10, 0)));
         }
         // Closes the root Response element. Closing the writer then finishes the output on the
         // response.
         AV35xmlWriter.WriteEndElement();
         AV35xmlWriter.Close();
         // If a called procedure requested a redirect, it is performed and wjLoc is cleared so the
         // redirect is not repeated.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Cursors are closed first, then the base cleanup runs. Connections are closed only when
      /// this instance owns its context (IsMain), and ExitApp runs last.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if (IsMain)
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates fresh objects for every run, so nothing from a previous call is reused. The work
      /// item collection uses element name "WFSDTWorkitem" and namespace "kbaux". Gx_err is reset
      /// to 0.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV23response = new GxHttpResponse( context);
         AV35xmlWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV31UsrSH = "";
         AV24session = context.GetSession();
         AV29UsrCod = "";
         AV22request = new GxHttpRequest( context);
         AV13filter = new SdtWFSDTFilter(context);
         AV20order = "";
         AV34workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "kbaux");
         AV33workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
         AV30UsrName = "";
         AV28user = "";
         AV11duration = "";
         AV27url = "";
         AV16image = "";
         AV8alt = "";
         GXt_char3 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// GXt_int1, GXt_int2 and GXt_char3 are temporaries that carry out arguments back from called
      /// procedures, and the values are then copied into the variables they stand for.
      /// </summary>
      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private short AV36ok ;
      private short AV12error ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      /// <summary>
      /// 1-based loop positions, one over the work items and one over a work item's participant
      /// names.
      /// </summary>
      private int AV39GXV1 ;
      private int AV40GXV2 ;
      /// <summary>
      /// Process instance to show in HISTORY. It stays 0 when the request is for the viewer or
      /// supplies no value.
      /// </summary>
      private long AV21processInstanceId ;
      private long AV10count ;
      private String GXKey ;
      private String gxfirstwebparm ;
      private String AV9cliapp ;
      private String AV20order ;
      private String AV28user ;
      private String AV11duration ;
      private String AV8alt ;
      private String GXt_char3 ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private String AV31UsrSH ;
      private String AV29UsrCod ;
      private String AV30UsrName ;
      private String AV27url ;
      private String AV16image ;
      /// <summary>
      /// Session, writer, request and response are created per run in initialize, and
      /// executePrivate reads and writes through them.
      /// </summary>
      private IGxSession AV24session ;
      private GeneXus.XML.GXXMLWriter AV35xmlWriter ;
      private GxHttpResponse AV23response ;
      private GxHttpRequest AV22request ;
      private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> AV34workitems ;
      private SdtWFSDTFilter AV13filter ;
      private SdtWFSDTWorkitems_WFSDTWorkitem AV33workitem ;
   }

}
