/*
 * Lists workflow documents for a caller and returns one page of them, plus a total count and an
 * error code. The caller supplies an optional user session handle, a filter (work item, process
 * instance, document type, date ranges, name, author, free-text query, attributes, start and
 * limit) and an order string. execute copies these inputs into fields, initialize resets state and
 * builds the data store provider with its one-row cursor buffers, and executePrivate runs the
 * work. executePrivate resolves the user, normalizes the filter, may narrow content ids through
 * full-text search and attribute queries, and then runs one of three document queries depending on
 * which ids were given. S111 turns each accepted row into a document record, and cleanup closes
 * connections only when this instance owns its context.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
    /// <summary>
    /// Every working variable is an instance field, and those fields are shared by executePrivate,
    /// S111 and the cursor loops. Concurrent calls on one instance would therefore mix their state,
    /// which is why executeSubmit creates a fresh instance for its background run.
    /// </summary>
    public class pwflistdocuments : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Thread-pool callback used by executeSubmit. The state object is the instance to run, and
        /// executePrivate runs on that instance rather than on this one. Any exception is written
        /// to the event log before it propagates out of the callback.
        /// </summary>
        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((pwflistdocuments)stateInfo).executePrivate();
            }
            catch (Exception ex)
            {
                // Logs under a fixed source name, then passes the same exception object on.
                GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Name of the data store that holds the workflow tables. The value is read once from the
        /// "GXflowDataStore" configuration key and cached in a static field, so all instances see
        /// the first value read. When the key is absent, the name falls back to "Default".
        /// </summary>
        string GXflowDataStore
        {
            get
            {
                // A null cache means the key has not been read yet. Once the field is set, even to
                // a fallback, the configuration is never read again.
                if (_GXflowDataStore == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                        _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
            }
        }
        /// <summary>
        /// Database schema name, cached the same way as the data store name. It becomes an empty
        /// string when the "GXflowDBSchema" key is missing.
        /// </summary>
        string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                        _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
            }
        }
        /// <summary>
        /// Value of the "GXflowDeclareRI" configuration key, cached statically. It becomes an empty
        /// string when the key is missing.
        /// </summary>
        string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                        _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }
        /// <summary>
        /// Schema prefix for qualified table names. A schema of "wf" yields "wf.", and an empty
        /// schema yields an empty prefix, so names stay unqualified.
        /// </summary>
        string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "." ; else return string.Empty; } }
        /// <summary>
        /// Standalone constructor. It creates its own context, loads the configured data stores and
        /// binds the GAM store and the workflow store. It sets IsMain, so cleanup later closes this
        /// context's connections, and it applies the default theme.
        /// </summary>
        public pwflistdocuments( )
        {
           context = ( GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
           DataStoreUtil.LoadDataStores( context);
           dsGAM = context.GetDataStore("GAM");
           dsDefault = context.GetDataStore(GXflowDataStore);
           IsMain = true ;
           context.SetDefaultTheme( "gxflow_default" );
        }

        /// <summary>
        /// Constructor for calls from other procedures. It reuses the caller's context and leaves
        /// IsMain false, so cleanup does not close connections the caller still needs.
        /// </summary>
        public pwflistdocuments( GeneXus.Application.IGxContext context )
        {
           this.context = context;	
           IsMain = false;
           dsGAM = context.GetDataStore("GAM");
           dsDefault = context.GetDataStore(GXflowDataStore);
        }

        /// <summary>
        /// Has no body, so calling it frees nothing.
        /// </summary>
        public void release( )
        {
        }

        /// <summary>
        /// Synchronous entry point. The outputs are reset before the run: documents to a new empty
        /// collection, count to 0 and error to 0. Any early return inside executePrivate therefore
        /// still hands back defined values. initialize must run before executePrivate, because the
        /// cursor buffers and helper objects are created there. An empty or blank aP0_WFUsrSH skips
        /// user resolution, and then every matching row counts as authorized.
        /// </summary>
        public void execute( string aP0_WFUsrSH ,
                             SdtWFSDTFilter aP1_filter ,
                             string aP2_order ,
                             out GeneXus.Utils.GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP3_documents ,
                             out long aP4_count ,
                             out short aP5_WFError )
        {
           this.AV47WFUsrSH = aP0_WFUsrSH;
           this.AV23filter = aP1_filter;
           this.AV31order = aP2_order;
           this.AV20documents = new GeneXus.Utils.GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument>( context, "WFSDTDocument", "kbaux") ;
           this.AV15count = 0 ;
           this.AV38WFError = 0 ;
           initialize();
           executePrivate();
           // The outputs are copied back only after executePrivate returns. They hold whatever
           // state the chosen branch left, including the partial results of an early stop.
           aP3_documents=this.AV20documents;
           aP4_count=this.AV15count;
           aP5_WFError=this.AV38WFError;
        }

        /// <summary>
        /// Same as execute, but the error code is also returned as the method's value. The out
        /// parameter for the error is bound to the aP5_WFError field.
        /// </summary>
        public short executeUdp( string aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GeneXus.Utils.GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP3_documents ,
                                 out long aP4_count )
        {
           execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_documents, out aP4_count, out aP5_WFError);
           return AV38WFError ;
        }

        /// <summary>
        /// Runs the listing on a thread-pool thread. A new instance is built with its own context,
        /// and the inputs and reset outputs are placed on that instance. Its context is then
        /// configured from this one, and it is initialized before the work item is queued. The
        /// method returns as soon as the item is queued.
        /// </summary>
        public void executeSubmit( string aP0_WFUsrSH ,
                                   SdtWFSDTFilter aP1_filter ,
                                   string aP2_order ,
                                   out GeneXus.Utils.GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP3_documents ,
                                   out long aP4_count ,
                                   out short aP5_WFError )
        {
           pwflistdocuments objpwflistdocuments;
           objpwflistdocuments = new pwflistdocuments();
           objpwflistdocuments.AV47WFUsrSH = aP0_WFUsrSH;
           objpwflistdocuments.AV23filter = aP1_filter;
           objpwflistdocuments.AV31order = aP2_order;
           // The collection is created with this instance's context, but it belongs to the new
           // instance.
           objpwflistdocuments.AV20documents = new GeneXus.Utils.GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument>( context, "WFSDTDocument", "kbaux") ;
           objpwflistdocuments.AV15count = 0 ;
           objpwflistdocuments.AV38WFError = 0 ;
           // Copies the caller's context settings into the new instance's context before it runs
           // on another thread.
           objpwflistdocuments.context.SetSubmitInitialConfig(context);
           objpwflistdocuments.initialize();
           // The callback is wrapped by PropagateCulture before queuing. The new instance is
           // passed as the state object that executePrivateCatch casts back.
           System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwflistdocuments);
           aP3_documents=this.AV20documents;
           aP4_count=this.AV15count;
           aP5_WFError=this.AV38WFError;
        }

        /// <summary>
        /// Main flow. It resolves the user, normalizes the filter and optionally builds a set of
        /// content ids. It then derives the process id and task code used for authorization, and
        /// runs one of three listing branches that fill AV20documents and AV15count. Every exit
        /// path goes through cleanup.
        /// </summary>
        void executePrivate( )
        {
           // A non-blank session handle is turned into a user code by pwfcsh. A positive error
           // from it ends the run with no documents and a count of 0. With a blank handle,
           // AV46WFUsrCod keeps the empty value set by initialize.
           if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV47WFUsrSH)) ) )
           {
              new pwfcsh(context ).execute(  AV47WFUsrSH, out  AV46WFUsrCod, out  AV38WFError) ;
              if ( AV38WFError > 0 )
              {
                 cleanup();
                 return  ;
              }
           }
           // AV53fetch is the default page size used when the filter gives no limit. AV54maxFetch
           // caps the total row count accepted by the general branch.
           new pwfgetfetchsettings(context ).execute( out  AV53fetch, out  AV54maxFetch) ;
           AV41WFInsPrcId = AV23filter.gxTpr_Processinstanceid;
           AV39WFInsDocId = AV23filter.gxTpr_Documentinstanceid;
           AV42WFItemId = AV23filter.gxTpr_Workitemid;
           AV37WFDocId = AV23filter.gxTpr_Documenttypeid;
           AV17dfromcrt = AV23filter.gxTpr_Createdfrom;
           AV21dtocrt = AV23filter.gxTpr_Createdto;
           AV18dfromupd = AV23filter.gxTpr_Updatedfrom;
           AV22dtoupd = AV23filter.gxTpr_Updatedto;
           AV26fullTextQuery = AV23filter.gxTpr_Fulltextquery;
           // Name, author and query are wrapped in "%" so they work as contains-patterns. For
           // example, name "inv" becomes "%inv%". An empty filter value becomes "%%", which
           // matches any value.
           AV40WFInsDocName = "%" + AV23filter.gxTpr_Name + "%";
           AV11CAConResp = "%" + AV23filter.gxTpr_Author + "%";
           AV32query = "%" + AV23filter.gxTpr_Query + "%";
           AV34start = AV23filter.gxTpr_Start;
           // A positive filter limit wins, and otherwise the fetch setting is used. With a limit
           // of 0 and a fetch setting of 20, AV29limit is 20; a negative limit also falls back to
           // 20.
           AV29limit = (long)(AV23filter.gxTpr_Limit>0 ? AV23filter.gxTpr_Limit : AV53fetch);
           // DateTime.MinValue stands for an unset bound in all four date filters. A set lower
           // bound is cut back to midnight of its day. A set upper bound moves to midnight of the
           // following day, so the whole end day is included: an end of day D at 15:30 becomes day
           // D+1 at 00:00.
           if ( DateTime.MinValue == (DateTime)(AV17dfromcrt) )
           {
              AV24fromcrt = DateTime.MinValue;
           }
           else
           {
              AV24fromcrt = DateTimeUtil.ResetTime( (DateTime)(AV17dfromcrt) ) ;
           }
           if ( DateTime.MinValue == (DateTime)(AV21dtocrt) )
           {
              AV35tocrt = DateTime.MinValue;
           }
           else
           {
              // One day is added before the time is reset. Resetting first and then adding would
              // give the same instant, but the day must be advanced for the bound to be exclusive.
              AV35tocrt = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( (DateTime)(AV21dtocrt), 1) ) ;
           }
           if ( DateTime.MinValue == (DateTime)(AV18dfromupd) )
           {
              AV25fromupd = DateTimeUtil.ResetTime( DateTime.MinValue ) ;
           }
           else
           {
              AV25fromupd = DateTimeUtil.ResetTime( (DateTime)(AV18dfromupd) ) ;
           }
           if ( DateTime.MinValue == (DateTime)(AV22dtoupd) )
           {
              AV36toupd = DateTime.MinValue;
           }
           else
           {
              AV36toupd = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( (DateTime)(AV22dtoupd), 1) ) ;
           }
           // Full-text search runs only when either the full-text query or the plain query is
           // non-blank and boolean setting 1351 is on. Otherwise AV10CAConIds stays empty and the
           // search parameter's query stays empty. Both values are handed to every dynamic cursor
           // below.
           if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV26fullTextQuery)) ) || ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV23filter.gxTpr_Query)) ) )
           {
              if ( new pwfgetsettingboolean(context).executeUdp(  1351) )
              {
                 AV14CASearchConParms.gxTpr_Application = 1;
                 AV14CASearchConParms.gxTpr_Language = AV23filter.gxTpr_Language;
                 // When both are given, the full-text query takes precedence. The plain query is
                 // used only when the full-text query is blank.
                 AV14CASearchConParms.gxTpr_Query = (String.IsNullOrEmpty(StringUtil.RTrim( AV26fullTextQuery))) ? AV23filter.gxTpr_Query : AV26fullTextQuery;
                 // Fills AV10CAConIds with the ids of matching content, which later dynamic
                 // cursors receive.
                 new pcasearchconinternal(context ).execute(  AV14CASearchConParms, out  AV10CAConIds) ;
              }
           }
           // Each filter attribute narrows the content id set in turn. The current ids are copied
           // to AV51CAConIds_aux and AV10CAConIds is cleared. Cursor 0 is then run with the
           // attribute's name and value pattern, together with the aux set and the loop position
           // passed to dynParam. After the loop, AV10CAConIds holds the ids from the last
           // attribute's query.
           if ( ((System.Collections.Generic.List<SdtWFSDTAttributes_WFSDTAttribute>)(AV23filter.gxTpr_Attributes)).Count > 0 )
           {
              // The attribute collection is addressed from 1 to Count inclusive, so the loop
              // starts at 1.
              AV27i = 1;
              while ( ! ( (AV27i>((System.Collections.Generic.List<SdtWFSDTAttributes_WFSDTAttribute>)(AV23filter.gxTpr_Attributes)).Count) ) )
              {
                 AV48attribute = (SdtWFSDTAttributes_WFSDTAttribute)(AV23filter.gxTpr_Attributes.Item((int)(AV27i)));
                 // The clone must be taken before the clear. The aux copy is what the query
                 // receives as the previous result while AV10CAConIds is rebuilt.
                 AV51CAConIds_aux = (GeneXus.Utils.GxSimpleCollection<long>)(AV10CAConIds.Clone());
                 ((System.Collections.Generic.List<long>)(AV10CAConIds)).Clear();
                 // The value is trimmed and then wrapped, so " red " becomes "%red%".
                 AV52CACmtVal = "%" + StringUtil.Trim( AV48attribute.gxTpr_Value) + "%";
                 AV57GXLvl76 = 0;
                 // dynParam receives the values that decide the final shape of cursor 0, including
                 // the aux id set and the loop position.
                 pr_default.dynParam(0, new Object[]{ new Object[]{
                                                      A328CAConId ,
                                                      AV51CAConIds_aux ,
                                                      AV27i ,
                                                      AV14CASearchConParms.gxTpr_Query ,
                                                      A593CACmtVal ,
                                                      AV52CACmtVal ,
                                                      A448CAConLstVer ,
                                                      AV48attribute.gxTpr_Name ,
                                                      A6CAMtAppId ,
                                                      A4CAMtId } ,
                                                      new int[]{
                                                      4, 4, 7, 7, 7, 2, 10, 7, 4, 7
                                                      }
                 });
                 // The pattern is right-trimmed and padded to 254 characters with "%" rather than
                 // spaces. "%red%" therefore gets 249 more "%" characters, and the pattern still
                 // matches any value containing "red". Trailing spaces in the pattern would
                 // instead demand literal spaces.
                 lV52CACmtVal = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV52CACmtVal), 254, "%");
                 /* Using cursor P001U2 */
                 pr_default.execute(0, new Object[] {AV48attribute.gxTpr_Name, lV52CACmtVal});
                 // The loop runs until the cursor reports status 101 (no more rows). Each row's
                 // content id is appended to AV10CAConIds. An attribute with no matches leaves the
                 // set empty.
                 while ( (pr_default.getStatus(0) != 101) )
                 {
                    A338CAConLng = P001U2_A338CAConLng[0];
                    A330CAConVers = P001U2_A330CAConVers[0];
                    A328CAConId = P001U2_A328CAConId[0];
                    A593CACmtVal = P001U2_A593CACmtVal[0];
                    A4CAMtId = P001U2_A4CAMtId[0];
                    A448CAConLstVer = P001U2_A448CAConLstVer[0];
                    n448CAConLstVer = P001U2_n448CAConLstVer[0];
                    A6CAMtAppId = P001U2_A6CAMtAppId[0];
                    A448CAConLstVer = P001U2_A448CAConLstVer[0];
                    n448CAConLstVer = P001U2_n448CAConLstVer[0];
                    AV57GXLvl76 = 1;
                    AV10CAConIds.Add(A328CAConId, 0);
                    pr_default.readNext(0);
                 }
                 // The cursor is closed before the next attribute, because the same cursor slot 0
                 // is re-executed with new parameters.
                 pr_default.close(0);
                 AV27i = (long)(AV27i+1);
              }
           }
           // From here, AV27i counts authorized rows in the work-item and process-instance
           // branches. AV15count starts from zero.
           AV15count = 0;
           AV27i = 0;
           // Finds the process id and task code passed to the authorization check. A work item
           // supplies both from cursor 1. A process instance alone supplies only the process id
           // from cursor 2, with task code 0. With neither, both are 0. The loops stop after the
           // first row, so only one row is ever used.
           if ( 0 != AV42WFItemId )
           {
              /* Using cursor P001U3 */
              pr_default.execute(1, new Object[] {AV42WFItemId});
              while ( (pr_default.getStatus(1) != 101) )
              {
                 A81WFItemId = P001U3_A81WFItemId[0];
                 A243WFPrcId = P001U3_A243WFPrcId[0];
                 A241WFTaskCod = P001U3_A241WFTaskCod[0];
                 AV43WFPrcId = A243WFPrcId;
                 AV45WFTaskCod = A241WFTaskCod;
                 /* Exiting from a For First loop. */
                 if (true) break;
              }
              pr_default.close(1);
           }
           else
           {
              if ( 0 != AV41WFInsPrcId )
              {
                 /* Using cursor P001U4 */
                 pr_default.execute(2, new Object[] {AV41WFInsPrcId});
                 while ( (pr_default.getStatus(2) != 101) )
                 {
                    A242WFInsPrcId = P001U4_A242WFInsPrcId[0];
                    A243WFPrcId = P001U4_A243WFPrcId[0];
                    AV43WFPrcId = A243WFPrcId;
                    AV45WFTaskCod = 0;
                    /* Exiting from a For First loop. */
                    if (true) break;
                 }
                 pr_default.close(2);
              }
              else
              {
                 AV43WFPrcId = 0;
                 AV45WFTaskCod = 0;
              }
           }
           // Picks the listing branch. A work item without a process instance uses cursor 3. Any
           // non-zero process instance uses cursor 4, even when a work item is also set; in that
           // case the process id and task code still come from the work item lookup above. When
           // both are zero, the counted and paged general branch runs.
           if ( ( 0 != AV42WFItemId ) && ( 0 == AV41WFInsPrcId ) )
           {
              // The dynamic cursor is shaped from the current filter values, the content id set,
              // the attribute count, the search query and the order string. Unset filters can then
              // be left out of the query.
              pr_default.dynParam(3, new Object[]{ new Object[]{
                                                   A327WFInsDocId ,
                                                   AV10CAConIds ,
                                                   AV37WFDocId ,
                                                   AV24fromcrt ,
                                                   AV35tocrt ,
                                                   AV25fromupd ,
                                                   AV36toupd ,
                                                   AV40WFInsDocName ,
                                                   AV11CAConResp ,
                                                   AV23filter.gxTpr_Query ,
                                                   AV14CASearchConParms.gxTpr_Query ,
                                                   ((System.Collections.Generic.List<SdtWFSDTAttributes_WFSDTAttribute>)(AV23filter.gxTpr_Attributes)).Count ,
                                                   A427CACtypAppId ,
                                                   A421CACtypId ,
                                                   A589CAConFchCre ,
                                                   A590CAConFchLstMod ,
                                                   A585WFInsDocName ,
                                                   A587CAConResp ,
                                                   AV32query ,
                                                   AV31order ,
                                                   A325CAConDel ,
                                                   AV42WFItemId ,
                                                   A81WFItemId } ,
                                                   new int[]{
                                                   4, 4, 8, 8, 8, 8, 7, 7, 7, 7, 3, 4, 10, 4, 10, 8, 10, 8, 10, 7, 7, 10, 7, 7, 2, 10, 4, 4
                                                   }
              });
              // Name and author patterns are padded to 254 and the query pattern to 255, all with
              // "%". This follows the same pattern rule as the attribute value above.
              lV40WFInsDocName = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV40WFInsDocName), 254, "%");
              lV11CAConResp = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV11CAConResp), 254, "%");
              lV32query = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV32query), 255, "%");
              lV32query = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV32query), 255, "%");
              /* Using cursor P001U5 */
              pr_default.execute(3, new Object[] {AV42WFItemId, AV37WFDocId, AV24fromcrt, AV35tocrt, AV25fromupd, AV36toupd, lV40WFInsDocName, lV11CAConResp, lV32query, lV32query});
              // Each row's columns are copied from cursor 3's buffers into the A fields, with each
              // n field taken from its boolean companion buffer. S111 reads the A fields, so these
              // assignments must come before it.
              while ( (pr_default.getStatus(3) != 101) )
              {
                 A337WFInsDocLng = P001U5_A337WFInsDocLng[0];
                 A7CATypAppId = P001U5_A7CATypAppId[0];
                 A327WFInsDocId = P001U5_A327WFInsDocId[0];
                 A587CAConResp = P001U5_A587CAConResp[0];
                 n587CAConResp = P001U5_n587CAConResp[0];
                 A585WFInsDocName = P001U5_A585WFInsDocName[0];
                 A325CAConDel = P001U5_A325CAConDel[0];
                 n325CAConDel = P001U5_n325CAConDel[0];
                 A590CAConFchLstMod = P001U5_A590CAConFchLstMod[0];
                 n590CAConFchLstMod = P001U5_n590CAConFchLstMod[0];
                 A589CAConFchCre = P001U5_A589CAConFchCre[0];
                 n589CAConFchCre = P001U5_n589CAConFchCre[0];
                 A421CACtypId = P001U5_A421CACtypId[0];
                 n421CACtypId = P001U5_n421CACtypId[0];
                 A427CACtypAppId = P001U5_A427CACtypAppId[0];
                 n427CACtypAppId = P001U5_n427CACtypAppId[0];
                 A81WFItemId = P001U5_A81WFItemId[0];
                 A448CAConLstVer = P001U5_A448CAConLstVer[0];
                 n448CAConLstVer = P001U5_n448CAConLstVer[0];
                 A592CAConSigned = P001U5_A592CAConSigned[0];
                 n592CAConSigned = P001U5_n592CAConSigned[0];
                 A496CAEstId = P001U5_A496CAEstId[0];
                 n496CAEstId = P001U5_n496CAEstId[0];
                 A594CATypId = P001U5_A594CATypId[0];
                 A591CAConTmeChkOut = P001U5_A591CAConTmeChkOut[0];
                 n591CAConTmeChkOut = P001U5_n591CAConTmeChkOut[0];
                 A588CAConRspChkOut = P001U5_A588CAConRspChkOut[0];
                 n588CAConRspChkOut = P001U5_n588CAConRspChkOut[0];
                 A324CAConChkOut = P001U5_A324CAConChkOut[0];
                 n324CAConChkOut = P001U5_n324CAConChkOut[0];
                 A595CATypIcon = P001U5_A595CATypIcon[0];
                 n595CATypIcon = P001U5_n595CATypIcon[0];
                 A425CACtypDsc = P001U5_A425CACtypDsc[0];
                 A329WFInsDocVer = P001U5_A329WFInsDocVer[0];
                 A587CAConResp = P001U5_A587CAConResp[0];
                 n587CAConResp = P001U5_n587CAConResp[0];
                 A585WFInsDocName = P001U5_A585WFInsDocName[0];
                 A325CAConDel = P001U5_A325CAConDel[0];
                 n325CAConDel = P001U5_n325CAConDel[0];
                 A590CAConFchLstMod = P001U5_A590CAConFchLstMod[0];
                 n590CAConFchLstMod = P001U5_n590CAConFchLstMod[0];
                 A589CAConFchCre = P001U5_A589CAConFchCre[0];
                 n589CAConFchCre = P001U5_n589CAConFchCre[0];
                 A421CACtypId = P001U5_A421CACtypId[0];
                 n421CACtypId = P001U5_n421CACtypId[0];
                 A427CACtypAppId = P001U5_A427CACtypAppId[0];
                 n427CACtypAppId = P001U5_n427CACtypAppId[0];
                 A448CAConLstVer = P001U5_A448CAConLstVer[0];
                 n448CAConLstVer = P001U5_n448CAConLstVer[0];
                 A592CAConSigned = P001U5_A592CAConSigned[0];
                 n592CAConSigned = P001U5_n592CAConSigned[0];
                 A496CAEstId = P001U5_A496CAEstId[0];
                 n496CAEstId = P001U5_n496CAEstId[0];
                 A591CAConTmeChkOut = P001U5_A591CAConTmeChkOut[0];
                 n591CAConTmeChkOut = P001U5_n591CAConTmeChkOut[0];
                 A588CAConRspChkOut = P001U5_A588CAConRspChkOut[0];
                 n588CAConRspChkOut = P001U5_n588CAConRspChkOut[0];
                 A324CAConChkOut = P001U5_A324CAConChkOut[0];
                 n324CAConChkOut = P001U5_n324CAConChkOut[0];
                 A7CATypAppId = P001U5_A7CATypAppId[0];
                 A594CATypId = P001U5_A594CATypId[0];
                 A425CACtypDsc = P001U5_A425CACtypDsc[0];
                 A595CATypIcon = P001U5_A595CATypIcon[0];
                 n595CATypIcon = P001U5_n595CATypIcon[0];
                 // With a resolved user, pwfuserhasanydocumentauthorizedaction decides whether the
                 // row's document type is allowed for this process and task; the result is 1 for
                 // allowed. Without a user, every row is accepted.
                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46WFUsrCod)) )
                 {
                    GXt_int1 = AV8Authorized;
                    new pwfuserhasanydocumentauthorizedaction(context ).execute(  AV46WFUsrCod,  AV43WFPrcId,  A421CACtypId,  AV45WFTaskCod,  0, out  GXt_int1) ;
                    AV8Authorized = GXt_int1;
                 }
                 else
                 {
                    AV8Authorized = 1;
                 }
                 // Rows that fail authorization are skipped entirely and do not advance AV27i. The
                 // start offset and the total count therefore refer only to authorized rows.
                 if ( AV8Authorized == 1 )
                 {
                    // Paging is done here in memory. Authorized rows before the start offset are
                    // skipped, rows are added only while the page is below the limit, and AV27i
                    // still counts every authorized row. With start 10, limit 5 and 40 authorized
                    // rows, rows 10 to 14 are returned and the count becomes 40.
                    if ( ! ( AV27i < AV34start ) )
                    {
                       if ( ((System.Collections.Generic.List<SdtWFSDTDocuments_WFSDTDocument>)(AV20documents)).Count < AV29limit )
                       {
                          S111 ();
                          // If S111 reports an early return, the open cursor is closed and cleanup
                          // runs before leaving. The count is not updated in that case.
                          if ( returnInSub )
                          {
                             pr_default.close(3);
                             cleanup();
                             return  ;
                          }
                       }
                    }
                    AV27i = (long)(AV27i+1);
                 }
                 pr_default.readNext(3);
              }
              pr_default.close(3);
              // Total authorized matches, independent of start and limit.
              AV15count = AV27i;
           }
           else
           {
              // Process-instance branch. It follows the same in-memory paging and authorization as
              // the work-item branch, but cursor 4 is keyed by the process instance id.
              if ( 0 != AV41WFInsPrcId )
              {
                 // Unlike cursor 3, this cursor also receives the last-version value and filters
                 // on the process instance id.
                 pr_default.dynParam(4, new Object[]{ new Object[]{
                                                      A327WFInsDocId ,
                                                      AV10CAConIds ,
                                                      AV37WFDocId ,
                                                      AV24fromcrt ,
                                                      AV35tocrt ,
                                                      AV25fromupd ,
                                                      AV36toupd ,
                                                      AV40WFInsDocName ,
                                                      AV11CAConResp ,
                                                      AV23filter.gxTpr_Query ,
                                                      AV14CASearchConParms.gxTpr_Query ,
                                                      ((System.Collections.Generic.List<SdtWFSDTAttributes_WFSDTAttribute>)(AV23filter.gxTpr_Attributes)).Count ,
                                                      A427CACtypAppId ,
                                                      A421CACtypId ,
                                                      A589CAConFchCre ,
                                                      A590CAConFchLstMod ,
                                                      A585WFInsDocName ,
                                                      A587CAConResp ,
                                                      AV32query ,
                                                      AV31order ,
                                                      A325CAConDel ,
                                                      A448CAConLstVer ,
                                                      AV41WFInsPrcId ,
                                                      A242WFInsPrcId } ,
                                                      new int[]{
                                                      4, 4, 8, 8, 8, 8, 7, 7, 7, 7, 3, 4, 10, 4, 10, 8, 10, 8, 10, 7, 7, 10, 7, 7, 2, 10, 2, 10, 4, 4
                                                      }
                 });
                 lV40WFInsDocName = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV40WFInsDocName), 254, "%");
                 lV11CAConResp = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV11CAConResp), 254, "%");
                 lV32query = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV32query), 255, "%");
                 lV32query = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV32query), 255, "%");
                 /* Using cursor P001U6 */
                 pr_default.execute(4, new Object[] {AV41WFInsPrcId, AV37WFDocId, AV24fromcrt, AV35tocrt, AV25fromupd, AV36toupd, lV40WFInsDocName, lV11CAConResp, lV32query, lV32query});
                 // Copies each row's columns from cursor 4's buffers into the A fields before the
                 // authorization check and S111.
                 while ( (pr_default.getStatus(4) != 101) )
                 {
                    A337WFInsDocLng = P001U6_A337WFInsDocLng[0];
                    A7CATypAppId = P001U6_A7CATypAppId[0];
                    A327WFInsDocId = P001U6_A327WFInsDocId[0];
                    A587CAConResp = P001U6_A587CAConResp[0];
                    n587CAConResp = P001U6_n587CAConResp[0];
                    A585WFInsDocName = P001U6_A585WFInsDocName[0];
                    A448CAConLstVer = P001U6_A448CAConLstVer[0];
                    n448CAConLstVer = P001U6_n448CAConLstVer[0];
                    A325CAConDel = P001U6_A325CAConDel[0];
                    n325CAConDel = P001U6_n325CAConDel[0];
                    A590CAConFchLstMod = P001U6_A590CAConFchLstMod[0];
                    n590CAConFchLstMod = P001U6_n590CAConFchLstMod[0];
                    A589CAConFchCre = P001U6_A589CAConFchCre[0];
                    n589CAConFchCre = P001U6_n589CAConFchCre[0];
                    A421CACtypId = P001U6_A421CACtypId[0];
                    n421CACtypId = P001U6_n421CACtypId[0];
                    A427CACtypAppId = P001U6_A427CACtypAppId[0];
                    n427CACtypAppId = P001U6_n427CACtypAppId[0];
                    A242WFInsPrcId = P001U6_A242WFInsPrcId[0];
                    A592CAConSigned = P001U6_A592CAConSigned[0];
                    n592CAConSigned = P001U6_n592CAConSigned[0];
                    A496CAEstId = P001U6_A496CAEstId[0];
                    n496CAEstId = P001U6_n496CAEstId[0];
                    A594CATypId = P001U6_A594CATypId[0];
                    A591CAConTmeChkOut = P001U6_A591CAConTmeChkOut[0];
                    n591CAConTmeChkOut = P001U6_n591CAConTmeChkOut[0];
                    A588CAConRspChkOut = P001U6_A588CAConRspChkOut[0];
                    n588CAConRspChkOut = P001U6_n588CAConRspChkOut[0];
                    A324CAConChkOut = P001U6_A324CAConChkOut[0];
                    n324CAConChkOut = P001U6_n324CAConChkOut[0];
                    A595CATypIcon = P001U6_A595CATypIcon[0];
                    n595CATypIcon = P001U6_n595CATypIcon[0];
                    A425CACtypDsc = P001U6_A425CACtypDsc[0];
                    A329WFInsDocVer = P001U6_A329WFInsDocVer[0];
                    A587CAConResp = P001U6_A587CAConResp[0];
                    n587CAConResp = P001U6_n587CAConResp[0];
                    A585WFInsDocName = P001U6_A585WFInsDocName[0];
                    A448CAConLstVer = P001U6_A448CAConLstVer[0];
                    n448CAConLstVer = P001U6_n448CAConLstVer[0];
                    A325CAConDel = P001U6_A325CAConDel[0];
                    n325CAConDel = P001U6_n325CAConDel[0];
                    A590CAConFchLstMod = P001U6_A590CAConFchLstMod[0];
                    n590CAConFchLstMod = P001U6_n590CAConFchLstMod[0];
                    A589CAConFchCre = P001U6_A589CAConFchCre[0];
                    n589CAConFchCre = P001U6_n589CAConFchCre[0];
                    A421CACtypId = P001U6_A421CACtypId[0];
                    n421CACtypId = P001U6_n421CACtypId[0];
                    A427CACtypAppId = P001U6_A427CACtypAppId[0];
                    n427CACtypAppId = P001U6_n427CACtypAppId[0];
                    A592CAConSigned = P001U6_A592CAConSigned[0];
                    n592CAConSigned = P001U6_n592CAConSigned[0];
                    A496CAEstId = P001U6_A496CAEstId[0];
                    n496CAEstId = P001U6_n496CAEstId[0];
                    A591CAConTmeChkOut = P001U6_A591CAConTmeChkOut[0];
                    n591CAConTmeChkOut = P001U6_n591CAConTmeChkOut[0];
                    A588CAConRspChkOut = P001U6_A588CAConRspChkOut[0];
                    n588CAConRspChkOut = P001U6_n588CAConRspChkOut[0];
                    A324CAConChkOut = P001U6_A324CAConChkOut[0];
                    n324CAConChkOut = P001U6_n324CAConChkOut[0];
                    A7CATypAppId = P001U6_A7CATypAppId[0];
                    A594CATypId = P001U6_A594CATypId[0];
                    A425CACtypDsc = P001U6_A425CACtypDsc[0];
                    A595CATypIcon = P001U6_A595CATypIcon[0];
                    n595CATypIcon = P001U6_n595CATypIcon[0];
                    if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46WFUsrCod)) )
                    {
                       GXt_int1 = AV8Authorized;
                       new pwfuserhasanydocumentauthorizedaction(context ).execute(  AV46WFUsrCod,  AV43WFPrcId,  A421CACtypId,  AV45WFTaskCod,  0, out  GXt_int1) ;
                       AV8Authorized = GXt_int1;
                    }
                    else
                    {
                       AV8Authorized = 1;
                    }
                    // Only authorized rows advance AV27i and may enter the page, exactly as in the
                    // work-item branch.
                    if ( AV8Authorized == 1 )
                    {
                       if ( ! ( AV27i < AV34start ) )
                       {
                          if ( ((System.Collections.Generic.List<SdtWFSDTDocuments_WFSDTDocument>)(AV20documents)).Count < AV29limit )
                          {
                             S111 ();
                             if ( returnInSub )
                             {
                                pr_default.close(4);
                                cleanup();
                                return  ;
                             }
                          }
                       }
                       AV27i = (long)(AV27i+1);
                    }
                    pr_default.readNext(4);
                 }
                 pr_default.close(4);
                 // Total authorized matches for the process instance.
                 AV15count = AV27i;
              }
              else
              {
                 // General branch for when neither a work item nor a process instance is given.
                 // Cursor 5 returns a single count of matching rows first. Cursor 6 then fetches
                 // only the requested page from the database. No per-row authorization is checked
                 // here, so the count and page include every match.
                 pr_default.dynParam(5, new Object[]{ new Object[]{
                                                      A327WFInsDocId ,
                                                      AV10CAConIds ,
                                                      AV37WFDocId ,
                                                      AV24fromcrt ,
                                                      AV35tocrt ,
                                                      AV25fromupd ,
                                                      AV36toupd ,
                                                      AV39WFInsDocId ,
                                                      AV40WFInsDocName ,
                                                      AV11CAConResp ,
                                                      AV23filter.gxTpr_Query ,
                                                      ((System.Collections.Generic.List<SdtWFSDTAttributes_WFSDTAttribute>)(AV23filter.gxTpr_Attributes)).Count ,
                                                      AV14CASearchConParms.gxTpr_Query ,
                                                      A427CACtypAppId ,
                                                      A421CACtypId ,
                                                      A589CAConFchCre ,
                                                      A590CAConFchLstMod ,
                                                      A448CAConLstVer ,
                                                      A585WFInsDocName ,
                                                      A587CAConResp ,
                                                      AV32query } ,
                                                      new int[]{
                                                      4, 4, 8, 8, 8, 8, 4, 7, 7, 7, 3, 7, 4, 10, 4, 10, 8, 10, 8, 10, 2, 10, 7, 7, 10, 7
                                                      }
                 });
                 lV40WFInsDocName = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV40WFInsDocName), 254, "%");
                 lV11CAConResp = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV11CAConResp), 254, "%");
                 lV32query = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV32query), 255, "%");
                 lV32query = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV32query), 255, "%");
                 /* Using cursor P001U7 */
                 pr_default.execute(5, new Object[] {AV37WFDocId, AV24fromcrt, AV35tocrt, AV25fromupd, AV36toupd, AV39WFInsDocId, lV40WFInsDocName, lV11CAConResp, lV32query, lV32query});
                 cV15count = P001U7_AV15count[0];
                 pr_default.close(5);
                 // AV15count is 0 at this point, so it becomes the database count.
                 AV15count = (long)(AV15count+cV15count);
                 // Too many matches stop the run with error 800 and an empty document list. With
                 // maxFetch 1000 and 1500 matches, the caller gets count 1500 and error 800.
                 if ( AV15count > AV54maxFetch )
                 {
                    AV38WFError = (short)(800);
                    cleanup();
                    return  ;
                 }
                 // Converts start and limit into a 1-based inclusive row range. With start 20 and
                 // limit 10, rows 21 through 30 are requested. The casts to int assume both values
                 // fit in an int.
                 GXPagingFrom8 = (int)((long)(AV34start+1));
                 GXPagingTo8 = (int)((long)(AV34start+AV29limit));
                 pr_default.dynParam(6, new Object[]{ new Object[]{
                                                      A327WFInsDocId ,
                                                      AV10CAConIds ,
                                                      AV37WFDocId ,
                                                      AV24fromcrt ,
                                                      AV35tocrt ,
                                                      AV25fromupd ,
                                                      AV36toupd ,
                                                      AV39WFInsDocId ,
                                                      AV40WFInsDocName ,
                                                      AV11CAConResp ,
                                                      AV23filter.gxTpr_Query ,
                                                      ((System.Collections.Generic.List<SdtWFSDTAttributes_WFSDTAttribute>)(AV23filter.gxTpr_Attributes)).Count ,
                                                      AV14CASearchConParms.gxTpr_Query ,
                                                      A427CACtypAppId ,
                                                      A421CACtypId ,
                                                      A589CAConFchCre ,
                                                      A590CAConFchLstMod ,
                                                      A448CAConLstVer ,
                                                      A585WFInsDocName ,
                                                      A587CAConResp ,
                                                      AV32query ,
                                                      AV31order ,
                                                      A325CAConDel } ,
                                                      new int[]{
                                                      4, 4, 8, 8, 8, 8, 4, 7, 7, 7, 3, 7, 4, 10, 4, 10, 8, 10, 8, 10, 2, 10, 7, 7, 10, 7, 7, 2, 10
                                                      }
                 });
                 lV40WFInsDocName = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV40WFInsDocName), 254, "%");
                 lV11CAConResp = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV11CAConResp), 254, "%");
                 lV32query = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV32query), 255, "%");
                 lV32query = GeneXus.Utils.StringUtil.PadR( GeneXus.Utils.StringUtil.RTrim( AV32query), 255, "%");
                 /* Using cursor P001U8 */
                 pr_default.execute(6, new Object[] {AV37WFDocId, AV24fromcrt, AV35tocrt, AV25fromupd, AV36toupd, AV39WFInsDocId, lV40WFInsDocName, lV11CAConResp, lV32query, lV32query, GXPagingFrom8, GXPagingTo8, GXPagingTo8, GXPagingFrom8, GXPagingFrom8});
                 // Every fetched row is already inside the page, so it is copied into the A fields
                 // and passed to S111 without counting or skipping.
                 while ( (pr_default.getStatus(6) != 101) )
                 {
                    A7CATypAppId = P001U8_A7CATypAppId[0];
                    A587CAConResp = P001U8_A587CAConResp[0];
                    n587CAConResp = P001U8_n587CAConResp[0];
                    A585WFInsDocName = P001U8_A585WFInsDocName[0];
                    A327WFInsDocId = P001U8_A327WFInsDocId[0];
                    A448CAConLstVer = P001U8_A448CAConLstVer[0];
                    n448CAConLstVer = P001U8_n448CAConLstVer[0];
                    A325CAConDel = P001U8_A325CAConDel[0];
                    n325CAConDel = P001U8_n325CAConDel[0];
                    A590CAConFchLstMod = P001U8_A590CAConFchLstMod[0];
                    n590CAConFchLstMod = P001U8_n590CAConFchLstMod[0];
                    A589CAConFchCre = P001U8_A589CAConFchCre[0];
                    n589CAConFchCre = P001U8_n589CAConFchCre[0];
                    A421CACtypId = P001U8_A421CACtypId[0];
                    n421CACtypId = P001U8_n421CACtypId[0];
                    A427CACtypAppId = P001U8_A427CACtypAppId[0];
                    n427CACtypAppId = P001U8_n427CACtypAppId[0];
                    A592CAConSigned = P001U8_A592CAConSigned[0];
                    n592CAConSigned = P001U8_n592CAConSigned[0];
                    A496CAEstId = P001U8_A496CAEstId[0];
                    n496CAEstId = P001U8_n496CAEstId[0];
                    A594CATypId = P001U8_A594CATypId[0];
                    A591CAConTmeChkOut = P001U8_A591CAConTmeChkOut[0];
                    n591CAConTmeChkOut = P001U8_n591CAConTmeChkOut[0];
                    A588CAConRspChkOut = P001U8_A588CAConRspChkOut[0];
                    n588CAConRspChkOut = P001U8_n588CAConRspChkOut[0];
                    A324CAConChkOut = P001U8_A324CAConChkOut[0];
                    n324CAConChkOut = P001U8_n324CAConChkOut[0];
                    A595CATypIcon = P001U8_A595CATypIcon[0];
                    n595CATypIcon = P001U8_n595CATypIcon[0];
                    A425CACtypDsc = P001U8_A425CACtypDsc[0];
                    A329WFInsDocVer = P001U8_A329WFInsDocVer[0];
                    A242WFInsPrcId = P001U8_A242WFInsPrcId[0];
                    A337WFInsDocLng = P001U8_A337WFInsDocLng[0];
                    A587CAConResp = P001U8_A587CAConResp[0];
                    n587CAConResp = P001U8_n587CAConResp[0];
                    A585WFInsDocName = P001U8_A585WFInsDocName[0];
                    A448CAConLstVer = P001U8_A448CAConLstVer[0];
                    n448CAConLstVer = P001U8_n448CAConLstVer[0];
                    A325CAConDel = P001U8_A325CAConDel[0];
                    n325CAConDel = P001U8_n325CAConDel[0];
                    A590CAConFchLstMod = P001U8_A590CAConFchLstMod[0];
                    n590CAConFchLstMod = P001U8_n590CAConFchLstMod[0];
                    A589CAConFchCre = P001U8_A589CAConFchCre[0];
                    n589CAConFchCre = P001U8_n589CAConFchCre[0];
                    A421CACtypId = P001U8_A421CACtypId[0];
                    n421CACtypId = P001U8_n421CACtypId[0];
                    A427CACtypAppId = P001U8_A427CACtypAppId[0];
                    n427CACtypAppId = P001U8_n427CACtypAppId[0];
                    A592CAConSigned = P001U8_A592CAConSigned[0];
                    n592CAConSigned = P001U8_n592CAConSigned[0];
                    A496CAEstId = P001U8_A496CAEstId[0];
                    n496CAEstId = P001U8_n496CAEstId[0];
                    A591CAConTmeChkOut = P001U8_A591CAConTmeChkOut[0];
                    n591CAConTmeChkOut = P001U8_n591CAConTmeChkOut[0];
                    A588CAConRspChkOut = P001U8_A588CAConRspChkOut[0];
                    n588CAConRspChkOut = P001U8_n588CAConRspChkOut[0];
                    A324CAConChkOut = P001U8_A324CAConChkOut[0];
                    n324CAConChkOut = P001U8_n324CAConChkOut[0];
                    A7CATypAppId = P001U8_A7CATypAppId[0];
                    A594CATypId = P001U8_A594CATypId[0];
                    A425CACtypDsc = P001U8_A425CACtypDsc[0];
                    A595CATypIcon = P001U8_A595CATypIcon[0];
                    n595CATypIcon = P001U8_n595CATypIcon[0];
                    S111 ();
                    if ( returnInSub )
                    {
                       pr_default.close(6);
                       cleanup();
                       return  ;
                    }
                    pr_default.readNext(6);
                 }
                 pr_default.close(6);
              }
           }
           // Normal end for all branches. It closes cursors and, for a standalone instance, closes
           // connections.
           cleanup();
        }

        /// <summary>
        /// Builds one document record from the current A fields and appends it to AV20documents.
        /// Checkedout and Signed are 1 only when their source value is exactly 1, and otherwise 0.
        /// The author's display name comes from cursor 7, using the trimmed author code as the key.
        /// </summary>
        protected void S111( )
        {
           // Cleared on every call. The callers check it right after S111 to decide whether to
           // stop.
           returnInSub = false;
           AV19document = new SdtWFSDTDocuments_WFSDTDocument(context);
           AV19document.gxTpr_Id = A327WFInsDocId;
           AV19document.gxTpr_Version = A329WFInsDocVer;
           AV19document.gxTpr_Name = A585WFInsDocName;
           AV19document.gxTpr_Catypeid = A594CATypId;
           AV19document.gxTpr_Typeid = A421CACtypId;
           AV19document.gxTpr_Typename = A425CACtypDsc;
           AV19document.gxTpr_Icon = A595CATypIcon;
           AV19document.gxTpr_Created = A589CAConFchCre;
           AV19document.gxTpr_Updated = A590CAConFchLstMod;
           AV19document.gxTpr_Author = StringUtil.Trim( A587CAConResp);
           AV19document.gxTpr_Checkoutresponsable = A588CAConRspChkOut;
           AV19document.gxTpr_Checkouttime = A591CAConTmeChkOut;
           // Any value other than 1, including 0 or a value like 2, maps to not checked out.
           if ( A324CAConChkOut == 1 )
           {
              AV19document.gxTpr_Checkedout = 1;
           }
           else
           {
              AV19document.gxTpr_Checkedout = 0;
           }
           // State rules: "closed" when the state id or the last version is 0. With state id 1,
           // the document is "open.checked_in" when the checkout flag is 0 and "open.checked_out"
           // when it is 1. Any other combination leaves State unassigned. For example, state id 2
           // with last version 3, or state id 1 with checkout flag 2.
           if ( (0==A496CAEstId) || (0==A448CAConLstVer) )
           {
              AV19document.gxTpr_State = "closed";
           }
           else if ( (A496CAEstId==1) && (0==A324CAConChkOut) )
           {
              AV19document.gxTpr_State = "open.checked_in";
           }
           else if ( (A496CAEstId==1) && (A324CAConChkOut==1) )
           {
              AV19document.gxTpr_State = "open.checked_out";
           }
           if ( A592CAConSigned == 1 )
           {
              AV19document.gxTpr_Signed = 1;
           }
           else
           {
              AV19document.gxTpr_Signed = 0;
           }
           /* Using cursor P001U9 */
           pr_default.execute(7, new Object[] {AV19document.gxTpr_Author});
           while ( (pr_default.getStatus(7) != 101) )
           {
              A80WFUsrCod = P001U9_A80WFUsrCod[0];
              A240WFUsrName = P001U9_A240WFUsrName[0];
              AV19document.gxTpr_Authorname = StringUtil.Trim( A240WFUsrName);
              /* Exiting from a For First loop. */
              if (true) break;
           }
           pr_default.close(7);
           // Appends the finished record. A new record object is created on each call, so earlier
           // entries are not overwritten.
           AV20documents.Add(AV19document, 0);
        }

        /// <summary>
        /// Called on every exit path of executePrivate. Connections are closed only for a
        /// standalone instance (IsMain). An instance sharing a caller's context leaves them open.
        /// exitApplication runs in both cases.
        /// </summary>
        public override void cleanup( )
        {
           CloseOpenCursors();
           if ( IsMain )
           {
              context.CloseConnections() ;
           }
           exitApplication();
        }

        /// <summary>
        /// Has no body, and cursors are closed inline after each loop instead.
        /// </summary>
        protected void CloseOpenCursors( )
        {
        }

        /// <summary>
        /// Resets working values and creates the one-element buffers that each cursor fills per
        /// row. Every read in executePrivate and S111 takes element [0]. It must run before
        /// executePrivate, because pr_default and the helper objects are built here.
        /// </summary>
        public override void initialize( )
        {
           AV46WFUsrCod = "";
           AV17dfromcrt = DateTime.MinValue;
           AV21dtocrt = DateTime.MinValue;
           AV18dfromupd = DateTime.MinValue;
           AV22dtoupd = DateTime.MinValue;
           AV26fullTextQuery = "";
           AV40WFInsDocName = "";
           AV11CAConResp = "";
           AV32query = "";
           AV24fromcrt = DateTime.MinValue;
           AV35tocrt = DateTime.MinValue;
           AV25fromupd = DateTime.MinValue;
           AV36toupd = DateTime.MinValue;
           AV14CASearchConParms = new SdtCASearchConParmsSDT(context);
           // The content id set starts empty on every run. Without full-text search or attributes,
           // the dynamic cursors get an empty set.
           AV10CAConIds = new GeneXus.Utils.GxSimpleCollection<long>();
           AV48attribute = new SdtWFSDTAttributes_WFSDTAttribute(context);
           AV51CAConIds_aux = new GeneXus.Utils.GxSimpleCollection<long>();
           AV52CACmtVal = "";
           lV52CACmtVal = "";
           scmdbuf = "";
           A593CACmtVal = "";
           A4CAMtId = "";
           P001U2_A338CAConLng = new string[] {""} ;
           P001U2_A330CAConVers = new int[1] ;
           P001U2_A328CAConId = new long[1] ;
           P001U2_A593CACmtVal = new string[] {""} ;
           P001U2_A4CAMtId = new string[] {""} ;
           P001U2_A448CAConLstVer = new short[1] ;
           P001U2_n448CAConLstVer = new bool[] {false} ;
           P001U2_A6CAMtAppId = new long[1] ;
           A338CAConLng = "";
           P001U3_A81WFItemId = new long[1] ;
           P001U3_A243WFPrcId = new int[1] ;
           P001U3_A241WFTaskCod = new short[1] ;
           P001U4_A242WFInsPrcId = new long[1] ;
           P001U4_A243WFPrcId = new int[1] ;
           lV40WFInsDocName = "";
           lV11CAConResp = "";
           lV32query = "";
           A589CAConFchCre = DateTime.MinValue;
           A590CAConFchLstMod = DateTime.MinValue;
           A585WFInsDocName = "";
           A587CAConResp = "";
           P001U5_A337WFInsDocLng = new string[] {""} ;
           P001U5_A7CATypAppId = new long[1] ;
           P001U5_A327WFInsDocId = new long[1] ;
           P001U5_A587CAConResp = new string[] {""} ;
           P001U5_n587CAConResp = new bool[] {false} ;
           P001U5_A585WFInsDocName = new string[] {""} ;
           P001U5_A325CAConDel = new short[1] ;
           P001U5_n325CAConDel = new bool[] {false} ;
           P001U5_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
           P001U5_n590CAConFchLstMod = new bool[] {false} ;
           P001U5_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
           P001U5_n589CAConFchCre = new bool[] {false} ;
           P001U5_A421CACtypId = new long[1] ;
           P001U5_n421CACtypId = new bool[] {false} ;
           P001U5_A427CACtypAppId = new long[1] ;
           P001U5_n427CACtypAppId = new bool[] {false} ;
           P001U5_A81WFItemId = new long[1] ;
           P001U5_A448CAConLstVer = new short[1] ;
           P001U5_n448CAConLstVer = new bool[] {false} ;
           P001U5_A592CAConSigned = new short[1] ;
           P001U5_n592CAConSigned = new bool[] {false} ;
           P001U5_A496CAEstId = new long[1] ;
           P001U5_n496CAEstId = new bool[] {false} ;
           P001U5_A594CATypId = new int[1] ;
           P001U5_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
           P001U5_n591CAConTmeChkOut = new bool[] {false} ;
           P001U5_A588CAConRspChkOut = new string[] {""} ;
           P001U5_n588CAConRspChkOut = new bool[] {false} ;
           P001U5_A324CAConChkOut = new short[1] ;
           P001U5_n324CAConChkOut = new bool[] {false} ;
           P001U5_A595CATypIcon = new string[] {""} ;
           P001U5_n595CATypIcon = new bool[] {false} ;
           P001U5_A425CACtypDsc = new string[] {""} ;
           P001U5_A329WFInsDocVer = new int[1] ;
           A337WFInsDocLng = "";
           A591CAConTmeChkOut = DateTime.MinValue;
           A588CAConRspChkOut = "";
           A595CATypIcon = "";
           A425CACtypDsc = "";
           P001U6_A337WFInsDocLng = new string[] {""} ;
           P001U6_A7CATypAppId = new long[1] ;
           P001U6_A327WFInsDocId = new long[1] ;
           P001U6_A587CAConResp = new string[] {""} ;
           P001U6_n587CAConResp = new bool[] {false} ;
           P001U6_A585WFInsDocName = new string[] {""} ;
           P001U6_A448CAConLstVer = new short[1] ;
           P001U6_n448CAConLstVer = new bool[] {false} ;
           P001U6_A325CAConDel = new short[1] ;
           P001U6_n325CAConDel = new bool[] {false} ;
           P001U6_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
           P001U6_n590CAConFchLstMod = new bool[] {false} ;
           P001U6_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
           P001U6_n589CAConFchCre = new bool[] {false} ;
           P001U6_A421CACtypId = new long[1] ;
           P001U6_n421CACtypId = new bool[] {false} ;
           P001U6_A427CACtypAppId = new long[1] ;
           P001U6_n427CACtypAppId = new bool[] {false} ;
           P001U6_A242WFInsPrcId = new long[1] ;
           P001U6_A592CAConSigned = new short[1] ;
           P001U6_n592CAConSigned = new bool[] {false} ;
           P001U6_A496CAEstId = new long[1] ;
           P001U6_n496CAEstId = new bool[] {false} ;
           P001U6_A594CATypId = new int[1] ;
           P001U6_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
           P001U6_n591CAConTmeChkOut = new bool[] {false} ;
           P001U6_A588CAConRspChkOut = new string[] {""} ;
           P001U6_n588CAConRspChkOut = new bool[] {false} ;
           P001U6_A324CAConChkOut = new short[1] ;
           P001U6_n324CAConChkOut = new bool[] {false} ;
           P001U6_A595CATypIcon = new string[] {""} ;
           P001U6_n595CATypIcon = new bool[] {false} ;
           P001U6_A425CACtypDsc = new string[] {""} ;
           P001U6_A329WFInsDocVer = new int[1] ;
           P001U7_AV15count = new long[1] ;
           P001U8_A7CATypAppId = new long[1] ;
           P001U8_A587CAConResp = new string[] {""} ;
           P001U8_n587CAConResp = new bool[] {false} ;
           P001U8_A585WFInsDocName = new string[] {""} ;
           P001U8_A327WFInsDocId = new long[1] ;
           P001U8_A448CAConLstVer = new short[1] ;
           P001U8_n448CAConLstVer = new bool[] {false} ;
           P001U8_A325CAConDel = new short[1] ;
           P001U8_n325CAConDel = new bool[] {false} ;
           P001U8_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
           P001U8_n590CAConFchLstMod = new bool[] {false} ;
           P001U8_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
           P001U8_n589CAConFchCre = new bool[] {false} ;
           P001U8_A421CACtypId = new long[1] ;
           P001U8_n421CACtypId = new bool[] {false} ;
           P001U8_A427CACtypAppId = new long[1] ;
           P001U8_n427CACtypAppId = new bool[] {false} ;
           P001U8_A592CAConSigned = new short[1] ;
           P001U8_n592CAConSigned = new bool[] {false} ;
           P001U8_A496CAEstId = new long[1] ;
           P001U8_n496CAEstId = new bool[] {false} ;
           P001U8_A594CATypId = new int[1] ;
           P001U8_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
           P001U8_n591CAConTmeChkOut = new bool[] {false} ;
           P001U8_A588CAConRspChkOut = new string[] {""} ;
           P001U8_n588CAConRspChkOut = new bool[] {false} ;
           P001U8_A324CAConChkOut = new short[1] ;
           P001U8_n324CAConChkOut = new bool[] {false} ;
           P001U8_A595CATypIcon = new string[] {""} ;
           P001U8_n595CATypIcon = new bool[] {false} ;
           P001U8_A425CACtypDsc = new string[] {""} ;
           P001U8_A329WFInsDocVer = new int[1] ;
           P001U8_A242WFInsPrcId = new long[1] ;
           P001U8_A337WFInsDocLng = new string[] {""} ;
           AV19document = new SdtWFSDTDocuments_WFSDTDocument(context);
           P001U9_A80WFUsrCod = new string[] {""} ;
           P001U9_A240WFUsrName = new string[] {""} ;
           A80WFUsrCod = "";
           A240WFUsrName = "";
           // Buffer groups are handed to the data store provider by position. Group 0 is the
           // attribute search, 1 the work item lookup, 2 the process instance lookup, 3 to 6 the
           // document queries and the count, and 7 the author name. These positions are the cursor
           // numbers used in execute, readNext and close.
           pr_default = new DataStoreProvider(context, new pwflistdocuments__default(),
              new Object[][] {
                  new Object[] {
               P001U2_A338CAConLng, P001U2_A330CAConVers, P001U2_A328CAConId, P001U2_A593CACmtVal, P001U2_A4CAMtId, P001U2_A448CAConLstVer, P001U2_A6CAMtAppId
               }
               , new Object[] {
               P001U3_A81WFItemId, P001U3_A243WFPrcId, P001U3_A241WFTaskCod
               }
               , new Object[] {
               P001U4_A242WFInsPrcId, P001U4_A243WFPrcId
               }
               , new Object[] {
               P001U5_A337WFInsDocLng, P001U5_A7CATypAppId, P001U5_A327WFInsDocId, P001U5_A587CAConResp, P001U5_n587CAConResp, P001U5_A585WFInsDocName, P001U5_A325CAConDel, P001U5_n325CAConDel, P001U5_A590CAConFchLstMod, P001U5_n590CAConFchLstMod,
               P001U5_A589CAConFchCre, P001U5_n589CAConFchCre, P001U5_A421CACtypId, P001U5_n421CACtypId, P001U5_A427CACtypAppId, P001U5_n427CACtypAppId, P001U5_A81WFItemId, P001U5_A448CAConLstVer, P001U5_n448CAConLstVer, P001U5_A592CAConSigned,
               P001U5_n592CAConSigned, P001U5_A496CAEstId, P001U5_n496CAEstId, P001U5_A594CATypId, P001U5_A591CAConTmeChkOut, P001U5_n591CAConTmeChkOut, P001U5_A588CAConRspChkOut, P001U5_n588CAConRspChkOut, P001U5_A324CAConChkOut, P001U5_n324CAConChkOut,
               P001U5_A595CATypIcon, P001U5_n595CATypIcon, P001U5_A425CACtypDsc, P001U5_A329WFInsDocVer
               }
               , new Object[] {
               P001U6_A337WFInsDocLng, P001U6_A7CATypAppId, P001U6_A327WFInsDocId, P001U6_A587CAConResp, P001U6_n587CAConResp, P001U6_A585WFInsDocName, P001U6_A448CAConLstVer, P001U6_n448CAConLstVer, P001U6_A325CAConDel, P001U6_n325CAConDel,
               P001U6_A590CAConFchLstMod, P001U6_n590CAConFchLstMod, P001U6_A589CAConFchCre, P001U6_n589CAConFchCre, P001U6_A421CACtypId, P001U6_n421CACtypId, P001U6_A427CACtypAppId, P001U6_n427CACtypAppId, P001U6_A242WFInsPrcId, P001U6_A592CAConSigned,
               P001U6_n592CAConSigned, P001U6_A496CAEstId, P001U6_n496CAEstId, P001U6_A594CATypId, P001U6_A591CAConTmeChkOut, P001U6_n591CAConTmeChkOut, P001U6_A588CAConRspChkOut, P001U6_n588CAConRspChkOut, P001U6_A324CAConChkOut, P001U6_n324CAConChkOut,
               P001U6_A595CATypIcon, P001U6_n595CATypIcon, P001U6_A425CACtypDsc, P001U6_A329WFInsDocVer
               }
               , new Object[] {
               P001U7_AV15count
               }
               , new Object[] {
               P001U8_A7CATypAppId, P001U8_A587CAConResp, P001U8_n587CAConResp, P001U8_A585WFInsDocName, P001U8_A327WFInsDocId, P001U8_A448CAConLstVer, P001U8_n448CAConLstVer, P001U8_A325CAConDel, P001U8_n325CAConDel, P001U8_A590CAConFchLstMod,
               P001U8_n590CAConFchLstMod, P001U8_A589CAConFchCre, P001U8_n589CAConFchCre, P001U8_A421CACtypId, P001U8_n421CACtypId, P001U8_A427CACtypAppId, P001U8_n427CACtypAppId, P001U8_A592CAConSigned, P001U8_n592CAConSigned, P001U8_A496CAEstId,
               P001U8_n496CAEstId, P001U8_A594CATypId, P001U8_A591CAConTmeChkOut, P001U8_n591CAConTmeChkOut, P001U8_A588CAConRspChkOut, P001U8_n588CAConRspChkOut, P001U8_A324CAConChkOut, P001U8_n324CAConChkOut, P001U8_A595CATypIcon, P001U8_n595CATypIcon,
               P001U8_A425CACtypDsc, P001U8_A329WFInsDocVer, P001U8_A242WFInsPrcId, P001U8_A337WFInsDocLng
               }
               , new Object[] {
               P001U9_A80WFUsrCod, P001U9_A240WFUsrName
               }
               }
            );
            /* GeneXus formulas. */
            context.Gx_err = 0;
        }

        /// <summary>
        /// Static configuration caches shared by all instances and threads. A null value means not
        /// yet read.
        /// </summary>
        private static string _GXflowDataStore = null;
        private static string _GXflowDBSchema = null;
        private static string _GXFlowDeclareRI = null;
        /// <summary>
        /// Output error code. It is 0 on success, the value from pwfcsh when session resolution
        /// fails, or 800 when the general branch exceeds maxFetch.
        /// </summary>
        private short AV38WFError ;
        private short AV57GXLvl76 ;
        private short A448CAConLstVer ;
        private short A241WFTaskCod ;
        /// <summary>
        /// Task code used in the authorization check. It is 0 unless a work item lookup found a
        /// row.
        /// </summary>
        private short AV45WFTaskCod ;
        private short A325CAConDel ;
        private short A592CAConSigned ;
        private short A324CAConChkOut ;
        /// <summary>
        /// Result of the authorization check for the current row. It is 1 when allowed, and is set
        /// to 1 directly when no user is resolved.
        /// </summary>
        private short AV8Authorized ;
        private int A330CAConVers ;
        private int A243WFPrcId ;
        /// <summary>
        /// Process id used in the authorization check, taken from the work item or the process
        /// instance lookup.
        /// </summary>
        private int AV43WFPrcId ;
        private int AV23filter_gxTpr_Attributes_Count ;
        private int A594CATypId ;
        private int A329WFInsDocVer ;
        /// <summary>
        /// Inclusive 1-based row range for cursor 6, derived from start and limit.
        /// </summary>
        private int GXPagingFrom8 ;
        private int GXPagingTo8 ;
        /// <summary>
        /// Default page size from the fetch settings, used when the filter gives no positive limit.
        /// </summary>
        private long AV53fetch ;
        /// <summary>
        /// Upper bound on the total count accepted by the general branch.
        /// </summary>
        private long AV54maxFetch ;
        private long AV41WFInsPrcId ;
        private long AV39WFInsDocId ;
        private long AV42WFItemId ;
        private long AV37WFDocId ;
        /// <summary>
        /// Zero-based count of rows to skip before the page begins.
        /// </summary>
        private long AV34start ;
        /// <summary>
        /// Maximum number of documents returned in one call.
        /// </summary>
        private long AV29limit ;
        /// <summary>
        /// Loop position in the attribute pass. Afterwards it is the running count of authorized
        /// rows in the work-item and process-instance branches.
        /// </summary>
        private long AV27i ;
        private long A328CAConId ;
        private long A6CAMtAppId ;
        /// <summary>
        /// Returned total: authorized matches in the first two branches, or the database count in
        /// the general branch.
        /// </summary>
        private long AV15count ;
        private long A81WFItemId ;
        private long A242WFInsPrcId ;
        private long A327WFInsDocId ;
        private long A427CACtypAppId ;
        private long A421CACtypId ;
        private long A7CATypAppId ;
        private long A496CAEstId ;
        /// <summary>
        /// Single value read from cursor 5 and added to AV15count.
        /// </summary>
        private long cV15count ;
        private string AV26fullTextQuery ;
        private string AV40WFInsDocName ;
        private string AV11CAConResp ;
        private string AV32query ;
        private string AV52CACmtVal ;
        /// <summary>
        /// Padded form of the attribute value pattern that is actually passed to cursor 0.
        /// </summary>
        private string lV52CACmtVal ;
        private string AV14CASearchConParms_gxTpr_Query ;
        private string AV48attribute_gxTpr_Name ;
        private string scmdbuf ;
        private string A593CACmtVal ;
        private string A4CAMtId ;
        private string A338CAConLng ;
        private string AV23filter_gxTpr_Query ;
        /// <summary>
        /// Padded name, author and query patterns passed to cursors 3 to 6. Their AV counterparts
        /// keep the unpadded form for dynParam.
        /// </summary>
        private string lV40WFInsDocName ;
        private string lV11CAConResp ;
        private string lV32query ;
        private string A585WFInsDocName ;
        private string A587CAConResp ;
        private string A337WFInsDocLng ;
        private string A588CAConRspChkOut ;
        private string A595CATypIcon ;
        private string A425CACtypDsc ;
        /// <summary>
        /// Resolved user code. When it is empty, per-row authorization is skipped.
        /// </summary>
        private string AV46WFUsrCod ;
        private string A80WFUsrCod ;
        private string A240WFUsrName ;
        /// <summary>
        /// Normalized date bounds. Lower bounds are at midnight, upper bounds at midnight after the
        /// end day, and MinValue means unset.
        /// </summary>
        private DateTime AV24fromcrt ;
        private DateTime AV35tocrt ;
        private DateTime AV25fromupd ;
        private DateTime AV36toupd ;
        private DateTime A589CAConFchCre ;
        private DateTime A590CAConFchLstMod ;
        private DateTime A591CAConTmeChkOut ;
        /// <summary>
        /// Raw date bounds copied from the filter before normalization.
        /// </summary>
        private DateTime AV17dfromcrt ;
        private DateTime AV21dtocrt ;
        private DateTime AV18dfromupd ;
        private DateTime AV22dtoupd ;
        private bool n448CAConLstVer ;
        private bool n587CAConResp ;
        private bool n325CAConDel ;
        private bool n590CAConFchLstMod ;
        private bool n589CAConFchCre ;
        private bool n421CACtypId ;
        private bool n427CACtypAppId ;
        private bool n592CAConSigned ;
        private bool n496CAEstId ;
        private bool n591CAConTmeChkOut ;
        private bool n588CAConRspChkOut ;
        private bool n324CAConChkOut ;
        private bool n595CATypIcon ;
        /// <summary>
        /// Early-return signal read after each S111 call. S111 resets it to false at the start of
        /// every call.
        /// </summary>
        private bool returnInSub ;
        private short GXt_int1 ;
        private string AV47WFUsrSH ;
        private string AV31order ;
        /// <summary>
        /// Content ids from full-text search, narrowed by each filter attribute in turn. They are
        /// passed to every document cursor through dynParam.
        /// </summary>
        private GeneXus.Utils.GxSimpleCollection<long> AV10CAConIds ;
        /// <summary>
        /// Copy of the id set taken before each attribute query, so the previous result can be
        /// passed while AV10CAConIds is rebuilt.
        /// </summary>
        private GeneXus.Utils.GxSimpleCollection<long> AV51CAConIds_aux ;
        private IGxDataStore dsGAM ;
        private IGxDataStore dsDefault ;
        /// <summary>
        /// Provider that runs the cursors by position and writes each row into the buffer groups
        /// given in initialize.
        /// </summary>
        private IDataStoreProvider pr_default ;
        /// <summary>
        /// Row buffers for cursor 0, the attribute value search. Each array holds the current row
        /// in element [0].
        /// </summary>
        private string[] P001U2_A338CAConLng ;
        private int[] P001U2_A330CAConVers ;
        private long[] P001U2_A328CAConId ;
        private string[] P001U2_A593CACmtVal ;
        private string[] P001U2_A4CAMtId ;
        private short[] P001U2_A448CAConLstVer ;
        private bool[] P001U2_n448CAConLstVer ;
        private long[] P001U2_A6CAMtAppId ;
        /// <summary>
        /// Row buffers for cursors 1 and 2, the work item and process instance lookups.
        /// </summary>
        private long[] P001U3_A81WFItemId ;
        private int[] P001U3_A243WFPrcId ;
        private short[] P001U3_A241WFTaskCod ;
        private long[] P001U4_A242WFInsPrcId ;
        private int[] P001U4_A243WFPrcId ;
        /// <summary>
        /// Row buffers for cursor 3, the work-item document listing.
        /// </summary>
        private string[] P001U5_A337WFInsDocLng ;
        private long[] P001U5_A7CATypAppId ;
        private long[] P001U5_A327WFInsDocId ;
        private string[] P001U5_A587CAConResp ;
        private bool[] P001U5_n587CAConResp ;
        private string[] P001U5_A585WFInsDocName ;
        private short[] P001U5_A325CAConDel ;
        private bool[] P001U5_n325CAConDel ;
        private DateTime[] P001U5_A590CAConFchLstMod ;
        private bool[] P001U5_n590CAConFchLstMod ;
        private DateTime[] P001U5_A589CAConFchCre ;
        private bool[] P001U5_n589CAConFchCre ;
        private long[] P001U5_A421CACtypId ;
        private bool[] P001U5_n421CACtypId ;
        private long[] P001U5_A427CACtypAppId ;
        private bool[] P001U5_n427CACtypAppId ;
        private long[] P001U5_A81WFItemId ;
        private short[] P001U5_A448CAConLstVer ;
        private bool[] P001U5_n448CAConLstVer ;
        private short[] P001U5_A592CAConSigned ;
        private bool[] P001U5_n592CAConSigned ;
        private long[] P001U5_A496CAEstId ;
        private bool[] P001U5_n496CAEstId ;
        private int[] P001U5_A594CATypId ;
        private DateTime[] P001U5_A591CAConTmeChkOut ;
        private bool[] P001U5_n591CAConTmeChkOut ;
        private string[] P001U5_A588CAConRspChkOut ;
        private bool[] P001U5_n588CAConRspChkOut ;
        private short[] P001U5_A324CAConChkOut ;
        private bool[] P001U5_n324CAConChkOut ;
        private string[] P001U5_A595CATypIcon ;
        private bool[] P001U5_n595CATypIcon ;
        private string[] P001U5_A425CACtypDsc ;
        private int[] P001U5_A329WFInsDocVer ;
        /// <summary>
        /// Row buffers for cursor 4, the process-instance document listing.
        /// </summary>
        private string[] P001U6_A337WFInsDocLng ;
        private long[] P001U6_A7CATypAppId ;
        private long[] P001U6_A327WFInsDocId ;
        private string[] P001U6_A587CAConResp ;
        private bool[] P001U6_n587CAConResp ;
        private string[] P001U6_A585WFInsDocName ;
        private short[] P001U6_A448CAConLstVer ;
        private bool[] P001U6_n448CAConLstVer ;
        private short[] P001U6_A325CAConDel ;
        private bool[] P001U6_n325CAConDel ;
        private DateTime[] P001U6_A590CAConFchLstMod ;
        private bool[] P001U6_n590CAConFchLstMod ;
        private DateTime[] P001U6_A589CAConFchCre ;
        private bool[] P001U6_n589CAConFchCre ;
        private long[] P001U6_A421CACtypId ;
        private bool[] P001U6_n421CACtypId ;
        private long[] P001U6_A427CACtypAppId ;
        private bool[] P001U6_n427CACtypAppId ;
        private long[] P001U6_A242WFInsPrcId ;
        private short[] P001U6_A592CAConSigned ;
        private bool[] P001U6_n592CAConSigned ;
        private long[] P001U6_A496CAEstId ;
        private bool[] P001U6_n496CAEstId ;
        private int[] P001U6_A594CATypId ;
        private DateTime[] P001U6_A591CAConTmeChkOut ;
        private bool[] P001U6_n591CAConTmeChkOut ;
        private string[] P001U6_A588CAConRspChkOut ;
        private bool[] P001U6_n588CAConRspChkOut ;
        private short[] P001U6_A324CAConChkOut ;
        private bool[] P001U6_n324CAConChkOut ;
        private string[] P001U6_A595CATypIcon ;
        private bool[] P001U6_n595CATypIcon ;
        private string[] P001U6_A425CACtypDsc ;
        private int[] P001U6_A329WFInsDocVer ;
        /// <summary>
        /// Single-value buffer for cursor 5, the row count in the general branch.
        /// </summary>
        private long[] P001U7_AV15count ;
        /// <summary>
        /// Row buffers for cursor 6, the paged general document listing.
        /// </summary>
        private long[] P001U8_A7CATypAppId ;
        private string[] P001U8_A587CAConResp ;
        private bool[] P001U8_n587CAConResp ;
        private string[] P001U8_A585WFInsDocName ;
        private long[] P001U8_A327WFInsDocId ;
        private short[] P001U8_A448CAConLstVer ;
        private bool[] P001U8_n448CAConLstVer ;
        private short[] P001U8_A325CAConDel ;
        private bool[] P001U8_n325CAConDel ;
        private DateTime[] P001U8_A590CAConFchLstMod ;
        private bool[] P001U8_n590CAConFchLstMod ;
        private DateTime[] P001U8_A589CAConFchCre ;
        private bool[] P001U8_n589CAConFchCre ;
        private long[] P001U8_A421CACtypId ;
        private bool[] P001U8_n421CACtypId ;
        private long[] P001U8_A427CACtypAppId ;
        private bool[] P001U8_n427CACtypAppId ;
        private short[] P001U8_A592CAConSigned ;
        private bool[] P001U8_n592CAConSigned ;
        private long[] P001U8_A496CAEstId ;
        private bool[] P001U8_n496CAEstId ;
        private int[] P001U8_A594CATypId ;
        private DateTime[] P001U8_A591CAConTmeChkOut ;
        private bool[] P001U8_n591CAConTmeChkOut ;
        private string[] P001U8_A588CAConRspChkOut ;
        private bool[] P001U8_n588CAConRspChkOut ;
        private short[] P001U8_A324CAConChkOut ;
        private bool[] P001U8_n324CAConChkOut ;
        private string[] P001U8_A595CATypIcon ;
        private bool[] P001U8_n595CATypIcon ;
        private string[] P001U8_A425CACtypDsc ;
        private int[] P001U8_A329WFInsDocVer ;
        private long[] P001U8_A242WFInsPrcId ;
        private string[] P001U8_A337WFInsDocLng ;
        /// <summary>
        /// Row buffers for cursor 7, the author name lookup made inside S111.
        /// </summary>
        private string[] P001U9_A80WFUsrCod ;
        private string[] P001U9_A240WFUsrName ;
        private GeneXus.Utils.GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP3_documents ;
        private long aP4_count ;
        private short aP5_WFError ;
        /// <summary>
        /// Output list built by S111. It is created empty by execute or executeSubmit and appended
        /// to once per accepted row.
        /// </summary>
        private GeneXus.Utils.GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> AV20documents ;
        private SdtWFSDTAttributes_WFSDTAttribute AV48attribute ;
        private SdtCASearchConParmsSDT AV14CASearchConParms ;
        /// <summary>
        /// Record being built by S111. A new object is assigned on each call before it is appended.
        /// </summary>
        private SdtWFSDTDocuments_WFSDTDocument AV19document ;
        /// <summary>
        /// Caller's filter, read at the start of executePrivate and again when the dynamic cursors
        /// are shaped.
        /// </summary>
        private SdtWFSDTFilter AV23filter ;
    }

}
