/*
 * Reads grid parameters from an HTTP request and turns them into a workflow filter object and a
 * sort-order string. execute seeds the outputs, calls initialize and then executePrivate.
 * executePrivate gets the raw grid parameters from gxuigridgetparams, builds the order key and
 * copies paging, query and parent node. It then walks every grid filter, converts its value by
 * declared type, and routes it by field name into filter properties. S111, S121 and S131 handle
 * the state, type and target fields by matching localized labels from context.GetMessage against
 * the list value. The search query is also saved in the session.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object that holds all working values as instance fields, so one instance serves one
   /// run of executePrivate.
   /// </summary>
   public class wfgetgridparams : GXProcedure
   {
      /// <summary>
      /// Reads the data store name from configuration on first access and caches it in a static
      /// field shared by every instance; "Default" is used when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            // Null means "not yet looked up"; both outcomes leave a non-null value, so the
            // configuration is read only on the first call.
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Cached schema name from configuration, or an empty string when the key is absent;
      /// GXflowDBSchemaPrefix depends on it.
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
      /// Cached configuration value, with the same once-only lookup and an empty-string fallback as
      /// the two properties above.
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
      /// Turns the schema into a qualifier prefix: schema "WF" yields "WF.", and an empty schema
      /// yields an empty prefix.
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
      /// Standalone entry: builds its own context and loads data stores. IsMain is set so cleanup
      /// also closes connections.
      /// </summary>
      public wfgetgridparams( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public wfgetgridparams( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Sets the request and default outputs, then calls initialize, which replaces the filter and
      /// order with fresh values. The outputs returned are the ones executePrivate fills
      /// afterwards.
      /// </summary>
      public void execute( GxHttpRequest aP0_request ,
                           out SdtWFSDTFilter aP1_filter ,
                           out string aP2_order )
      {
         this.AV21request = aP0_request;
         this.AV13filter = new SdtWFSDTFilter(context) ;
         this.AV20order = "" ;
         // Must run before executePrivate, because it creates the objects and the session handle
         // that executePrivate writes into.
         initialize();
         executePrivate();
         aP1_filter=this.AV13filter;
         aP2_order=this.AV20order;
      }

      /// <summary>
      /// Same as execute, but the order string is returned as the function result. The private
      /// aP2_order field only receives the out argument.
      /// </summary>
      public string executeUdp( GxHttpRequest aP0_request ,
                                out SdtWFSDTFilter aP1_filter )
      {
         execute(aP0_request, out aP1_filter, out aP2_order);
         return AV20order ;
      }

      /// <summary>
      /// Prepares a separate instance with its own context, copies the submit configuration from
      /// this context, and hands it to Submit to run executePrivate through executePrivateCatch.
      /// </summary>
      public void executeSubmit( GxHttpRequest aP0_request ,
                                 out SdtWFSDTFilter aP1_filter ,
                                 out string aP2_order )
      {
         wfgetgridparams objwfgetgridparams;
         objwfgetgridparams = new wfgetgridparams();
         objwfgetgridparams.AV21request = aP0_request;
         objwfgetgridparams.AV13filter = new SdtWFSDTFilter(context) ;
         objwfgetgridparams.AV20order = "" ;
         objwfgetgridparams.context.SetSubmitInitialConfig(context);
         objwfgetgridparams.initialize();
         Submit( executePrivateCatch,objwfgetgridparams);
         aP1_filter=this.AV13filter;
         aP2_order=this.AV20order;
      }

      /// <summary>
      /// Wrapper used by Submit. It writes any exception to the event log and rethrows it with
      /// throw, so the original stack trace is kept.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfgetgridparams)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The grid parameters travel through a temporary because the callee takes an out
         // argument; the result is then stored back into AV14gridParams.
         GXt_SdtgxuiGridParams1 = AV14gridParams;
         new gxuigridgetparams(context ).execute( AV21request, out  GXt_SdtgxuiGridParams1) ;
         AV14gridParams = GXt_SdtgxuiGridParams1;
         // A non-blank sort becomes FIELD_DIR in upper case after removing "img". For example,
         // sort "priority" with dir "desc" gives "PRIORITY_DESC", and sort "createdimg" with dir
         // "asc" gives "CREATED_ASC". A blank sort gives an empty order.
         if ( StringUtil.RTrim( AV14gridParams.gxTpr_Sort) != "" )
         {
            AV25strOrder = StringUtil.Upper( StringUtil.StringReplace( AV14gridParams.gxTpr_Sort, "img", "")) + "_" + StringUtil.Upper( AV14gridParams.gxTpr_Dir);
            AV20order = AV25strOrder;
         }
         else
         {
            AV20order = "";
         }
         AV13filter.gxTpr_Query = AV14gridParams.gxTpr_Query;
         // Keeps the free-text query in the session under GXflowGridSearchFilter, so the value
         // outlives this request.
         AV23session.Set("GXflowGridSearchFilter", AV13filter.gxTpr_Query);
         AV13filter.gxTpr_Start = AV14gridParams.gxTpr_Start;
         AV13filter.gxTpr_Limit = AV14gridParams.gxTpr_Limit;
         // The tree node text is parsed with "." as the decimal separator and cast to long, so
         // "12" becomes parent 12.
         AV13filter.gxTpr_Parent = (long)(NumberUtil.Val( AV14gridParams.gxTpr_Node, "."));
         // The filters collection is 1-based, so the index starts at 1 and runs up to Count
         // inclusive.
         AV42GXV1 = 1;
         while ( AV42GXV1 <= AV14gridParams.gxTpr_Filters.Count )
         {
            AV33gxuiFilter = ((SdtgxuiFilter)AV14gridParams.gxTpr_Filters.Item(AV42GXV1));
            // Resets the date, numeric, list and text slots for each filter, so a value from an
            // earlier filter is not applied to a later one of a different type.
            AV34date = DateTime.MinValue;
            AV35numeric = 0;
            AV38list = "";
            AV37value = "";
            if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "date") == 0 )
            {
               // Date values are parsed with the date format of the current language, so the
               // client must send dates in that format.
               AV34date = context.localUtil.CToD( AV33gxuiFilter.gxTpr_Value, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "numeric") == 0 )
            {
               AV35numeric = (long)(NumberUtil.Val( AV33gxuiFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "boolean") == 0 )
            {
               // Only the exact text "true" yields true; any other value yields false.
               if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Value, "true") == 0 )
               {
                  AV36boolean = true;
               }
               else
               {
                  AV36boolean = false;
               }
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "list") == 0 )
            {
               AV38list = AV33gxuiFilter.gxTpr_Value;
            }
            else
            {
               // Any type other than date, numeric, boolean or list is treated as plain text; only
               // this branch fills AV37value.
               AV37value = AV33gxuiFilter.gxTpr_Value;
            }
            // Normalizes the field name by removing "img" and then lowercasing, so "Updatedimg"
            // becomes "updated". The replace runs before the lowercase, so an uppercase "IMG" is
            // not removed.
            AV33gxuiFilter.gxTpr_Field = StringUtil.Lower( StringUtil.StringReplace( AV33gxuiFilter.gxTpr_Field, "img", ""));
            // Date fields map "gt" to the lower bound and "lt" to the upper bound. "eq" always
            // sets the lower bound, and sets the upper bound to the same date unless that date is
            // today (Gx_date). So "eq" on today leaves the range open-ended. Any other comparison
            // sets nothing.
            if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "created") == 0 )
            {
               if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "gt") == 0 )
               {
                  AV13filter.gxTpr_Createdfrom = AV34date;
               }
               else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "lt") == 0 )
               {
                  AV13filter.gxTpr_Createdto = AV34date;
               }
               else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "eq") == 0 )
               {
                  AV13filter.gxTpr_Createdfrom = AV34date;
                  if ( DateTimeUtil.ResetTime(AV34date) != DateTimeUtil.ResetTime(Gx_date) )
                  {
                     AV13filter.gxTpr_Createdto = AV34date;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "ended") == 0 )
            {
               if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "gt") == 0 )
               {
                  AV13filter.gxTpr_Endedfrom = AV34date;
               }
               else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "lt") == 0 )
               {
                  AV13filter.gxTpr_Endedto = AV34date;
               }
               else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "eq") == 0 )
               {
                  AV13filter.gxTpr_Endedfrom = AV34date;
                  if ( DateTimeUtil.ResetTime(AV34date) != DateTimeUtil.ResetTime(Gx_date) )
                  {
                     AV13filter.gxTpr_Endedto = AV34date;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "updated") == 0 )
            {
               if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "gt") == 0 )
               {
                  AV13filter.gxTpr_Updatedfrom = AV34date;
               }
               else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "lt") == 0 )
               {
                  AV13filter.gxTpr_Updatedto = AV34date;
               }
               else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "eq") == 0 )
               {
                  AV13filter.gxTpr_Updatedfrom = AV34date;
                  if ( DateTimeUtil.ResetTime(AV34date) != DateTimeUtil.ResetTime(Gx_date) )
                  {
                     AV13filter.gxTpr_Updatedto = AV34date;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "subject") == 0 )
            {
               // Text fields take AV37value, which stays empty when the filter's type was date,
               // numeric, boolean or list.
               AV13filter.gxTpr_Subject = AV37value;
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "name") == 0 )
            {
               AV13filter.gxTpr_Name = AV37value;
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "description") == 0 )
            {
               AV13filter.gxTpr_Description = AV37value;
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "task") == 0 )
            {
               AV13filter.gxTpr_Activityname = AV37value;
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "process") == 0 )
            {
               AV13filter.gxTpr_Processdefinitionname = AV37value;
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "version") == 0 )
            {
               // The version is parsed from the text value and cast to int.
               AV13filter.gxTpr_Version = (int)(NumberUtil.Val( AV37value, "."));
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "warning") == 0 )
            {
               // Any filter on this field sets the warning flag to "Y", whatever its value.
               AV13filter.gxTpr_Warning = "Y";
            }
            else if ( ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "id") == 0 ) && ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "numeric") == 0 ) )
            {
               AV13filter.gxTpr_Id = AV35numeric;
            }
            else if ( ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "userid") == 0 ) || ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "ownerid") == 0 ) || ( ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "id") == 0 ) && ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "string") == 0 ) ) )
            {
               AV13filter.gxTpr_Userid = AV37value;
            }
            else if ( ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "user") == 0 ) || ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "owner") == 0 ) )
            {
               AV13filter.gxTpr_Username = AV37value;
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "state") == 0 )
            {
               // State filters are handled by S111. If returnInSub were set, cleanup would run and
               // the remaining filters would be skipped.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "priority") == 0 )
            {
               // A non-blank list value is matched against the localized low and high labels,
               // giving 3 and 1; any other non-blank label gives 2. With no list value, the
               // numeric value is cast to short.
               if ( StringUtil.RTrim( AV38list) != "" )
               {
                  if ( StringUtil.StrCmp(AV38list, context.GetMessage( "GXWF_LOW", "")) == 0 )
                  {
                     AV13filter.gxTpr_Priority = 3;
                  }
                  else if ( StringUtil.StrCmp(AV38list, context.GetMessage( "GXWF_HIGH", "")) == 0 )
                  {
                     AV13filter.gxTpr_Priority = 1;
                  }
                  else
                  {
                     AV13filter.gxTpr_Priority = 2;
                  }
               }
               else
               {
                  AV13filter.gxTpr_Priority = (short)(AV35numeric);
               }
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "outofoffice") == 0 )
            {
               // The boolean is stored as "Y" or "N". AV36boolean is not reset per filter, so it
               // holds whatever the last boolean-typed filter set.
               if ( AV36boolean )
               {
                  AV13filter.gxTpr_Outofoffice = "Y";
               }
               else
               {
                  AV13filter.gxTpr_Outofoffice = "N";
               }
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "blocked") == 0 )
            {
               if ( AV36boolean )
               {
                  AV13filter.gxTpr_Blocked = "Y";
               }
               else
               {
                  AV13filter.gxTpr_Blocked = "N";
               }
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "type") == 0 )
            {
               // Event type and event target filters are decoded by S121 and S131, with the same
               // early-exit check as for state.
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "target") == 0 )
            {
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // Advances to the next filter; fields with no matching branch are simply ignored.
            AV42GXV1 = (int)(AV42GXV1+1);
         }
         // Runs once after the loop: closes connections only when IsMain is set, then calls
         // ExitApp.
         cleanup();
      }

      /// <summary>
      /// Splits the comma-separated list of localized state labels and maps each label to its
      /// internal state code. The label for "open.active" instead clears the state and sets
      /// Activestate to "Y". Labels that match nothing pass through unchanged.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // The split is on "," only; surrounding spaces stay part of each label and would make the
         // comparisons below fail.
         AV39states = GxRegex.Split(AV38list,",");
         AV44GXV2 = 1;
         while ( AV44GXV2 <= AV39states.Count )
         {
            AV24state = AV39states.GetString(AV44GXV2);
            if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.active", "")) == 0 )
            {
               AV24state = "";
               AV13filter.gxTpr_Activestate = "Y";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.active.ready", "")) == 0 )
            {
               AV24state = "open.active.ready";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.active.assigned", "")) == 0 )
            {
               AV24state = "open.active.assigned";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.active.in_process", "")) == 0 )
            {
               AV24state = "open.active.in_process";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.suspended", "")) == 0 )
            {
               AV24state = "open.suspended";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.aborted", "")) == 0 )
            {
               AV24state = "closed.abnormal.aborted";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.delegated", "")) == 0 )
            {
               AV24state = "closed.abnormal.delegated";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.expired", "")) == 0 )
            {
               AV24state = "closed.abnormal.expired";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.skipped", "")) == 0 )
            {
               AV24state = "closed.abnormal.skipped";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.terminated", "")) == 0 )
            {
               AV24state = "closed.abnormal.terminated";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.undone", "")) == 0 )
            {
               AV24state = "closed.abnormal.undone";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.completed", "")) == 0 )
            {
               AV24state = "closed.completed";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.running", "")) == 0 )
            {
               AV24state = "open.running";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.notRunning.notStarted", "")) == 0 )
            {
               AV24state = "open.notRunning.notStarted";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.notRunning.suspended", "")) == 0 )
            {
               AV24state = "open.notRunning.suspended";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.aborted", "")) == 0 )
            {
               AV24state = "closed.aborted";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.completed", "")) == 0 )
            {
               AV24state = "closed.completed";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.terminated", "")) == 0 )
            {
               AV24state = "closed.terminated";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_enabled", "")) == 0 )
            {
               AV24state = "enabled";
            }
            else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_disabled", "")) == 0 )
            {
               AV24state = "disabled";
            }
            // One label fills the single State property. Several labels are each added to States;
            // for example, the labels for ready and suspended add "open.active.ready" and
            // "open.suspended". A cleared "open.active" entry adds an empty string.
            if ( AV39states.Count == 1 )
            {
               AV13filter.gxTpr_State = AV24state;
            }
            else
            {
               AV13filter.gxTpr_States.Add(AV24state, 0);
            }
            AV44GXV2 = (int)(AV44GXV2+1);
         }
      }

      /// <summary>
      /// Compares the list value with a message that is looked up twice (the key, then the text it
      /// yields) and sets a numeric event type code. When nothing matches, Eventtype keeps its
      /// previous value.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_ACTION_PERFORMED", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtype = 40;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_ASSIGNMENT_CHANGE", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtype = 4;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_CONDITION_NOT_SATISFIED", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtype = 20;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_DATA_CHANGE", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtype = 5;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_DEADLINE", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtype = 7;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_ERROR", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtype = 10;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_NEW_INSTANCE", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtype = 1;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_PRIORITY_CHANGE", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtype = 3;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_RESOURCE_NOT_AVAILABLE", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtype = 21;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_STATE_CHANGE", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtype = 2;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_WARNING", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtype = 6;
         }
      }

      /// <summary>
      /// Same double lookup as S121, setting a numeric event target code. A value that matches no
      /// label leaves Eventtarget unchanged.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_APPLICATION_DATA", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtarget = 4;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_DOCUMENT", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtarget = 7;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "DOCUMENT_INSTANCE", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtarget = 6;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_PROCESS_DEFINITION", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtarget = 2;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_PROCESS_INSTANCE", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtarget = 3;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_SERVER", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtarget = 5;
         }
         else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_WORKITEM", ""), "")) == 0 )
         {
            AV13filter.gxTpr_Eventtarget = 1;
         }
      }

      /// <summary>
      /// Shared exit path for the normal end and the early returns from the filter loop.
      /// </summary>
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

      /// <summary>
      /// Resets every working field so a reused instance starts clean. It also obtains the session
      /// and sets Gx_date to today; the date "eq" checks compare against that value.
      /// </summary>
      public override void initialize( )
      {
         AV13filter = new SdtWFSDTFilter(context);
         AV20order = "";
         AV14gridParams = new SdtgxuiGridParams(context);
         GXt_SdtgxuiGridParams1 = new SdtgxuiGridParams(context);
         AV25strOrder = "";
         AV23session = context.GetSession();
         AV33gxuiFilter = new SdtgxuiFilter(context);
         AV34date = DateTime.MinValue;
         AV38list = "";
         AV37value = "";
         Gx_date = DateTime.MinValue;
         AV39states = new GxSimpleCollection<string>();
         AV24state = "";
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Clears any error code left in the context before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based index over the grid filters in executePrivate.
      /// </summary>
      private int AV42GXV1 ;
      /// <summary>
      /// 1-based index over the split state labels in S111.
      /// </summary>
      private int AV44GXV2 ;
      private long AV35numeric ;
      private string AV20order ;
      private string AV25strOrder ;
      /// <summary>
      /// Raw list value of the current filter, read by the priority branch and by S111, S121 and
      /// S131.
      /// </summary>
      private string AV38list ;
      private string AV37value ;
      private string AV24state ;
      private DateTime AV34date ;
      /// <summary>
      /// Today's date, set in initialize and used to decide whether an "eq" date filter also closes
      /// the range.
      /// </summary>
      private DateTime Gx_date ;
      private bool AV36boolean ;
      /// <summary>
      /// Early-exit flag checked after each subroutine call; every subroutine sets it to false on
      /// entry.
      /// </summary>
      private bool returnInSub ;
      private SdtWFSDTFilter aP1_filter ;
      private string aP2_order ;
      private GxHttpRequest AV21request ;
      private IGxSession AV23session ;
      private GxSimpleCollection<string> AV39states ;
      private SdtWFSDTFilter AV13filter ;
      private SdtgxuiGridParams AV14gridParams ;
      private SdtgxuiGridParams GXt_SdtgxuiGridParams1 ;
      private SdtgxuiFilter AV33gxuiFilter ;
      /// <summary>
      /// Static caches shared by all instances; null means the configuration key has not been read
      /// yet.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
