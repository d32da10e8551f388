/*
 * Builds a notification mail from a stored template for one workflow object. The template is
 * loaded by id, and the object code and id load the related work item, process instance, process
 * definition, activity, user or event into instance fields. Each %TYPE.PROPERTY% placeholder in
 * the subject and then the body is replaced from those fields. The template's recipients (single
 * users, roles and literal addresses) are then expanded into to, cc and bcc lists, keeping only
 * users whose notify setting is 1. All steps share instance fields. The returnInSub flag ends the
 * run early, and initialize must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
/// <summary>
/// pwfexecutenotificationtemplate
/// </summary>
namespace GXflow.Programs {
   public class pwfexecutenotificationtemplate : GXProcedure {

      /// <summary>
      /// Reads the data store name from configuration on first use and falls back to "Default". The
      /// value is cached in a static field, so every instance sees the first value read.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Configuration value read once and cached statically. It is an empty string when the key is
      /// absent, and that makes GXflowDBSchemaPrefix empty too.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Cached statically like the other settings. It falls back to an empty string when the
      /// configuration key is missing.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Adds a dot to a non-empty schema, so "wf" becomes "wf.", and returns an empty string when
      /// there is no schema so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry point. It creates and owns its own context and data stores, and IsMain
      /// true makes cleanup close the connections.
      /// </summary>
      public pwfexecutenotificationtemplate( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when called from another program. It shares the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public pwfexecutenotificationtemplate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public  void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields and resets the outputs to empty strings and new empty
      /// collections. It then runs initialize and executePrivate and copies the results out. The
      /// out collections are the same objects that ADDUSER fills during the run.
      /// </summary>
      public void execute( short aP0_WFNotTplId ,
                           string aP1_objectId ,
                           short aP2_objectType ,
                           out string aP3_subject ,
                           out string aP4_body ,
                           out GXBaseCollection<SdtWFSDTMailRecipient> aP5_toRecipients ,
                           out GXBaseCollection<SdtWFSDTMailRecipient> aP6_ccRecipients ,
                           out GXBaseCollection<SdtWFSDTMailRecipient> aP7_bccRecipients )
      {
         this.AV61WFNotTplId = aP0_WFNotTplId;
         this.AV34objectId = aP1_objectId;
         this.AV35objectType = aP2_objectType;
         this.AV47subject = "" ;
         this.AV10body = "" ;
         // The recipient collections are created here, before initialize, and initialize does not
         // replace them, so entries added by S171 reach the caller.
         this.AV51toRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow") ;
         this.AV11ccRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow") ;
         this.AV9bccRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow") ;
         initialize();
         executePrivate();
         aP3_subject=this.AV47subject;
         aP4_body=this.AV10body;
         aP5_toRecipients=this.AV51toRecipients;
         aP6_ccRecipients=this.AV11ccRecipients;
         aP7_bccRecipients=this.AV9bccRecipients;
      }

      /// <summary>
      /// Runs the same steps as execute. The bcc list comes back as the return value instead of an
      /// out parameter, while subject, body, to and cc stay out parameters.
      /// </summary>
      public GXBaseCollection<SdtWFSDTMailRecipient> executeUdp( short aP0_WFNotTplId ,
                                                                  string aP1_objectId ,
                                                                  short aP2_objectType ,
                                                                  out string aP3_subject ,
                                                                  out string aP4_body ,
                                                                  out GXBaseCollection<SdtWFSDTMailRecipient> aP5_toRecipients ,
                                                                  out GXBaseCollection<SdtWFSDTMailRecipient> aP6_ccRecipients )
      {
         this.AV61WFNotTplId = aP0_WFNotTplId;
         this.AV34objectId = aP1_objectId;
         this.AV35objectType = aP2_objectType;
         this.AV47subject = "" ;
         this.AV10body = "" ;
         this.AV51toRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow") ;
         this.AV11ccRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow") ;
         this.AV9bccRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow") ;
         initialize();
         executePrivate();
         aP3_subject=this.AV47subject;
         aP4_body=this.AV10body;
         aP5_toRecipients=this.AV51toRecipients;
         aP6_ccRecipients=this.AV11ccRecipients;
         aP7_bccRecipients=this.AV9bccRecipients;
         return AV9bccRecipients ;
      }

      /// <summary>
      /// Builds a separate standalone instance with its own context and copies the inputs and
      /// initial configuration into it. It queues that instance's executePrivate on the thread pool
      /// and returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( short aP0_WFNotTplId ,
                                 string aP1_objectId ,
                                 short aP2_objectType ,
                                 out string aP3_subject ,
                                 out string aP4_body ,
                                 out GXBaseCollection<SdtWFSDTMailRecipient> aP5_toRecipients ,
                                 out GXBaseCollection<SdtWFSDTMailRecipient> aP6_ccRecipients ,
                                 out GXBaseCollection<SdtWFSDTMailRecipient> aP7_bccRecipients )
      {
         pwfexecutenotificationtemplate objpwfexecutenotificationtemplate;
         objpwfexecutenotificationtemplate = new pwfexecutenotificationtemplate();
         objpwfexecutenotificationtemplate.AV61WFNotTplId = aP0_WFNotTplId;
         objpwfexecutenotificationtemplate.AV34objectId = aP1_objectId;
         objpwfexecutenotificationtemplate.AV35objectType = aP2_objectType;
         objpwfexecutenotificationtemplate.AV47subject = "" ;
         objpwfexecutenotificationtemplate.AV10body = "" ;
         objpwfexecutenotificationtemplate.AV51toRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow") ;
         objpwfexecutenotificationtemplate.AV11ccRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow") ;
         objpwfexecutenotificationtemplate.AV9bccRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow") ;
         // Copies submit settings from the caller's context into the new instance's context before
         // that instance is initialized and queued.
         objpwfexecutenotificationtemplate.context.SetSubmitInitialConfig(context);
         objpwfexecutenotificationtemplate.initialize();
         // PropagateCulture wraps the callback so the worker thread gets the current culture. The
         // instance travels as the callback state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfexecutenotificationtemplate);
         aP3_subject=this.AV47subject;
         aP4_body=this.AV10body;
         aP5_toRecipients=this.AV51toRecipients;
         aP6_ccRecipients=this.AV11ccRecipients;
         aP7_bccRecipients=this.AV9bccRecipients;
      }

      /// <summary>
      /// Runs on a thread-pool thread. It writes any exception to the event log and then rethrows
      /// it on that worker thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfexecutenotificationtemplate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// The order of steps matters. The template and the target objects must be loaded before
      /// placeholders can be resolved. Subject and body share AV49text and AV44result, so each
      /// result is copied out right after its replacement. Recipients come last because they reuse
      /// AV53user, which the USER placeholders read. When any step sets returnInSub, cleanup runs
      /// and the outputs keep whatever was set so far.
      /// </summary>
      void executePrivate( )
      {
         // Fills AV48template, which supplies the subject text, the body text and the recipient
         // list.
         new pwfloadnotificationtemplate(context ).execute( AV61WFNotTplId, out  AV48template) ;
         /* Execute user subroutine: 'SEARCHOBJECT' */
         S131 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // The subject text is fed through REPLACEVARIABLES, which leaves its output in
         // AV44result.
         AV49text = AV48template.gxTpr_Subject;
         /* Execute user subroutine: 'REPLACEVARIABLES' */
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV47subject = AV44result;
         // The body is processed only after the subject result has been saved, because AV44result
         // is overwritten here.
         AV49text = AV48template.gxTpr_Body;
         /* Execute user subroutine: 'REPLACEVARIABLES' */
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV10body = AV44result;
         /* Execute user subroutine: 'COMPUTERECIPIENTS' */
         S161 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Scans AV49text with 1-based positions, copying the literal text between placeholders and
      /// replacing each %name% pair with the value from S121. Example "Hi %USER.NAME%!": pos 1
      /// finds % at 4, so "Hi " is copied. The closing % is at 14, so the name is the 9 characters
      /// from 5, "USER.NAME". After its value is appended, pos becomes 15 and the tail "!" is
      /// copied. "%%" yields an empty name, which resolves to an empty string.
      /// </summary>
      protected void S111( )
      {
         /* 'REPLACEVARIABLES' Routine */
         AV44result = "";
         AV36pos = 1;
         AV17index = StringUtil.StringSearch( AV49text, "%", (int)(AV36pos));
         while ( AV17index > 0 )
         {
            AV44result += StringUtil.Substring( AV49text, (int)(AV36pos), (int)(AV17index-AV36pos));
            AV18index2 = StringUtil.StringSearch( AV49text, "%", (int)(AV17index+1));
            // A % with no closing partner, as in "50% off", sets returnInSub. executePrivate then
            // stops, so the subject or body being built is never assigned.
            if ( AV18index2 == 0 )
            {
               returnInSub = true;
               if (true) return;
            }
            // The placeholder name is the text strictly between the two % signs, with both
            // delimiters excluded.
            AV55variable = StringUtil.Substring( AV49text, (int)(AV17index+1), (int)(AV18index2-(AV17index+1)));
            /* Execute user subroutine: 'COMPUTEVARIABLE' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV44result += AV42pvariable;
            // Scanning resumes just after the closing %, so a % used as a closing delimiter never
            // opens a new placeholder.
            AV36pos = AV18index2+1;
            AV17index = StringUtil.StringSearch( AV49text, "%", (int)(AV36pos));
         }
         // A length of Len(text) starting at pos takes everything up to the end, including the
         // whole text when no % was found.
         AV44result += StringUtil.Substring( AV49text, (int)(AV36pos), StringUtil.Len( AV49text));
      }

      /// <summary>
      /// Splits the placeholder at its first dot into a type and a property, so
      /// "PROCESS_INSTANCE.DATA(Amount)" gives type "PROCESS_INSTANCE" and property "DATA(Amount)".
      /// A name with no dot, an unknown type or an unknown property leaves the value as an empty
      /// string. Some types are resolved only for particular object codes.
      /// </summary>
      protected void S121( )
      {
         /* 'COMPUTEVARIABLE' Routine */
         AV42pvariable = "";
         AV19indexOf = (short)(StringUtil.StringSearch( AV55variable, ".", 1));
         if ( AV19indexOf > 0 )
         {
            AV13dataType = StringUtil.Substring( AV55variable, 1, AV19indexOf-1);
            AV41property = StringUtil.Substring( AV55variable, AV19indexOf+1, StringUtil.Len( AV55variable));
            if ( StringUtil.StrCmp(AV13dataType, "BASE") == 0 )
            {
               if ( StringUtil.StrCmp(AV41property, "NOW") == 0 )
               {
                  // Formats the current date and time using the language's date_fmt. time_fmt "12"
                  // selects 12-hour output, and anything else selects 24-hour output.
                  AV42pvariable = context.localUtil.TToC( DateTimeUtil.Now( context), 10, 8, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " ");
               }
               else if ( StringUtil.StrCmp(AV41property, "TODAY") == 0 )
               {
                  // Uses Gx_date, the date captured in initialize, not a fresh clock reading.
                  AV42pvariable = context.localUtil.DToC( Gx_date, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/");
               }
               else if ( StringUtil.StrCmp(AV41property, "URL") == 0 )
               {
                  GXt_char1 = AV42pvariable;
                  // Takes a base string from a global setting, then appends "?" and the work item
                  // id. The work item is loaded only for object code 1 or for an event whose
                  // target is 1. Otherwise the id comes from the empty object made in initialize.
                  new GXflow.Programs.pwfgetsetting(context ).execute(  1170, out  GXt_char1) ;
                  AV42pvariable = GXt_char1;
                  AV42pvariable = StringUtil.Trim( AV42pvariable) + "?" + StringUtil.Trim( StringUtil.Str( (decimal)(AV66workitem.gxTpr_Id), 10, 0));
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV41property, 1, 10), "TRANSLATE(") == 0 )
               {
                  // Removes the 10-character "TRANSLATE(" prefix and the last character.
                  // "TRANSLATE(Hello)" has length 16, so Substring(11, 5) gives "Hello", which is
                  // then looked up as a message.
                  AV41property = StringUtil.Substring( AV41property, 11, StringUtil.Len( AV41property)-11);
                  AV42pvariable = context.GetMessage( AV41property, "");
               }
            }
            else if ( StringUtil.StrCmp(AV13dataType, "WORKITEM") == 0 && AV35objectType == 1 )
            {
               if ( StringUtil.StrCmp(AV41property, "ID") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( StringUtil.Str( (decimal)(AV66workitem.gxTpr_Id), 10, 0));
               }
               else if ( StringUtil.StrCmp(AV41property, "CREATED") == 0 )
               {
                  AV42pvariable = context.localUtil.TToC( AV66workitem.gxTpr_Created, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " ");
               }
               else if ( StringUtil.StrCmp(AV41property, "ENDED") == 0 )
               {
                  AV42pvariable = context.localUtil.TToC( AV66workitem.gxTpr_Ended, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " ");
               }
               else if ( StringUtil.StrCmp(AV41property, "STATE") == 0 )
               {
                  // The stored state is passed through the message lookup so it appears in the
                  // current language.
                  AV42pvariable = context.GetMessage( AV66workitem.gxTpr_State, "");
               }
            }
            else if ( StringUtil.StrCmp(AV13dataType, "PROCESS_INSTANCE") == 0 && ( AV35objectType == 3 || AV35objectType == 1 ) )
            {
               if ( StringUtil.StrCmp(AV41property, "ID") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( StringUtil.Str( (decimal)(AV39processInstance.gxTpr_Id), 10, 0));
               }
               else if ( StringUtil.StrCmp(AV41property, "SUBJECT") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( AV39processInstance.gxTpr_Subject);
               }
               else if ( StringUtil.StrCmp(AV41property, "CREATED") == 0 )
               {
                  AV42pvariable = context.localUtil.TToC( AV39processInstance.gxTpr_Created, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " ");
               }
               else if ( StringUtil.StrCmp(AV41property, "ENDED") == 0 )
               {
                  AV42pvariable = context.localUtil.TToC( AV39processInstance.gxTpr_Ended, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " ");
               }
               else if ( StringUtil.StrCmp(AV41property, "STATE") == 0 )
               {
                  AV42pvariable = context.GetMessage( AV39processInstance.gxTpr_State, "");
               }
               else if ( StringUtil.StrCmp(StringUtil.Substring( AV41property, 1, 5), "DATA(") == 0 )
               {
                  // Removes "DATA(" and the trailing character, so "DATA(Amount)" (length 12)
                  // becomes Substring(6, 6) = "Amount". The instance id goes through GXt_int2
                  // because the call takes it by reference, and the value is copied back
                  // afterwards. The data value arrives in AV42pvariable.
                  AV41property = StringUtil.Substring( AV41property, 6, StringUtil.Len( AV41property)-6);
                  GXt_int2 = AV39processInstance.gxTpr_Id;
                  new GXflow.Programs.pwfgetchar(context ).execute(  ref  GXt_int2,  ref  AV41property,  ref  AV42pvariable,  ref  AV14error) ;
                  AV39processInstance.gxTpr_Id = GXt_int2;
               }
            }
            else if ( StringUtil.StrCmp(AV13dataType, "PROCESS_DEFINITION") == 0 )
            {
               if ( StringUtil.StrCmp(AV41property, "ID") == 0 )
               {
                  // Formatted in a 6-character field and then trimmed. The work item and instance
                  // ids use 10 characters and the activity id uses 4.
                  AV42pvariable = StringUtil.Trim( StringUtil.Str( (decimal)(AV38processDefinition.gxTpr_Id), 6, 0));
               }
               else if ( StringUtil.StrCmp(AV41property, "NAME") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( AV38processDefinition.gxTpr_Name);
               }
               else if ( StringUtil.StrCmp(AV41property, "DESCRIPTION") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( AV38processDefinition.gxTpr_Description);
               }
               else if ( StringUtil.StrCmp(AV41property, "CREATED") == 0 )
               {
                  AV42pvariable = context.localUtil.TToC( AV38processDefinition.gxTpr_Created, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " ");
               }
               else if ( StringUtil.StrCmp(AV41property, "UPDATED") == 0 )
               {
                  AV42pvariable = context.localUtil.TToC( AV38processDefinition.gxTpr_Updated, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " ");
               }
               else if ( StringUtil.StrCmp(AV41property, "VERSION") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( StringUtil.Str( (decimal)(AV38processDefinition.gxTpr_Version), 6, 0));
               }
            }
            else if ( StringUtil.StrCmp(AV13dataType, "ACTIVITY") == 0 )
            {
               if ( StringUtil.StrCmp(AV41property, "ID") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( StringUtil.Str( (decimal)(AV8activity.gxTpr_Id), 4, 0));
               }
               else if ( StringUtil.StrCmp(AV41property, "NAME") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( AV8activity.gxTpr_Name);
               }
               else if ( StringUtil.StrCmp(AV41property, "DESCRIPTION") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( AV8activity.gxTpr_Description);
               }
            }
            else if ( StringUtil.StrCmp(AV13dataType, "USER") == 0 )
            {
               if ( StringUtil.StrCmp(AV41property, "ID") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( AV53user.gxTpr_Id);
               }
               else if ( StringUtil.StrCmp(AV41property, "NAME") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( AV53user.gxTpr_Name);
               }
               else if ( StringUtil.StrCmp(AV41property, "PASSWORD") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( AV53user.gxTpr_Password);
               }
            }
            else if ( StringUtil.StrCmp(AV13dataType, "EVENT") == 0 && AV35objectType == 8 )
            {
               if ( StringUtil.StrCmp(AV41property, "ID") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( StringUtil.Str( (decimal)(AV15event.gxTpr_Id), 10, 0));
               }
               else if ( StringUtil.StrCmp(AV41property, "TIMESTAMP") == 0 )
               {
                  AV42pvariable = StringUtil.Trim( context.localUtil.TToC( AV15event.gxTpr_Timestamp, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " "));
               }
            }
         }
      }

      /// <summary>
      /// Loads the objects the placeholders read, chosen by object code: 1 is a work item, 3 a
      /// process instance, 2 a process definition, 8 an event that is followed by its target, and 9
      /// a user. Any other code loads nothing, so all placeholders resolve from the empty objects
      /// made in initialize. Each lookup overwrites AV14error, so only the last value remains.
      /// </summary>
      protected void S131( )
      {
         /* 'SEARCHOBJECT' Routine */
         if ( AV35objectType == 1 )
         {
            // The id string is parsed as a number with "." as the decimal separator before the
            // lookup.
            AV67workitemId = (long)(NumberUtil.Val( AV34objectId, "."));
            /* Execute user subroutine: 'GETWORKITEM' */
            S141 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( AV35objectType == 3 )
         {
            // Setting AV40processInstanceId here is what makes role recipients later use the
            // instance-scoped user list.
            AV40processInstanceId = (long)(NumberUtil.Val( AV34objectId, "."));
            /* Execute user subroutine: 'GETPROCESSINSTANCE' */
            S151 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( AV35objectType == 2 )
         {
            // Only the definition is loaded. The work item, instance and activity remain empty
            // objects.
            new GXflow.Programs.pwfgetprocessdefinition(context ).execute( "", (int)(NumberUtil.Val( AV34objectId, ".")), out  AV38processDefinition, out  AV14error) ;
         }
         else if ( AV35objectType == 8 )
         {
            new GXflow.Programs.pwfgeteventbyid(context ).execute( "",  (long)(NumberUtil.Val( AV34objectId, ".")), out  AV15event, out  AV14error) ;
            // The event's argument is read as an id whose kind depends on the target, using the
            // same target codes 1, 3 and 2 as the object types above.
            if ( AV15event.gxTpr_Target == 1 )
            {
               AV67workitemId = (long)(NumberUtil.Val( AV15event.gxTpr_Arg, "."));
               /* Execute user subroutine: 'GETWORKITEM' */
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( AV15event.gxTpr_Target == 3 )
            {
               AV40processInstanceId = (long)(NumberUtil.Val( AV15event.gxTpr_Arg, "."));
               /* Execute user subroutine: 'GETPROCESSINSTANCE' */
               S151 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( AV15event.gxTpr_Target == 2 )
            {
               new GXflow.Programs.pwfgetprocessdefinition(context ).execute( "", (int)(NumberUtil.Val( AV15event.gxTpr_Arg, ".")), out  AV38processDefinition, out  AV14error) ;
            }
         }
         else if ( AV35objectType == 9 )
         {
            // The object id is used as the user id text as it stands, without parsing it as a
            // number.
            new GXflow.Programs.pwfgetuser(context ).execute( "", AV34objectId, out  AV53user, out  AV14error) ;
         }
      }

      /// <summary>
      /// Loads the work item first, because its instance, definition, task and participant ids
      /// drive the next four lookups. The activity is found by definition id together with task id.
      /// </summary>
      protected void S141( )
      {
         /* 'GETWORKITEM' Routine */
         new GXflow.Programs.pwfgetworkitem(context ).execute( "", AV67workitemId, out  AV66workitem, out  AV14error) ;
         new GXflow.Programs.pwfgetprocessinstance(context ).execute( "", AV66workitem.gxTpr_Processinstanceid, out  AV39processInstance, out  AV14error) ;
         new GXflow.Programs.pwfgetprocessdefinition(context ).execute( "", AV66workitem.gxTpr_Processdefinitionid, out  AV38processDefinition, out  AV14error) ;
         new GXflow.Programs.pwfgetactivity(context ).execute( "", AV66workitem.gxTpr_Processdefinitionid, AV66workitem.gxTpr_Taskid, out  AV8activity, out  AV14error) ;
         new GXflow.Programs.pwfgetuser(context ).execute( "", AV66workitem.gxTpr_Participantid, out  AV53user, out  AV14error) ;
      }

      /// <summary>
      /// Loads the instance, then its definition and its creator as the user. No activity or work
      /// item is loaded on this path.
      /// </summary>
      protected void S151( )
      {
         /* 'GETPROCESSINSTANCE' Routine */
         new GXflow.Programs.pwfgetprocessinstance(context ).execute( "", AV40processInstanceId, out  AV39processInstance, out  AV14error) ;
         new GXflow.Programs.pwfgetprocessdefinition(context ).execute( "", AV39processInstance.gxTpr_Processdefinitionid, out  AV38processDefinition, out  AV14error) ;
         new GXflow.Programs.pwfgetuser(context ).execute( "", AV39processInstance.gxTpr_Creator, out  AV53user, out  AV14error) ;
      }

      /// <summary>
      /// Walks the template's recipients with a 1-based index. Type "U" adds one user, "R" adds
      /// every user of a role, and "E" adds a literal address. Any other type is skipped. Each user
      /// found is passed to ADDUSER, and the same user reached twice is added twice.
      /// </summary>
      protected void S161( )
      {
         /* 'COMPUTERECIPIENTS' Routine */
         AV73GXV1 = 1;
         while ( AV73GXV1 <= AV48template.gxTpr_Recipients.Count )
         {
            AV43recipient = ((SdtWFSDTNotificationTemplate_Recipient)AV48template.gxTpr_Recipients.Item(AV73GXV1));
            if ( StringUtil.StrCmp(AV43recipient.gxTpr_Recipienttype, "U") == 0 )
            {
               // Loads the user named by the recipient into AV53user, which ADDUSER then reads.
               new GXflow.Programs.pwfgetuser(context ).execute( "", AV43recipient.gxTpr_Recipientid, out  AV53user, out  AV14error) ;
               /* Execute user subroutine: 'ADDUSER' */
               S171 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV43recipient.gxTpr_Recipienttype, "R") == 0 )
            {
               AV69roleId = (int)(NumberUtil.Val( AV43recipient.gxTpr_Recipientid, "."));
               // The instance check runs only when a process instance id was set. AV68has comes
               // from converting the returned number to a boolean, so any non-zero value counts as
               // true.
               if ( 0 != AV40processInstanceId )
               {
                  GXt_int3 = 0;
                  new GXflow.Programs.pwfprcinsthasrst(context ).execute( AV40processInstanceId, out  GXt_int3) ;
                  AV68has = Convert.ToBoolean( GXt_int3);
               }
               // Without an instance id, or when the check returns false, all users of the role
               // are taken. Otherwise only the role's users for that instance are taken.
               if ( ( 0 == AV40processInstanceId ) || ! AV68has )
               {
                  // AV14error is copied into GXt_int3 and back around the call because it is
                  // passed as an out parameter.
                  GXt_int3 = AV14error;
                  new GXflow.Programs.pwflistroleusers(context ).execute( "", AV69roleId, out  AV54users, out  GXt_int3) ;
                  AV14error = GXt_int3;
                  AV74GXV2 = 1;
                  while ( AV74GXV2 <= AV54users.Count )
                  {
                     AV53user = ((SdtWFSDTUsers_WFSDTUser)AV54users.Item(AV74GXV2));
                     /* Execute user subroutine: 'ADDUSER' */
                     S171 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                     AV74GXV2 = (int)(AV74GXV2+1);
                  }
               }
               else
               {
                  GXt_int3 = AV14error;
                  new GXflow.Programs.pwflistroleusersbyprocessinstance(context ).execute( "", AV69roleId, AV40processInstanceId, out  AV54users, out  GXt_int3) ;
                  AV14error = GXt_int3;
                  AV75GXV3 = 1;
                  while ( AV75GXV3 <= AV54users.Count )
                  {
                     AV53user = ((SdtWFSDTUsers_WFSDTUser)AV54users.Item(AV75GXV3));
                     /* Execute user subroutine: 'ADDUSER' */
                     S171 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                     AV75GXV3 = (int)(AV75GXV3+1);
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV43recipient.gxTpr_Recipienttype, "E") == 0 )
            {
               // For a literal address, the current AV53user object is reused and its name and
               // email are both set to the recipient text before ADDUSER runs.
               AV53user.gxTpr_Name = AV43recipient.gxTpr_Recipientid;
               AV53user.gxTpr_Email = AV43recipient.gxTpr_Recipientid;
               /* Execute user subroutine: 'ADDUSER' */
               S171 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            AV73GXV1 = (int)(AV73GXV1+1);
         }
      }

      /// <summary>
      /// Adds the current AV53user only if its email is non-blank after a right trim and its user
      /// setting parses to 1. Which list gets the entry depends on the current template recipient's
      /// position: "TO", "CC" or "BC". Any other position adds nothing. As a result, all users
      /// expanded from one role go to the same list.
      /// </summary>
      protected void S171( )
      {
         /* 'ADDUSER' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53user.gxTpr_Email)) )
         {
            GXt_char1 = "";
            new GXflow.Programs.pwfgetusersetting(context ).execute( AV53user.gxTpr_Id,  161, out  GXt_char1) ;
            // A missing or non-numeric setting parses to a value other than 1, and the user is
            // then skipped.
            AV33notify = (short)(NumberUtil.Val( GXt_char1, "."));
            if ( AV33notify == 1 )
            {
               // A new object is created for each add, so entries in the lists never share one
               // instance.
               AV31mailRecipient = new GXflow.Programs.SdtWFSDTMailRecipient(context);
               AV31mailRecipient.gxTpr_Name = StringUtil.Trim( AV53user.gxTpr_Name);
               AV31mailRecipient.gxTpr_Address = StringUtil.Trim( AV53user.gxTpr_Email);
               if ( StringUtil.StrCmp(AV43recipient.gxTpr_Recipientposition, "TO") == 0 )
               {
                  AV51toRecipients.Add(AV31mailRecipient, 0);
               }
               else if ( StringUtil.StrCmp(AV43recipient.gxTpr_Recipientposition, "CC") == 0 )
               {
                  AV11ccRecipients.Add(AV31mailRecipient, 0);
               }
               else if ( StringUtil.StrCmp(AV43recipient.gxTpr_Recipientposition, "BC") == 0 )
               {
                  AV9bccRecipients.Add(AV31mailRecipient, 0);
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors first, then closes connections only for a standalone run, and then ends
      /// through exitApplication.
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
      /// Gives every working object a fresh empty instance before each run, so failed lookups leave
      /// empty objects rather than null references. It does not touch the inputs, the output
      /// collections or the parsed ids.
      /// </summary>
      public override void initialize( )
      {
         AV48template = new GXflow.Programs.SdtWFSDTNotificationTemplate(context);
         AV49text = "";
         AV44result = "";
         AV55variable = "";
         AV42pvariable = "";
         AV13dataType = "";
         AV41property = "";
         Gx_date = DateTime.MinValue;
         AV66workitem = new GXflow.Programs.SdtWFSDTWorkitems_WFSDTWorkitem(context);
         AV39processInstance = new GXflow.Programs.SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
         AV38processDefinition = new GXflow.Programs.SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context);
         AV8activity = new GXflow.Programs.SdtWFSDTTasks_WFSDTTask(context);
         AV53user = new GXflow.Programs.SdtWFSDTUsers_WFSDTUser(context);
         AV15event = new GXflow.Programs.SdtWFSDTEvents_WFSDTEvent(context);
         AV43recipient = new GXflow.Programs.SdtWFSDTNotificationTemplate_Recipient(context);
         AV54users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow");
         GXt_char1 = "";
         AV31mailRecipient = new GXflow.Programs.SdtWFSDTMailRecipient(context);
         // Captures today's date once. The TODAY placeholder uses this value for the whole run.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         // Clears the context error code before executePrivate runs.
         context.Gx_err = 0;
      }

      private short AV61WFNotTplId ;
      private short AV35objectType ;
      private short AV19indexOf ;
      private short AV14error ;
      private short GXt_int3 ;
      private short AV33notify ;
      private int AV73GXV1 ;
      private int AV69roleId ;
      private int AV74GXV2 ;
      private int AV75GXV3 ;
      /// <summary>
      /// AV36pos, AV17index and AV18index2 are 1-based positions in AV49text used while scanning
      /// for % pairs.
      /// </summary>
      private long AV36pos ;
      private long AV17index ;
      private long AV18index2 ;
      private long GXt_int2 ;
      private long AV67workitemId ;
      /// <summary>
      /// Non-zero only after object code 3 or an event targeting 3. It decides how role recipients
      /// are expanded.
      /// </summary>
      private long AV40processInstanceId ;
      private string AV34objectId ;
      private string AV47subject ;
      private string AV10body ;
      private string AV49text ;
      private string AV44result ;
      private string AV55variable ;
      /// <summary>
      /// Holds the resolved value of the current placeholder. S121 resets it to empty before each
      /// resolution.
      /// </summary>
      private string AV42pvariable ;
      private string AV13dataType ;
      private string AV41property ;
      /// <summary>
      /// Temporary holder for string out parameters of the setting lookups.
      /// </summary>
      private string GXt_char1 ;
      private DateTime Gx_date ;
      /// <summary>
      /// Early-exit flag. S111 sets it for an unmatched %, and every caller checks it after each
      /// subroutine returns.
      /// </summary>
      private bool returnInSub ;
      private bool AV68has ;
      private string aP3_subject ;
      private string aP4_body ;
      private GXBaseCollection<SdtWFSDTMailRecipient> aP5_toRecipients ;
      private GXBaseCollection<SdtWFSDTMailRecipient> aP6_ccRecipients ;
      private GXBaseCollection<SdtWFSDTMailRecipient> aP7_bccRecipients ;
      private GXBaseCollection<SdtWFSDTMailRecipient> AV9bccRecipients ;
      private GXBaseCollection<SdtWFSDTMailRecipient> AV51toRecipients ;
      private GXBaseCollection<SdtWFSDTMailRecipient> AV11ccRecipients ;
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV54users ;
      private GXflow.Programs.SdtWFSDTTasks_WFSDTTask AV8activity ;
      private GXflow.Programs.SdtWFSDTMailRecipient AV31mailRecipient ;
      private GXflow.Programs.SdtWFSDTEvents_WFSDTEvent AV15event ;
      private GXflow.Programs.SdtWFSDTProcessDefinitions_WFSDTProcessDefinition AV38processDefinition ;
      private GXflow.Programs.SdtWFSDTProcessInstances_WFSDTProcessInstance AV39processInstance ;
      private GXflow.Programs.SdtWFSDTNotificationTemplate AV48template ;
      private GXflow.Programs.SdtWFSDTNotificationTemplate_Recipient AV43recipient ;
      private GXflow.Programs.SdtWFSDTUsers_WFSDTUser AV53user ;
      private GXflow.Programs.SdtWFSDTWorkitems_WFSDTWorkitem AV66workitem ;
      /// <summary>
      /// Static caches of the configuration values, shared by all instances and read once.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
