/*
 * Turns a grid's UI state (sort column and direction, per-column filter values, current page and
 * free-text search) into a workflow filter object and an order key, for the client list named by a
 * caller-supplied application code. A caller runs it through execute, executeUdp or executeSubmit;
 * each copies the arguments into fields, runs the body, then copies the filter and order back out.
 * ExecutePrivate reads the page size from a per-user setting, computes the paging window, maps the
 * sort column to an order key through a chain of string comparisons, then walks the grid columns
 * and copies each non-empty filter into the matching filter property. The order key and the filter
 * are the only outputs; the configuration properties are cached in static fields shared by every
 * instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GxClasses.Web;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object holding the inputs and outputs of one call in instance fields, so an
   /// instance should serve one call at a time.
   /// </summary>
   public class pwfprocessgridstate : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the configured data stores and sets the
      /// "GXflowDS" theme. IsMain is true, so cleanup also closes this context's database
      /// connections.
      /// </summary>
      public pwfprocessgridstate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and sets IsMain to false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfprocessgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Data store name read lazily from configuration key "GXflowDataStore"; when the key is
      /// absent it becomes "Default". The first read is cached in a static field and reused for the
      /// life of the process.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // GetValueOf returns false when the key is missing, and only then is the fallback
               // assigned; a configured empty value is kept as is.
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Static, so the cached value is shared by all instances and is not read again once set.
      /// </summary>
      private static string _GXflowDataStore=null ;
      /// <summary>
      /// Schema name from key "GXflowDBSchema", defaulting to an empty string when not configured;
      /// cached the same way as the data store name.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null ;
      /// <summary>
      /// Value of key "GXflowDeclareRI", empty when missing; read once and cached in a static field
      /// like the other settings.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Schema name with a trailing dot for qualifying object names, or an empty string when no
      /// schema is configured. Example: schema "wf" yields "wf."; an unset schema yields "" so
      /// names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      /// <summary>
      /// Main synchronous entry. aP5_order is by reference: when the grid's sort column matches
      /// none of the known names, the caller's value comes back unchanged.
      /// </summary>
      public void execute( string aP0_cliApp ,
                           SdtChameleonState aP1_gridState ,
                           long aP2_currentPage ,
                           string aP3_search ,
                           out SdtWFSDTFilter aP4_filter ,
                           ref string aP5_order )
      {
         this.AV8cliApp = aP0_cliApp;
         this.AV10gridState = aP1_gridState;
         this.AV17currentPage = aP2_currentPage;
         this.AV14search = aP3_search;
         // The filter starts as a new object, so properties no grid column sets keep their
         // defaults.
         this.AV9filter = new SdtWFSDTFilter(context) ;
         this.AV12order = aP5_order;
         // initialize must run before ExecutePrivate because it sets up the session and working
         // fields that the body reads.
         initialize();
         ExecutePrivate();
         // Outputs are copied back only after the body and cleanup have finished.
         aP4_filter=this.AV9filter;
         aP5_order=this.AV12order;
      }

      /// <summary>
      /// Variant that returns the order key instead of passing it by reference; it forwards the
      /// instance field aP5_order as the starting order and returns the resulting AV12order.
      /// </summary>
      public string executeUdp( string aP0_cliApp ,
                                SdtChameleonState aP1_gridState ,
                                long aP2_currentPage ,
                                string aP3_search ,
                                out SdtWFSDTFilter aP4_filter )
      {
         execute(aP0_cliApp, aP1_gridState, aP2_currentPage, aP3_search, out aP4_filter, ref aP5_order);
         return AV12order ;
      }

      /// <summary>
      /// Same argument handling as execute, but the work is handed to SubmitImpl from the base
      /// class; the outputs are copied back once it returns.
      /// </summary>
      public void executeSubmit( string aP0_cliApp ,
                                 SdtChameleonState aP1_gridState ,
                                 long aP2_currentPage ,
                                 string aP3_search ,
                                 out SdtWFSDTFilter aP4_filter ,
                                 ref string aP5_order )
      {
         this.AV8cliApp = aP0_cliApp;
         this.AV10gridState = aP1_gridState;
         this.AV17currentPage = aP2_currentPage;
         this.AV14search = aP3_search;
         this.AV9filter = new SdtWFSDTFilter(context) ;
         this.AV12order = aP5_order;
         SubmitImpl();
         aP4_filter=this.AV9filter;
         aP5_order=this.AV12order;
      }

      /// <summary>
      /// Builds the paging window, the order key and the column filters in that order, then
      /// releases resources through cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The user code comes from the web session under "GXFlowUsrCod"; it selects whose stored
         // setting supplies the page size.
         AV16UsrCod = AV15session.Get("GXFlowUsrCod");
         // GXt_int1 is a short temporary for the out parameter; it is seeded from the current page
         // size before the call.
         GXt_int1 = (short)(AV13pageSize);
         // Reads the user's numeric setting number 130 into GXt_int1; that value becomes the page
         // size.
         new pwfgetusersettingnumeric(context ).execute(  AV16UsrCod,  130, out  GXt_int1) ;
         AV13pageSize = GXt_int1;
         // Zero-based row offset. Example: page 3 with page size 20 gives (3-1)*20 = 40; page 1, 0
         // or any negative page gives 0, so the first page is always returned for those.
         AV9filter.gxTpr_Start = (long)(AV17currentPage<=1 ? 0 : (AV17currentPage-1)*AV13pageSize);
         // The limit equals the page size, so offset and limit together select one page.
         AV9filter.gxTpr_Limit = AV13pageSize;
         // The free-text search is passed through unchanged.
         AV9filter.gxTpr_Query = AV14search;
         // Maps the grid's column name to an order key of the form NAME_ASC or NAME_DESC. Matching
         // is exact and case-sensitive, and the first matching name wins.
         if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "ID") == 0 )
         {
            // Only a direction exactly equal to "asc" gives ascending; "ASC", "desc" or an empty
            // direction all give the _DESC key.
            AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "ID_ASC" : "ID_DESC");
         }
         else
         {
            if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "NAME") == 0 )
            {
               AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "NAME_ASC" : "NAME_DESC");
            }
            else
            {
               if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "EMAIL") == 0 )
               {
                  AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "EMAIL_ASC" : "EMAIL_DESC");
               }
               else
               {
                  if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "SUBJECT") == 0 )
                  {
                     AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "SUBJECT_ASC" : "SUBJECT_DESC");
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "STATE") == 0 )
                     {
                        AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "STATE_ASC" : "STATE_DESC");
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "PRIORITY") == 0 )
                        {
                           AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "PRIORITY_ASC" : "PRIORITY_DESC");
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "WARNING") == 0 )
                           {
                              AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "WARNING_ASC" : "WARNING_DESC");
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "DEADLINE") == 0 )
                              {
                                 AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "DEADLINE_ASC" : "DEADLINE_DESC");
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "PROCESS_DEFINITION") == 0 )
                                 {
                                    // The column name and the key differ here: PROCESS_DEFINITION
                                    // sorts by the PROCESS key.
                                    AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "PROCESS_ASC" : "PROCESS_DESC");
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "PROCESS_INSTANCE_ID") == 0 )
                                    {
                                       // PROCESS_INSTANCE_ID yields the same ID keys as the ID
                                       // column, so both columns sort identically.
                                       AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "ID_ASC" : "ID_DESC");
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "ACTIVITY") == 0 )
                                       {
                                          // ACTIVITY sorts by the TASK key.
                                          AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "TASK_ASC" : "TASK_DESC");
                                       }
                                       else
                                       {
                                          if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "CREATED") == 0 )
                                          {
                                             AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "CREATED_ASC" : "CREATED_DESC");
                                          }
                                          else
                                          {
                                             if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "UPDATED") == 0 )
                                             {
                                                AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "UPDATED_ASC" : "UPDATED_DESC");
                                             }
                                             else
                                             {
                                                if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "CHECKED_OUT") == 0 )
                                                {
                                                   // The underscore is dropped in the key: CHECKED_OUT
                                                   // becomes CHECKEDOUT_ASC or CHECKEDOUT_DESC.
                                                   AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "CHECKEDOUT_ASC" : "CHECKEDOUT_DESC");
                                                }
                                                else
                                                {
                                                   if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "ENDED") == 0 )
                                                   {
                                                      AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "ENDED_ASC" : "ENDED_DESC");
                                                   }
                                                   else
                                                   {
                                                      if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "USER") == 0 )
                                                      {
                                                         AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "USER_ASC" : "USER_DESC");
                                                      }
                                                      else
                                                      {
                                                         if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "AUTHOR") == 0 )
                                                         {
                                                            AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "AUTHOR_ASC" : "AUTHOR_DESC");
                                                         }
                                                         else
                                                         {
                                                            if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "VERSION") == 0 )
                                                            {
                                                               AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "VERSION_ASC" : "VERSION_DESC");
                                                            }
                                                            else
                                                            {
                                                               if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "DESCRIPTION") == 0 )
                                                               {
                                                                  AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "DESCRIPTION_ASC" : "DESCRIPTION_DESC");
                                                               }
                                                               else
                                                               {
                                                                  if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "DEFINITION") == 0 )
                                                                  {
                                                                     AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "DEFINITION_ASC" : "DEFINITION_DESC");
                                                                  }
                                                                  else
                                                                  {
                                                                     if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "OWNER") == 0 )
                                                                     {
                                                                        AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "OWNER_ASC" : "OWNER_DESC");
                                                                     }
                                                                     else
                                                                     {
                                                                        if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "BLOCKED") == 0 )
                                                                        {
                                                                           AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "BLOCKED_ASC" : "BLOCKED_DESC");
                                                                        }
                                                                        else
                                                                        {
                                                                           if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "OUT_OF_OFFICE") == 0 )
                                                                           {
                                                                              // OUT_OF_OFFICE likewise becomes OUTOFOFFICE without
                                                                              // underscores.
                                                                              AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "OUTOFOFFICE_ASC" : "OUTOFOFFICE_DESC");
                                                                           }
                                                                           else
                                                                           {
                                                                              if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "ORDER") == 0 )
                                                                              {
                                                                                 AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "ORDER_ASC" : "ORDER_DESC");
                                                                              }
                                                                              else
                                                                              {
                                                                                 if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "TIMESTAMP") == 0 )
                                                                                 {
                                                                                    AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "TIMESTAMP_ASC" : "TIMESTAMP_DESC");
                                                                                 }
                                                                                 else
                                                                                 {
                                                                                    if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "TYPE") == 0 )
                                                                                    {
                                                                                       AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "TYPE_ASC" : "TYPE_DESC");
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                       // Last name checked; when none matched, AV12order
                                                                                       // keeps the value passed in by the caller.
                                                                                       if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "TARGET") == 0 )
                                                                                       {
                                                                                          AV12order = ((StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0) ? "TARGET_ASC" : "TARGET_DESC");
                                                                                       }
                                                                                    }
                                                                                 }
                                                                              }
                                                                           }
                                                                        }
                                                                     }
                                                                  }
                                                               }
                                                            }
                                                         }
                                                      }
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // The grid's column collection is indexed from 1, so the loop runs from 1 through Count
         // inclusive.
         AV19GXV1 = 1;
         while ( AV19GXV1 <= AV10gridState.gxTpr_Columns.Count )
         {
            // Each item is cast to the column type to reach its name and its filter values.
            AV11gridColumn = ((SdtChameleonState_Column)AV10gridState.gxTpr_Columns.Item(AV19GXV1));
            // A column is skipped only when its Equal, Greater and Less values are all empty after
            // right-trimming; trailing spaces alone count as empty.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Equal)) && String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Greater)) && String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Less)) ) )
            {
               // Most columns filter on Equal only; Greater and Less are read only for the date
               // columns further down.
               AV18filterEqual = AV11gridColumn.gxTpr_Filter.gxTpr_Equal;
               // What an ID filter means depends on the client application: a user id, a work item
               // id, a process instance id, a process definition id or a generic id.
               if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "ID") == 0 )
               {
                  if ( StringUtil.StrCmp(AV8cliApp, "USERS") == 0 )
                  {
                     // For USERS the id stays a string and is not parsed as a number.
                     AV9filter.gxTpr_Userid = AV18filterEqual;
                  }
                  else if ( ( StringUtil.StrCmp(AV8cliApp, "INBOX") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "OUTBOX") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "TASKS") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "BUSINESS_EVENTS") == 0 ) )
                  {
                     // Parsed with "." as decimal separator and truncated by the cast; example:
                     // "12.7" becomes work item id 12.
                     AV9filter.gxTpr_Workitemid = (long)(NumberUtil.Val( AV18filterEqual, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV8cliApp, "PROCESSES") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "MY_PROCESSES") == 0 ) )
                  {
                     // PROCESSES and MY_PROCESSES also write Processinstanceid from a
                     // PROCESS_INSTANCE_ID column; when both columns are filtered, the one later
                     // in the column list wins.
                     AV9filter.gxTpr_Processinstanceid = (long)(NumberUtil.Val( AV18filterEqual, "."));
                  }
                  else if ( StringUtil.StrCmp(AV8cliApp, "PROCESS_DEFINITIONS") == 0 )
                  {
                     // Process definition ids are narrowed to int rather than long.
                     AV9filter.gxTpr_Processdefinitionid = (int)(NumberUtil.Val( AV18filterEqual, "."));
                  }
                  else
                  {
                     // Any application code not listed above sets the generic Id.
                     AV9filter.gxTpr_Id = (long)(NumberUtil.Val( AV18filterEqual, "."));
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "PRIORITY") == 0 )
                  {
                     // Priority is parsed and narrowed to a short.
                     AV9filter.gxTpr_Priority = (short)(NumberUtil.Val( AV18filterEqual, "."));
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "PROCESS_INSTANCE_ID") == 0 )
                     {
                        AV9filter.gxTpr_Processinstanceid = (long)(NumberUtil.Val( AV18filterEqual, "."));
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "SUBJECT") == 0 )
                        {
                           AV9filter.gxTpr_Subject = AV18filterEqual;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "PROCESS_DEFINITION") == 0 )
                           {
                              AV9filter.gxTpr_Processdefinitionname = AV18filterEqual;
                           }
                           else
                           {
                              // ACTIVITY and BUSINESS_EVENT both feed the activity name filter.
                              if ( ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "ACTIVITY") == 0 ) || ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "BUSINESS_EVENT") == 0 ) )
                              {
                                 AV9filter.gxTpr_Activityname = AV18filterEqual;
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "STATE") == 0 )
                                 {
                                    // State is copied the same way for every application listed
                                    // here; for any other application code a STATE filter is
                                    // ignored.
                                    if ( ( StringUtil.StrCmp(AV8cliApp, "INBOX") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "OUTBOX") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "TASKS") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "BUSINESS_EVENTS") == 0 ) )
                                    {
                                       AV9filter.gxTpr_State = AV18filterEqual;
                                    }
                                    else if ( ( StringUtil.StrCmp(AV8cliApp, "PROCESSES") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "MY_PROCESSES") == 0 ) )
                                    {
                                       AV9filter.gxTpr_State = AV18filterEqual;
                                    }
                                    else if ( StringUtil.StrCmp(AV8cliApp, "PROCESS_DEFINITIONS") == 0 )
                                    {
                                       AV9filter.gxTpr_State = AV18filterEqual;
                                    }
                                    else if ( ( StringUtil.StrCmp(AV8cliApp, "DOCUMENTS") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "WORK_WITH_DOCUMENTS") == 0 ) )
                                    {
                                       AV9filter.gxTpr_State = AV18filterEqual;
                                    }
                                 }
                                 else
                                 {
                                    // Date columns use Greater as the lower bound and Less as the
                                    // upper bound; each bound is set only when its text is
                                    // non-empty, so a one-sided range is possible.
                                    if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "CREATED") == 0 )
                                    {
                                       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Greater)) )
                                       {
                                          // The text is parsed with the date format of the
                                          // context's current language, so the same text can give
                                          // different dates under different languages.
                                          AV9filter.gxTpr_Createdfrom = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Greater, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
                                       }
                                       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Less)) )
                                       {
                                          AV9filter.gxTpr_Createdto = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Less, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
                                       }
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "ENDED") == 0 )
                                       {
                                          if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Greater)) )
                                          {
                                             AV9filter.gxTpr_Endedfrom = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Greater, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
                                          }
                                          if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Less)) )
                                          {
                                             AV9filter.gxTpr_Endedto = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Less, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
                                          }
                                       }
                                       else
                                       {
                                          // UPDATED follows the same one-sided range rule as
                                          // CREATED and ENDED.
                                          if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "UPDATED") == 0 )
                                          {
                                             if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Greater)) )
                                             {
                                                AV9filter.gxTpr_Updatedfrom = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Greater, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
                                             }
                                             if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Less)) )
                                             {
                                                AV9filter.gxTpr_Updatedto = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Less, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
                                             }
                                          }
                                          else
                                          {
                                             // VERSION fills two filter fields from the same text:
                                             // a short process definition version and an int
                                             // version.
                                             if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "VERSION") == 0 )
                                             {
                                                AV9filter.gxTpr_Processdefinitionversion = (short)(NumberUtil.Val( AV18filterEqual, "."));
                                                AV9filter.gxTpr_Version = (int)(NumberUtil.Val( AV18filterEqual, "."));
                                             }
                                             else
                                             {
                                                // USER, USER_NAME and OWNER all filter by user name,
                                                // so a USER column never reaches the user id branch
                                                // below.
                                                if ( ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "USER") == 0 ) || ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "USER_NAME") == 0 ) || ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "OWNER") == 0 ) )
                                                {
                                                   AV9filter.gxTpr_Username = AV18filterEqual;
                                                }
                                                else
                                                {
                                                   // The remaining text columns copy the Equal value
                                                   // straight into the matching filter field.
                                                   if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "AUTHOR") == 0 )
                                                   {
                                                      AV9filter.gxTpr_Author = AV18filterEqual;
                                                   }
                                                   else
                                                   {
                                                      if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "USER") == 0 )
                                                      {
                                                         AV9filter.gxTpr_Userid = AV18filterEqual;
                                                      }
                                                      else
                                                      {
                                                         if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "NAME") == 0 )
                                                         {
                                                            AV9filter.gxTpr_Name = AV18filterEqual;
                                                         }
                                                         else
                                                         {
                                                            if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "DESCRIPTION") == 0 )
                                                            {
                                                               AV9filter.gxTpr_Description = AV18filterEqual;
                                                            }
                                                            else
                                                            {
                                                               // TIMESTAMP uses the generic From and To bounds,
                                                               // parsed with the same language date format.
                                                               if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "TIMESTAMP") == 0 )
                                                               {
                                                                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Greater)) )
                                                                  {
                                                                     AV9filter.gxTpr_From = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Greater, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
                                                                  }
                                                                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Less)) )
                                                                  {
                                                                     AV9filter.gxTpr_To = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Less, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
                                                                  }
                                                               }
                                                               else
                                                               {
                                                                  // DEFINITION filters by organizational unit
                                                                  // definition name.
                                                                  if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "DEFINITION") == 0 )
                                                                  {
                                                                     AV9filter.gxTpr_Organizationalunitdefinitionname = AV18filterEqual;
                                                                  }
                                                                  else
                                                                  {
                                                                     // BLOCKED, WARNING and OUT_OF_OFFICE are passed as
                                                                     // strings, not parsed.
                                                                     if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "BLOCKED") == 0 )
                                                                     {
                                                                        AV9filter.gxTpr_Blocked = AV18filterEqual;
                                                                     }
                                                                     else
                                                                     {
                                                                        if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "WARNING") == 0 )
                                                                        {
                                                                           AV9filter.gxTpr_Warning = AV18filterEqual;
                                                                        }
                                                                        else
                                                                        {
                                                                           if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "OUT_OF_OFFICE") == 0 )
                                                                           {
                                                                              AV9filter.gxTpr_Outofoffice = AV18filterEqual;
                                                                           }
                                                                           else
                                                                           {
                                                                              // TYPE is parsed into an event type only for the
                                                                              // EVENTS application; for DOCUMENTS and all other
                                                                              // codes it sets nothing.
                                                                              if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "TYPE") == 0 )
                                                                              {
                                                                                 if ( StringUtil.StrCmp(AV8cliApp, "EVENTS") == 0 )
                                                                                 {
                                                                                    AV9filter.gxTpr_Eventtype = (short)(NumberUtil.Val( AV18filterEqual, "."));
                                                                                 }
                                                                                 else if ( StringUtil.StrCmp(AV8cliApp, "DOCUMENTS") == 0 )
                                                                                 {
                                                                                 }
                                                                              }
                                                                              else
                                                                              {
                                                                                 // TARGET is parsed as an event target for any
                                                                                 // application code.
                                                                                 if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "TARGET") == 0 )
                                                                                 {
                                                                                    AV9filter.gxTpr_Eventtarget = (short)(NumberUtil.Val( AV18filterEqual, "."));
                                                                                 }
                                                                              }
                                                                           }
                                                                        }
                                                                     }
                                                                  }
                                                               }
                                                            }
                                                         }
                                                      }
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
            // Advances to the next column; columns are handled strictly in collection order, which
            // decides which value wins when two columns write the same field.
            AV19GXV1 = (int)(AV19GXV1+1);
         }
         // Cleanup runs inside the body, so every entry point releases resources before its
         // outputs are copied back.
         cleanup();
      }

      /// <summary>
      /// Closes open cursors, closes connections only for a standalone instance, then ends the
      /// program through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // A nested call shares the caller's context, so closing its connections here would close
         // the caller's too.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields and fetches the session from the context; ExecutePrivate needs
      /// the session for the user code.
      /// </summary>
      public override void initialize( )
      {
         AV9filter = new SdtWFSDTFilter(context);
         AV16UsrCod = "";
         // The session is read from the current context, so nested calls see the caller's session.
         AV15session = context.GetSession();
         AV11gridColumn = new SdtChameleonState_Column(context);
         AV18filterEqual = "";
      }

      /// <summary>
      /// Short temporary matching the setting procedure's out parameter type.
      /// </summary>
      private short GXt_int1 ;
      /// <summary>
      /// One-based index of the grid column being processed.
      /// </summary>
      private int AV19GXV1 ;
      /// <summary>
      /// Requested page number; values of 1 or less all mean the first page.
      /// </summary>
      private long AV17currentPage ;
      /// <summary>
      /// Rows per page, taken from the user setting and widened from short.
      /// </summary>
      private long AV13pageSize ;
      /// <summary>
      /// Client application code that selects how ID, STATE and TYPE filters are interpreted.
      /// </summary>
      private string AV8cliApp ;
      private string AV14search ;
      /// <summary>
      /// Order key; starts as the caller's value and is replaced only when the sort column is
      /// recognised.
      /// </summary>
      private string AV12order ;
      /// <summary>
      /// Equal value of the current column, reused by every non-date branch.
      /// </summary>
      private string AV18filterEqual ;
      private string AV16UsrCod ;
      /// <summary>
      /// Web session giving the current user code.
      /// </summary>
      private GeneXus.Http.IGxSession AV15session ;
      /// <summary>
      /// Grid state supplied by the caller; read-only here.
      /// </summary>
      private SdtChameleonState AV10gridState ;
      /// <summary>
      /// Filter built by the body and returned to the caller.
      /// </summary>
      private SdtWFSDTFilter AV9filter ;
      private string aP5_order ;
      private SdtChameleonState_Column AV11gridColumn ;
      private SdtWFSDTFilter aP4_filter ;
   }

}
