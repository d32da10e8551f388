/*
 * Saves the answers of a dynamic form instance to the database by walking a SdtDynProperty tree.
 * Each item whose dyn id maps to a nonzero element id or version gets a form-instance value row.
 * Grid groups instead get one sub-element row per non-description cell, with rows and sub-ids
 * numbered as the walk goes. Upload items look up a stored file by key, copy its name and content
 * into the row, and collect the key; after the walk each collected key goes to a final cursor.
 * Other groups and plain items recurse through new instances that share the context, and every
 * cursor runs through pr_default, which initialize must build before executePrivate runs.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GXflow.Programs { 
	/// <summary>
	/// Procedure object that holds one save request in its fields. Each public entry point copies
	/// the four inputs into fields, then calls initialize, then calls executePrivate.
	/// </summary>
	public class dynformsaveformelementinstance : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads its data stores. It marks
		/// itself IsMain so that cleanup also closes the connections it opened, and it sets the
		/// gxflow_default theme on that new context.
		/// </summary>
		public dynformsaveformelementinstance( )
		{
			context = new GeneXus.Application.GxContext();
			// The data stores must be loaded into the new context before the GetDataStore calls
			// below can look up "GAM" and the GXflow store.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);

			dsGAM = context.GetDataStore("GAM");

			// The store name comes from the GXflowDataStore property, so the "GXflowDataStore"
			// configuration key picks which store the SmartCacheProvider notifications go to;
			// without that key the store is "Default".
			dsDefault = context.GetDataStore(this.GXflowDataStore);



			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor, used by the recursive calls in executePrivate: it shares the
		/// caller's context and leaves IsMain false, so its cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public dynformsaveformelementinstance( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");

			dsDefault = context.GetDataStore(this.GXflowDataStore);

		}

		/// <summary>
		/// Reads the "GXflowDataStore" setting on first use and caches it in a static field, so
		/// every instance in the process shares the first value read. A missing key yields
		/// "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Reads the "GXflowDBSchema" setting once into a static cache. A missing key yields an
		/// empty string, which GXflowDBSchemaPrefix treats as "no schema".
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Reads the "GXflowDeclareRI" setting once into a static cache, falling back to an empty
		/// string when the key is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Builds a schema qualifier from GXflowDBSchema: a schema "wf" gives "wf.", while an empty
		/// schema gives an empty prefix rather than a lone dot.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public void release()
		{
		}

		/// <summary>
		/// Synchronous entry point: stores the form instance id, the workflow flag, the workflow
		/// context and the property tree to save, then runs the whole save on the calling thread.
		/// </summary>
		public void execute( long aP0_FormuInstanId ,
							 bool aP1_CalledFromWF ,
							 SdtWorkflowContext aP2_WorkflowContext ,
							 SdtDynProperty aP3_dynProperty )
		{
			this.AV12FormuInstanId = aP0_FormuInstanId;
			this.AV28CalledFromWF = aP1_CalledFromWF;
			this.AV27WorkflowContext = aP2_WorkflowContext;
			this.AV8dynProperty = aP3_dynProperty;
			// initialize must run before executePrivate because it creates pr_default, the cursor
			// buffers and the uploads collection that executePrivate uses.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous entry point: builds a separate instance with its own context (the
		/// standalone constructor, so IsMain is true), copies the inputs into it and queues its
		/// save on the thread pool. The method returns before any row is written.
		/// </summary>
		public void executeSubmit( long aP0_FormuInstanId ,
								   bool aP1_CalledFromWF ,
								   SdtWorkflowContext aP2_WorkflowContext ,
								   SdtDynProperty aP3_dynProperty )
		{
			dynformsaveformelementinstance objdynformsaveformelementinstance;
			objdynformsaveformelementinstance = new dynformsaveformelementinstance();
			objdynformsaveformelementinstance.AV12FormuInstanId = aP0_FormuInstanId;
			objdynformsaveformelementinstance.AV28CalledFromWF = aP1_CalledFromWF;
			objdynformsaveformelementinstance.AV27WorkflowContext = aP2_WorkflowContext;
			objdynformsaveformelementinstance.AV8dynProperty = aP3_dynProperty;
			// Copies the submit settings from the caller's context onto the new instance's own
			// context before initialize builds the data store provider on it.
			objdynformsaveformelementinstance.context.SetSubmitInitialConfig(context);
			objdynformsaveformelementinstance.initialize();
			// PropagateCulture wraps the callback so the worker thread runs the save with the
			// caller's culture; the instance itself travels as the state object.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformsaveformelementinstance);
		}

		/// <summary>
		/// Thread-pool callback for executeSubmit: it casts the state back to the queued instance
		/// and runs its save.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dynformsaveformelementinstance)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Any exception from the background save is written to the event log before it is
				// thrown again.
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		/// <summary>
		/// Walks the top-level items of AV8dynProperty and saves each one as a form-instance row, a
		/// grid's sub-element rows, or a recursive save. It then passes every collected upload key
		/// to cursor 20 and calls cleanup. Collections are 1-based, so every counter starts at 1
		/// and runs while it is at most Count.
		/// </summary>
		void executePrivate()
		{
			AV38GXV1 = 1;
			while ( AV38GXV1 <= AV8dynProperty.gxTpr_Composition.Count )
			{
				AV9dynPropertyItem = ((SdtDynProperty)AV8dynProperty.gxTpr_Composition.Item(AV38GXV1));
				// Maps the item's dyn id to an element id and version. If both come back 0, the
				// item is skipped entirely: no row is written and there is no recursion.
				new dynformgetelementidfromdynid(context ).execute(  AV9dynPropertyItem.gxTpr_Id, out  AV10ElementoId, out  AV11ElementoVer) ;
				if ( ( AV10ElementoId != 0 ) || ( 0 != AV11ElementoVer ) )
				{
					if ( StringUtil.StrCmp(AV9dynPropertyItem.gxTpr_Type, "group") == 0 )
					{
						// A group counts as a grid when either its editor or its viewer UI type is
						// "grid"; any other group is saved by recursion.
						if ( StringUtil.StrCmp(AV9dynPropertyItem.gxTpr_Uitypeeditor, "grid") == 0 || StringUtil.StrCmp(AV9dynPropertyItem.gxTpr_Uitypeviewer, "grid") == 0 )
						{
							// The grid's own form-instance row is written with an empty value
							// through cursor 0; the actual cell data goes into sub-element rows
							// below.
							A126DFFormInstId = AV12FormuInstanId;
							A32DFElemId = AV10ElementoId;
							A56DFElemVer = AV11ElementoVer;
							A125DFElemFormInstVal = "";
							n125DFElemFormInstVal = false;
							/* Using cursor P00JH2 */
							pr_default.execute(0, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer, n125DFElemFormInstVal, A125DFElemFormInstVal});
							pr_default.close(0);
							// The DFElemFormInst table is flagged as changed in the smart cache
							// after the write, whatever status the write reports.
							dsDefault.SmartCacheProvider.SetUpdated("DFElemFormInst") ;
							// Status 1 after this write is recorded as the "GXM_noupdate" message
							// with Gx_err 1; the grid rows are still processed afterwards.
							if ( (pr_default.getStatus(0) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							// The row number restarts at 1 for each grid, and so does the sub-id,
							// which is not reset per row. For example, with two rows of three
							// cells where one cell per row has "description" in its id, row 1 uses
							// sub-ids 1 and 2 and row 2 uses sub-ids 3 and 4.
							AV15filaId = 1;
							AV20FormuInstanSubId = 1;
							AV39GXV2 = 1;
							while ( AV39GXV2 <= AV9dynPropertyItem.gxTpr_Values.Count )
							{
								AV13FilaDynProperty = ((SdtDynProperty)AV9dynPropertyItem.gxTpr_Values.Item(AV39GXV2));
								AV40GXV3 = 1;
								while ( AV40GXV3 <= AV13FilaDynProperty.gxTpr_Values.Count )
								{
									AV14CeldaDynProperty = ((SdtDynProperty)AV13FilaDynProperty.gxTpr_Values.Item(AV40GXV3));
									AV19DynId = AV14CeldaDynProperty.gxTpr_Id;
									// StringSearch returns a 1-based position, so any cell id that
									// contains "description" anywhere is skipped. Such a cell
									// writes nothing and does not consume a sub-id.
									if ( ! ( StringUtil.StringSearch( AV19DynId, "description", 1) > 0 ) )
									{
										// The cell's dyn id is mapped to its own element id and
										// version. These identify the sub-element definition
										// inside the grid's element.
										new dynformgetelementidfromdynid(context ).execute(  AV14CeldaDynProperty.gxTpr_Id, out  AV16SubElementoElementoId, out  AV17SubElementoElementoVer) ;
										/* Using cursor P00JH3 */
										pr_default.execute(1, new Object[] {AV10ElementoId, AV11ElementoVer, AV16SubElementoElementoId, AV17SubElementoElementoVer});
										// Reads only the first sub-element row that matches the
										// grid element, its version and the cell's element id and
										// version. The loop ends when the cursor returns status
										// 101 or after that first row. It keeps the sub-element id
										// and that element's type for choosing how the cell is
										// stored.
										while ( (pr_default.getStatus(1) != 101) )
										{
											A129DFSubElemElemVer = P00JH3_A129DFSubElemElemVer[0];
											A127DFSubElemElemId = P00JH3_A127DFSubElemElemId[0];
											A56DFElemVer = P00JH3_A56DFElemVer[0];
											A32DFElemId = P00JH3_A32DFElemId[0];
											A130DFSubElemId = P00JH3_A130DFSubElemId[0];
											A193DFSubElemElemType = P00JH3_A193DFSubElemElemType[0];
											n193DFSubElemElemType = P00JH3_n193DFSubElemElemType[0];
											A193DFSubElemElemType = P00JH3_A193DFSubElemElemType[0];
											n193DFSubElemElemType = P00JH3_n193DFSubElemElemType[0];
											AV18SubElementoId = A130DFSubElemId;
											AV24CeldaDynPropertyType = A193DFSubElemElemType;
											/* Exiting from a For First loop. */
											if (true) break;
											}
											pr_default.close(1);
										// Upload cells store a file rather than text; every other
										// type stores the cell's value directly through cursor 9.
										if ( StringUtil.StrCmp(AV24CeldaDynPropertyType, "upload") == 0 )
										{
											// AV42GXLvl33 stays 0 unless cursor 2 finds a stored
											// upload for the cell's value. When it stays 0, the
											// value is taken over from an inherited grid further
											// down.
											AV42GXLvl33 = 0;
											/* Using cursor P00JH4 */
											pr_default.execute(2, new Object[] {AV14CeldaDynProperty.gxTpr_Value});
											while ( (pr_default.getStatus(2) != 101) )
											{
												A211DFUplFileName = P00JH4_A211DFUplFileName[0];
												A212DFUplKey = P00JH4_A212DFUplKey[0];
												A209DFUplFile = P00JH4_A209DFUplFile[0];
												AV42GXLvl33 = 1;
												A126DFFormInstId = AV12FormuInstanId;
												A32DFElemId = AV10ElementoId;
												A56DFElemVer = AV11ElementoVer;
												A122DFElemFormInstSubElemId = AV20FormuInstanSubId;
												A123DFElemFormInstSubElemRow = AV15filaId;
												A130DFSubElemId = AV18SubElementoId;
												A124DFElemFormInstSubElemVal = A211DFUplFileName;
												n124DFElemFormInstSubElemVal = false;
												A119DFElemFormInstSubElemBlob = A209DFUplFile;
												n119DFElemFormInstSubElemBlob = false;
												// File name and type are derived from the blob value
												// by GeneXus FileUtil, so the stored name can differ
												// from the upload's original file name kept in
												// A211DFUplFileName.
												A121DFElemFormInstSubElemFileName = GeneXus.Utils.FileUtil.GetFileName( A119DFElemFormInstSubElemBlob);
												n121DFElemFormInstSubElemFileName = false;
												A120DFElemFormInstSubElemFileType = GeneXus.Utils.FileUtil.GetFileType( A119DFElemFormInstSubElemBlob);
												n120DFElemFormInstSubElemFileType = false;
												/* Using cursor P00JH5 */
												pr_default.execute(3, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer, A122DFElemFormInstSubElemId, A130DFSubElemId, A123DFElemFormInstSubElemRow, n124DFElemFormInstSubElemVal, A124DFElemFormInstSubElemVal, n119DFElemFormInstSubElemBlob, A119DFElemFormInstSubElemBlob, n121DFElemFormInstSubElemFileName, A121DFElemFormInstSubElemFileName, n120DFElemFormInstSubElemFileType, A120DFElemFormInstSubElemFileType});
												pr_default.close(3);
												dsDefault.SmartCacheProvider.SetUpdated("DFElemFormInstSubElem") ;
												// Status 1 from cursor 3 triggers a second pass:
												// cursor 4 reads the existing row for these keys,
												// and if its row number and sub-element id match the
												// current cell, cursor 5 overwrites its value, blob,
												// type and file name.
												if ( (pr_default.getStatus(3) == 1) )
												{
													context.Gx_err = 1;
													Gx_emsg = context.GetMessage( "GXM_noupdate", "");
													/* Using cursor P00JH6 */
													pr_default.execute(4, new Object[] {AV12FormuInstanId, AV10ElementoId, AV11ElementoVer, AV20FormuInstanSubId, AV12FormuInstanId, AV10ElementoId, AV11ElementoVer, AV20FormuInstanSubId, AV15filaId, AV18SubElementoId});
													while ( (pr_default.getStatus(4) != 101) )
													{
														A130DFSubElemId = P00JH6_A130DFSubElemId[0];
														A123DFElemFormInstSubElemRow = P00JH6_A123DFElemFormInstSubElemRow[0];
														A122DFElemFormInstSubElemId = P00JH6_A122DFElemFormInstSubElemId[0];
														A56DFElemVer = P00JH6_A56DFElemVer[0];
														A32DFElemId = P00JH6_A32DFElemId[0];
														A126DFFormInstId = P00JH6_A126DFFormInstId[0];
														A121DFElemFormInstSubElemFileName = P00JH6_A121DFElemFormInstSubElemFileName[0];
														n121DFElemFormInstSubElemFileName = P00JH6_n121DFElemFormInstSubElemFileName[0];
														A120DFElemFormInstSubElemFileType = P00JH6_A120DFElemFormInstSubElemFileType[0];
														n120DFElemFormInstSubElemFileType = P00JH6_n120DFElemFormInstSubElemFileType[0];
														A124DFElemFormInstSubElemVal = P00JH6_A124DFElemFormInstSubElemVal[0];
														n124DFElemFormInstSubElemVal = P00JH6_n124DFElemFormInstSubElemVal[0];
														A119DFElemFormInstSubElemBlob = P00JH6_A119DFElemFormInstSubElemBlob[0];
														n119DFElemFormInstSubElemBlob = P00JH6_n119DFElemFormInstSubElemBlob[0];
														// Both the row number and the sub-element id must
														// match; otherwise the row that was read is left
														// unchanged and nothing is written.
														if ( A123DFElemFormInstSubElemRow == AV15filaId )
														{
															if ( A130DFSubElemId == AV18SubElementoId )
															{
																A124DFElemFormInstSubElemVal = A211DFUplFileName;
																n124DFElemFormInstSubElemVal = false;
																A119DFElemFormInstSubElemBlob = A209DFUplFile;
																n119DFElemFormInstSubElemBlob = false;
																A120DFElemFormInstSubElemFileType = GeneXus.Utils.FileUtil.GetFileType( A119DFElemFormInstSubElemBlob);
																n120DFElemFormInstSubElemFileType = false;
																A121DFElemFormInstSubElemFileName = GeneXus.Utils.FileUtil.GetFileName( A119DFElemFormInstSubElemBlob);
																n121DFElemFormInstSubElemFileName = false;
																/* Using cursor P00JH7 */
																pr_default.execute(5, new Object[] {n124DFElemFormInstSubElemVal, A124DFElemFormInstSubElemVal, n119DFElemFormInstSubElemBlob, A119DFElemFormInstSubElemBlob, n120DFElemFormInstSubElemFileType, A120DFElemFormInstSubElemFileType, n121DFElemFormInstSubElemFileName, A121DFElemFormInstSubElemFileName, A126DFFormInstId, A32DFElemId, A56DFElemVer, A122DFElemFormInstSubElemId});
																pr_default.close(5);
																dsDefault.SmartCacheProvider.SetUpdated("DFElemFormInstSubElem") ;
															}
														}
														/* Exiting from a For First loop. */
														if (true) break;
														}
														pr_default.close(4);
												}
												else
												{
													context.Gx_err = 0;
													Gx_emsg = "";
												}
												// The key is collected only when an upload row was
												// found. Every collected key is passed to cursor 20
												// after all items are saved, and a key that appears
												// twice is processed twice.
												AV25uploads.Add(AV14CeldaDynProperty.gxTpr_Value, 0);
												/* Exiting from a For First loop. */
												if (true) break;
												}
												pr_default.close(2);
											// With no stored upload for the cell,
											// dynformgetinheritgrid may replace the form instance
											// id in AV29TmpFormuInstanId. The cell is filled only
											// when that id is nonzero and differs from the one
											// being saved.
											if ( AV42GXLvl33 == 0 )
											{
												AV29TmpFormuInstanId = AV12FormuInstanId;
												new dynformgetinheritgrid(context ).execute( ref  AV29TmpFormuInstanId,  AV28CalledFromWF,  AV27WorkflowContext,  AV10ElementoId,  AV11ElementoVer) ;
												if ( ( AV29TmpFormuInstanId != 0 ) && ( AV29TmpFormuInstanId != AV12FormuInstanId ) )
												{
													/* Execute user subroutine: 'GET_DFUPLFILENAME' */
													S111 ();
													if ( returnInSub )
													{
														cleanup();
														return;
													}
													A126DFFormInstId = AV12FormuInstanId;
													A32DFElemId = AV10ElementoId;
													A56DFElemVer = AV11ElementoVer;
													A122DFElemFormInstSubElemId = AV20FormuInstanSubId;
													A123DFElemFormInstSubElemRow = AV15filaId;
													A130DFSubElemId = AV18SubElementoId;
													A124DFElemFormInstSubElemVal = AV30DFUplFileName;
													n124DFElemFormInstSubElemVal = false;
													A119DFElemFormInstSubElemBlob = AV31DFUplFile;
													n119DFElemFormInstSubElemBlob = false;
													A121DFElemFormInstSubElemFileName = GeneXus.Utils.FileUtil.GetFileName( A119DFElemFormInstSubElemBlob);
													n121DFElemFormInstSubElemFileName = false;
													A120DFElemFormInstSubElemFileType = GeneXus.Utils.FileUtil.GetFileType( A119DFElemFormInstSubElemBlob);
													n120DFElemFormInstSubElemFileType = false;
													/* Using cursor P00JH8 */
													pr_default.execute(6, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer, A122DFElemFormInstSubElemId, A130DFSubElemId, A123DFElemFormInstSubElemRow, n124DFElemFormInstSubElemVal, A124DFElemFormInstSubElemVal, n119DFElemFormInstSubElemBlob, A119DFElemFormInstSubElemBlob, n121DFElemFormInstSubElemFileName, A121DFElemFormInstSubElemFileName, n120DFElemFormInstSubElemFileType, A120DFElemFormInstSubElemFileType});
													pr_default.close(6);
													dsDefault.SmartCacheProvider.SetUpdated("DFElemFormInstSubElem") ;
													// This follows the same fallback as the upload write
													// above: on status 1, cursor 7 reads the existing
													// row and cursor 8 rewrites it with the values from
													// S111 when the row and sub-element match.
													if ( (pr_default.getStatus(6) == 1) )
													{
														context.Gx_err = 1;
														Gx_emsg = context.GetMessage( "GXM_noupdate", "");
														/* Using cursor P00JH9 */
														pr_default.execute(7, new Object[] {AV12FormuInstanId, AV10ElementoId, AV11ElementoVer, AV20FormuInstanSubId, AV12FormuInstanId, AV10ElementoId, AV11ElementoVer, AV20FormuInstanSubId, AV15filaId, AV18SubElementoId});
														while ( (pr_default.getStatus(7) != 101) )
														{
															A130DFSubElemId = P00JH9_A130DFSubElemId[0];
															A123DFElemFormInstSubElemRow = P00JH9_A123DFElemFormInstSubElemRow[0];
															A122DFElemFormInstSubElemId = P00JH9_A122DFElemFormInstSubElemId[0];
															A56DFElemVer = P00JH9_A56DFElemVer[0];
															A32DFElemId = P00JH9_A32DFElemId[0];
															A126DFFormInstId = P00JH9_A126DFFormInstId[0];
															A121DFElemFormInstSubElemFileName = P00JH9_A121DFElemFormInstSubElemFileName[0];
															n121DFElemFormInstSubElemFileName = P00JH9_n121DFElemFormInstSubElemFileName[0];
															A120DFElemFormInstSubElemFileType = P00JH9_A120DFElemFormInstSubElemFileType[0];
															n120DFElemFormInstSubElemFileType = P00JH9_n120DFElemFormInstSubElemFileType[0];
															A124DFElemFormInstSubElemVal = P00JH9_A124DFElemFormInstSubElemVal[0];
															n124DFElemFormInstSubElemVal = P00JH9_n124DFElemFormInstSubElemVal[0];
															A119DFElemFormInstSubElemBlob = P00JH9_A119DFElemFormInstSubElemBlob[0];
															n119DFElemFormInstSubElemBlob = P00JH9_n119DFElemFormInstSubElemBlob[0];
															if ( A123DFElemFormInstSubElemRow == AV15filaId )
															{
																if ( A130DFSubElemId == AV18SubElementoId )
																{
																	A124DFElemFormInstSubElemVal = AV30DFUplFileName;
																	n124DFElemFormInstSubElemVal = false;
																	A119DFElemFormInstSubElemBlob = AV31DFUplFile;
																	n119DFElemFormInstSubElemBlob = false;
																	A120DFElemFormInstSubElemFileType = GeneXus.Utils.FileUtil.GetFileType( A119DFElemFormInstSubElemBlob);
																	n120DFElemFormInstSubElemFileType = false;
																	A121DFElemFormInstSubElemFileName = GeneXus.Utils.FileUtil.GetFileName( A119DFElemFormInstSubElemBlob);
																	n121DFElemFormInstSubElemFileName = false;
																	/* Using cursor P00JH11 */
																	pr_default.execute(8, new Object[] {n124DFElemFormInstSubElemVal, A124DFElemFormInstSubElemVal, n119DFElemFormInstSubElemBlob, A119DFElemFormInstSubElemBlob, n120DFElemFormInstSubElemFileType, A120DFElemFormInstSubElemFileType, n121DFElemFormInstSubElemFileName, A121DFElemFormInstSubElemFileName, A126DFFormInstId, A32DFElemId, A56DFElemVer, A122DFElemFormInstSubElemId});
																	pr_default.close(8);
																	dsDefault.SmartCacheProvider.SetUpdated("DFElemFormInstSubElem") ;
																}
															}
															/* Exiting from a For First loop. */
															if (true) break;
															}
															pr_default.close(7);
													}
													else
													{
														context.Gx_err = 0;
														Gx_emsg = "";
													}
												}
											}
										}
										else
										{
											// Non-upload cells write their raw value into the
											// sub-element row with the current keys, row and
											// sub-id.
											A126DFFormInstId = AV12FormuInstanId;
											A32DFElemId = AV10ElementoId;
											A56DFElemVer = AV11ElementoVer;
											A122DFElemFormInstSubElemId = AV20FormuInstanSubId;
											A123DFElemFormInstSubElemRow = AV15filaId;
											A130DFSubElemId = AV18SubElementoId;
											A124DFElemFormInstSubElemVal = AV14CeldaDynProperty.gxTpr_Value;
											n124DFElemFormInstSubElemVal = false;
											/* Using cursor P00JH10 */
											pr_default.execute(9, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer, A122DFElemFormInstSubElemId, A130DFSubElemId, A123DFElemFormInstSubElemRow, n124DFElemFormInstSubElemVal, A124DFElemFormInstSubElemVal});
											pr_default.close(9);
											dsDefault.SmartCacheProvider.SetUpdated("DFElemFormInstSubElem") ;
											// On status 1 the code does more than set the error
											// fields: it also shows a status message with the
											// sub-id, formatted as a 10-character number with no
											// decimals.
											if ( (pr_default.getStatus(9) == 1) )
											{
												context.Gx_err = 1;
												Gx_emsg = context.GetMessage( "GXM_noupdate", "");
												context.StatusMessage( context.GetMessage( "Dup &FormuInstanSubId = ", "")+StringUtil.Str( (decimal)(AV20FormuInstanSubId), 10, 0));
											}
											else
											{
												context.Gx_err = 0;
												Gx_emsg = "";
											}
										}
										// The sub-id advances only for cells that passed the
										// description filter, whichever branch saved them and
										// whether or not the write succeeded.
										AV20FormuInstanSubId = (int)(AV20FormuInstanSubId+1);
									}
									AV40GXV3 = (int)(AV40GXV3+1);
								}
								// The row number advances once per grid row, even when every cell
								// in the row was skipped.
								AV15filaId = (int)(AV15filaId+1);
								AV39GXV2 = (int)(AV39GXV2+1);
							}
							/* Using cursor P00JH13 */
							pr_default.execute(11, new Object[] {AV12FormuInstanId, AV12FormuInstanId, AV9dynPropertyItem.gxTpr_Values.Count});
							while ( (pr_default.getStatus(11) != 101) )
							{
								A32DFElemId = P00JH13_A32DFElemId[0];
								A56DFElemVer = P00JH13_A56DFElemVer[0];
								A122DFElemFormInstSubElemId = P00JH13_A122DFElemFormInstSubElemId[0];
								A126DFFormInstId = P00JH13_A126DFFormInstId[0];
								/* Using cursor P00JH12 */
								pr_default.execute(10, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer, A122DFElemFormInstSubElemId});
								if ( (pr_default.getStatus(10) != 101) )
								{
									A32DFElemId = P00JH12_A32DFElemId[0];
									A56DFElemVer = P00JH12_A56DFElemVer[0];
									A130DFSubElemId = P00JH12_A130DFSubElemId[0];
									A123DFElemFormInstSubElemRow = P00JH12_A123DFElemFormInstSubElemRow[0];
									A126DFFormInstId = P00JH12_A126DFFormInstId[0];
									A124DFElemFormInstSubElemVal = P00JH12_A124DFElemFormInstSubElemVal[0];
									n124DFElemFormInstSubElemVal = P00JH12_n124DFElemFormInstSubElemVal[0];
									A122DFElemFormInstSubElemId = P00JH12_A122DFElemFormInstSubElemId[0];
									// Example: with 2 rows submitted, a stored row numbered 3 is
									// left over from earlier. Its sub-element's element type is
									// looked up through cursors 12 and 13, and only upload-type
									// rows are passed to cursor 14.
									if ( A123DFElemFormInstSubElemRow > AV9dynPropertyItem.gxTpr_Values.Count )
									{
										/* Using cursor P00JH14 */
										pr_default.execute(12, new Object[] {A32DFElemId, A56DFElemVer, A130DFSubElemId});
										A127DFSubElemElemId = P00JH14_A127DFSubElemElemId[0];
										A129DFSubElemElemVer = P00JH14_A129DFSubElemElemVer[0];
										pr_default.close(12);
										/* Using cursor P00JH15 */
										pr_default.execute(13, new Object[] {A127DFSubElemElemId, A129DFSubElemElemVer});
										A193DFSubElemElemType = P00JH15_A193DFSubElemElemType[0];
										n193DFSubElemElemType = P00JH15_n193DFSubElemElemType[0];
										pr_default.close(13);
										if ( StringUtil.StrCmp(A193DFSubElemElemType, "upload") == 0 )
										{
											/* Using cursor P00JH16 */
											pr_default.execute(14, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer, A122DFElemFormInstSubElemId});
											pr_default.close(14);
											dsDefault.SmartCacheProvider.SetUpdated("DFElemFormInstSubElem") ;
										}
									}
								}
								pr_default.close(10);
								// readNext moves cursor 11 to its next row; cursor 10 is closed
								// before this so it can be reopened for that row.
								pr_default.readNext(11);
							}
							pr_default.close(11);
							pr_default.close(10);
							pr_default.close(10);
							pr_default.close(12);
							pr_default.close(13);
						}
						else
						{
							// A group that is not a grid is saved by a nested instance sharing
							// this context, with the group as the new tree. Its children are saved
							// under the same form instance id.
							new dynformsaveformelementinstance(context ).execute(  AV12FormuInstanId,  AV28CalledFromWF,  AV27WorkflowContext,  AV9dynPropertyItem) ;
						}
					}
					else
					{
						// A non-group upload item resolves its value as an upload key, as the grid
						// cells do, but writes into the form-instance row itself instead of a
						// sub-element row.
						if ( StringUtil.StrCmp(AV9dynPropertyItem.gxTpr_Type, "upload") == 0 )
						{
							/* Using cursor P00JH17 */
							pr_default.execute(15, new Object[] {AV9dynPropertyItem.gxTpr_Value});
							while ( (pr_default.getStatus(15) != 101) )
							{
								A211DFUplFileName = P00JH17_A211DFUplFileName[0];
								A212DFUplKey = P00JH17_A212DFUplKey[0];
								A209DFUplFile = P00JH17_A209DFUplFile[0];
								A126DFFormInstId = AV12FormuInstanId;
								A32DFElemId = AV10ElementoId;
								A56DFElemVer = AV11ElementoVer;
								A125DFElemFormInstVal = A211DFUplFileName;
								n125DFElemFormInstVal = false;
								A116DFElemFormInstBlob = A209DFUplFile;
								n116DFElemFormInstBlob = false;
								A118DFElemFormInstFileName = GeneXus.Utils.FileUtil.GetFileName( A116DFElemFormInstBlob);
								n118DFElemFormInstFileName = false;
								A117DFElemFormInstFileType = GeneXus.Utils.FileUtil.GetFileType( A116DFElemFormInstBlob);
								n117DFElemFormInstFileType = false;
								/* Using cursor P00JH18 */
								pr_default.execute(16, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer, n125DFElemFormInstVal, A125DFElemFormInstVal, n116DFElemFormInstBlob, A116DFElemFormInstBlob, n118DFElemFormInstFileName, A118DFElemFormInstFileName, n117DFElemFormInstFileType, A117DFElemFormInstFileType});
								pr_default.close(16);
								dsDefault.SmartCacheProvider.SetUpdated("DFElemFormInst") ;
								// On status 1, cursor 17 reads the first existing form-instance
								// row for these keys, and cursor 18 overwrites its value, blob,
								// type and file name with the upload's data. Unlike the grid case,
								// no further match check is made before rewriting.
								if ( (pr_default.getStatus(16) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = context.GetMessage( "GXM_noupdate", "");
									/* Using cursor P00JH19 */
									pr_default.execute(17, new Object[] {AV12FormuInstanId, AV10ElementoId, AV11ElementoVer, AV12FormuInstanId, AV10ElementoId, AV11ElementoVer});
									while ( (pr_default.getStatus(17) != 101) )
									{
										A56DFElemVer = P00JH19_A56DFElemVer[0];
										A32DFElemId = P00JH19_A32DFElemId[0];
										A126DFFormInstId = P00JH19_A126DFFormInstId[0];
										A118DFElemFormInstFileName = P00JH19_A118DFElemFormInstFileName[0];
										n118DFElemFormInstFileName = P00JH19_n118DFElemFormInstFileName[0];
										A117DFElemFormInstFileType = P00JH19_A117DFElemFormInstFileType[0];
										n117DFElemFormInstFileType = P00JH19_n117DFElemFormInstFileType[0];
										A125DFElemFormInstVal = P00JH19_A125DFElemFormInstVal[0];
										n125DFElemFormInstVal = P00JH19_n125DFElemFormInstVal[0];
										A116DFElemFormInstBlob = P00JH19_A116DFElemFormInstBlob[0];
										n116DFElemFormInstBlob = P00JH19_n116DFElemFormInstBlob[0];
										A125DFElemFormInstVal = A211DFUplFileName;
										n125DFElemFormInstVal = false;
										A116DFElemFormInstBlob = A209DFUplFile;
										n116DFElemFormInstBlob = false;
										A117DFElemFormInstFileType = GeneXus.Utils.FileUtil.GetFileType( A116DFElemFormInstBlob);
										n117DFElemFormInstFileType = false;
										A118DFElemFormInstFileName = GeneXus.Utils.FileUtil.GetFileName( A116DFElemFormInstBlob);
										n118DFElemFormInstFileName = false;
										pr_default.execute(18, new Object[] {n125DFElemFormInstVal, A125DFElemFormInstVal, n116DFElemFormInstBlob, A116DFElemFormInstBlob, n117DFElemFormInstFileType, A117DFElemFormInstFileType, n118DFElemFormInstFileName, A118DFElemFormInstFileName, A126DFFormInstId, A32DFElemId, A56DFElemVer});
										pr_default.close(18);
										dsDefault.SmartCacheProvider.SetUpdated("DFElemFormInst") ;
										/* Exiting from a For First loop. */
										if (true) break;
									}
									pr_default.close(17);
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
								// As in the grid branch, the key is collected only when an upload
								// row was found, for the final cursor 20 pass.
								AV25uploads.Add(AV9dynPropertyItem.gxTpr_Value, 0);
								/* Exiting from a For First loop. */
								if (true) break;
								}
								pr_default.close(15);
						}
						else
						{
							// Any other non-group item stores its value as plain text through
							// cursor 19. There is no fallback: status 1 only sets the error
							// fields.
							A126DFFormInstId = AV12FormuInstanId;
							A32DFElemId = AV10ElementoId;
							A56DFElemVer = AV11ElementoVer;
							A125DFElemFormInstVal = AV9dynPropertyItem.gxTpr_Value;
							n125DFElemFormInstVal = false;
							pr_default.execute(19, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer, n125DFElemFormInstVal, A125DFElemFormInstVal});
							pr_default.close(19);
							dsDefault.SmartCacheProvider.SetUpdated("DFElemFormInst") ;
							if ( (pr_default.getStatus(19) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
						// Every non-group item is also passed to a nested instance, so any items
						// in its own composition are saved too. With an empty composition the
						// nested loop does nothing.
						new dynformsaveformelementinstance(context ).execute(  AV12FormuInstanId,  AV28CalledFromWF,  AV27WorkflowContext,  AV9dynPropertyItem) ;
					}
				}
				AV38GXV1 = (int)(AV38GXV1+1);
			}
			AV48GXV4 = 1;
			// Each collected upload key goes to cursor 20 in the order it was added, and after
			// each one the DFUpl table is flagged as changed in the smart cache.
			while ( AV48GXV4 <= AV25uploads.Count )
			{
				AV26fileUpload = AV25uploads.GetString(AV48GXV4);
				pr_default.execute(20, new Object[] {AV26fileUpload});
				pr_default.close(20);
				dsDefault.SmartCacheProvider.SetUpdated("DFUpl") ;
				AV48GXV4 = (int)(AV48GXV4+1);
			}
			cleanup();
		}

		/// <summary>
		/// The 'GET_DFUPLFILENAME' subroutine reads the first sub-element row that matches the
		/// current form instance, element, version, sub-id, row and sub-element id. It copies that
		/// row's value and blob into AV30DFUplFileName and AV31DFUplFile. When no row matches, both
		/// variables keep their earlier contents.
		/// </summary>
		protected void S111( )
		{
			/* 'GET_DFUPLFILENAME' Routine */
			/* Using cursor P00JH23 */
			pr_default.execute(21, new Object[] {AV12FormuInstanId, AV10ElementoId, AV11ElementoVer, AV20FormuInstanSubId, AV15filaId, AV18SubElementoId});
			while ( (pr_default.getStatus(21) != 101) )
			{
				A130DFSubElemId = P00JH23_A130DFSubElemId[0];
				A123DFElemFormInstSubElemRow = P00JH23_A123DFElemFormInstSubElemRow[0];
				A122DFElemFormInstSubElemId = P00JH23_A122DFElemFormInstSubElemId[0];
				A56DFElemVer = P00JH23_A56DFElemVer[0];
				A32DFElemId = P00JH23_A32DFElemId[0];
				A126DFFormInstId = P00JH23_A126DFFormInstId[0];
				A121DFElemFormInstSubElemFileName = P00JH23_A121DFElemFormInstSubElemFileName[0];
				n121DFElemFormInstSubElemFileName = P00JH23_n121DFElemFormInstSubElemFileName[0];
				A120DFElemFormInstSubElemFileType = P00JH23_A120DFElemFormInstSubElemFileType[0];
				n120DFElemFormInstSubElemFileType = P00JH23_n120DFElemFormInstSubElemFileType[0];
				A124DFElemFormInstSubElemVal = P00JH23_A124DFElemFormInstSubElemVal[0];
				n124DFElemFormInstSubElemVal = P00JH23_n124DFElemFormInstSubElemVal[0];
				A119DFElemFormInstSubElemBlob = P00JH23_A119DFElemFormInstSubElemBlob[0];
				n119DFElemFormInstSubElemBlob = P00JH23_n119DFElemFormInstSubElemBlob[0];
				AV30DFUplFileName = A124DFElemFormInstSubElemVal;
				AV31DFUplFile = A119DFElemFormInstSubElemBlob;
				/* Exiting from a For First loop. */
				if (true) break;
				}
			pr_default.close(21);
		}

		/// <summary>
		/// Ends the run: it closes open cursors, closes connections only for the main instance,
		/// then calls exitApplication. Nested instances reach this at the end of their own
		/// executePrivate, so keeping IsMain false there keeps the shared connections open for the
		/// caller.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working variables and allocates one-element arrays that the cursors fill with
		/// each row read. It then builds pr_default with dynformsaveformelementinstance__default
		/// and one buffer list per cursor.
		/// </summary>
		public override void initialize( )
		{
			AV9dynPropertyItem = new SdtDynProperty(context);
			A125DFElemFormInstVal = "";
			Gx_emsg = "";
			AV13FilaDynProperty = new SdtDynProperty(context);
			AV14CeldaDynProperty = new SdtDynProperty(context);
			AV19DynId = "";
			scmdbuf = "";
			P00JH3_A129DFSubElemElemVer = new int[1] ;
			P00JH3_A127DFSubElemElemId = new int[1] ;
			P00JH3_A56DFElemVer = new int[1] ;
			P00JH3_A32DFElemId = new int[1] ;
			P00JH3_A130DFSubElemId = new int[1] ;
			P00JH3_A193DFSubElemElemType = new string[] {""} ;
			P00JH3_n193DFSubElemElemType = new bool[] {false} ;
			A193DFSubElemElemType = "";
			AV24CeldaDynPropertyType = "";
			P00JH4_A211DFUplFileName = new string[] {""} ;
			P00JH4_A212DFUplKey = new string[] {""} ;
			P00JH4_A209DFUplFile = new string[] {""} ;
			A211DFUplFileName = "";
			A212DFUplKey = "";
			A209DFUplFile = "";
			A124DFElemFormInstSubElemVal = "";
			A119DFElemFormInstSubElemBlob = "";
			A121DFElemFormInstSubElemFileName = "";
			A120DFElemFormInstSubElemFileType = "";
			P00JH6_A130DFSubElemId = new int[1] ;
			P00JH6_A123DFElemFormInstSubElemRow = new int[1] ;
			P00JH6_A122DFElemFormInstSubElemId = new int[1] ;
			P00JH6_A56DFElemVer = new int[1] ;
			P00JH6_A32DFElemId = new int[1] ;
			P00JH6_A126DFFormInstId = new long[1] ;
			P00JH6_A121DFElemFormInstSubElemFileName = new string[] {""} ;
			P00JH6_n121DFElemFormInstSubElemFileName = new bool[] {false} ;
			P00JH6_A120DFElemFormInstSubElemFileType = new string[] {""} ;
			P00JH6_n120DFElemFormInstSubElemFileType = new bool[] {false} ;
			P00JH6_A124DFElemFormInstSubElemVal = new string[] {""} ;
			P00JH6_n124DFElemFormInstSubElemVal = new bool[] {false} ;
			P00JH6_A119DFElemFormInstSubElemBlob = new string[] {""} ;
			P00JH6_n119DFElemFormInstSubElemBlob = new bool[] {false} ;
			AV25uploads = new GxSimpleCollection();
			AV30DFUplFileName = "";
			AV31DFUplFile = "";
			P00JH9_A130DFSubElemId = new int[1] ;
			P00JH9_A123DFElemFormInstSubElemRow = new int[1] ;
			P00JH9_A122DFElemFormInstSubElemId = new int[1] ;
			P00JH9_A56DFElemVer = new int[1] ;
			P00JH9_A32DFElemId = new int[1] ;
			P00JH9_A126DFFormInstId = new long[1] ;
			P00JH9_A121DFElemFormInstSubElemFileName = new string[] {""} ;
			P00JH9_n121DFElemFormInstSubElemFileName = new bool[] {false} ;
			P00JH9_A120DFElemFormInstSubElemFileType = new string[] {""} ;
			P00JH9_n120DFElemFormInstSubElemFileType = new bool[] {false} ;
			P00JH9_A124DFElemFormInstSubElemVal = new string[] {""} ;
			P00JH9_n124DFElemFormInstSubElemVal = new bool[] {false} ;
			P00JH9_A119DFElemFormInstSubElemBlob = new string[] {""} ;
			P00JH9_n119DFElemFormInstSubElemBlob = new bool[] {false} ;
			P00JH13_A32DFElemId = new int[1] ;
			P00JH13_A56DFElemVer = new int[1] ;
			P00JH13_A122DFElemFormInstSubElemId = new int[1] ;
			P00JH13_A126DFFormInstId = new long[1] ;
			P00JH12_A32DFElemId = new int[1] ;
			P00JH12_A56DFElemVer = new int[1] ;
			P00JH12_A130DFSubElemId = new int[1] ;
			P00JH12_A123DFElemFormInstSubElemRow = new int[1] ;
			P00JH12_A126DFFormInstId = new long[1] ;
			P00JH12_A124DFElemFormInstSubElemVal = new string[] {""} ;
			P00JH12_n124DFElemFormInstSubElemVal = new bool[] {false} ;
			P00JH12_A122DFElemFormInstSubElemId = new int[1] ;
			P00JH14_A127DFSubElemElemId = new int[1] ;
			P00JH14_A129DFSubElemElemVer = new int[1] ;
			P00JH15_A193DFSubElemElemType = new string[] {""} ;
			P00JH15_n193DFSubElemElemType = new bool[] {false} ;
			P00JH17_A211DFUplFileName = new string[] {""} ;
			P00JH17_A212DFUplKey = new string[] {""} ;
			P00JH17_A209DFUplFile = new string[] {""} ;
			A116DFElemFormInstBlob = "";
			A118DFElemFormInstFileName = "";
			A117DFElemFormInstFileType = "";
			P00JH19_A56DFElemVer = new int[1] ;
			P00JH19_A32DFElemId = new int[1] ;
			P00JH19_A126DFFormInstId = new long[1] ;
			P00JH19_A118DFElemFormInstFileName = new string[] {""} ;
			P00JH19_n118DFElemFormInstFileName = new bool[] {false} ;
			P00JH19_A117DFElemFormInstFileType = new string[] {""} ;
			P00JH19_n117DFElemFormInstFileType = new bool[] {false} ;
			P00JH19_A125DFElemFormInstVal = new string[] {""} ;
			P00JH19_n125DFElemFormInstVal = new bool[] {false} ;
			P00JH19_A116DFElemFormInstBlob = new string[] {""} ;
			P00JH19_n116DFElemFormInstBlob = new bool[] {false} ;
			AV26fileUpload = "";
			P00JH23_A130DFSubElemId = new int[1] ;
			P00JH23_A123DFElemFormInstSubElemRow = new int[1] ;
			P00JH23_A122DFElemFormInstSubElemId = new int[1] ;
			P00JH23_A56DFElemVer = new int[1] ;
			P00JH23_A32DFElemId = new int[1] ;
			P00JH23_A126DFFormInstId = new long[1] ;
			P00JH23_A121DFElemFormInstSubElemFileName = new string[] {""} ;
			P00JH23_n121DFElemFormInstSubElemFileName = new bool[] {false} ;
			P00JH23_A120DFElemFormInstSubElemFileType = new string[] {""} ;
			P00JH23_n120DFElemFormInstSubElemFileType = new bool[] {false} ;
			P00JH23_A124DFElemFormInstSubElemVal = new string[] {""} ;
			P00JH23_n124DFElemFormInstSubElemVal = new bool[] {false} ;
			P00JH23_A119DFElemFormInstSubElemBlob = new string[] {""} ;
			P00JH23_n119DFElemFormInstSubElemBlob = new bool[] {false} ;
			// The position of each buffer list is the cursor number passed to execute, from 0 to
			// 21, not the number in its name: P00JH3 rows arrive through cursor 1 and P00JH23 rows
			// through cursor 21. Cursors that only write get an empty list.
			pr_default = new DataStoreProvider(context, new dynformsaveformelementinstance__default(),
				new Object[][] {
				new Object[] {
				}
				, new Object[] {
				P00JH3_A129DFSubElemElemVer, P00JH3_A127DFSubElemElemId, P00JH3_A56DFElemVer, P00JH3_A32DFElemId, P00JH3_A130DFSubElemId, P00JH3_A193DFSubElemElemType, P00JH3_n193DFSubElemElemType
				}
				, new Object[] {
				P00JH4_A211DFUplFileName, P00JH4_A212DFUplKey, P00JH4_A209DFUplFile
				}
				, new Object[] {
				}
				, new Object[] {
				P00JH6_A130DFSubElemId, P00JH6_A123DFElemFormInstSubElemRow, P00JH6_A122DFElemFormInstSubElemId, P00JH6_A56DFElemVer, P00JH6_A32DFElemId, P00JH6_A126DFFormInstId, P00JH6_A121DFElemFormInstSubElemFileName, P00JH6_n121DFElemFormInstSubElemFileName, P00JH6_A120DFElemFormInstSubElemFileType, P00JH6_n120DFElemFormInstSubElemFileType,
				P00JH6_A124DFElemFormInstSubElemVal, P00JH6_n124DFElemFormInstSubElemVal, P00JH6_A119DFElemFormInstSubElemBlob, P00JH6_n119DFElemFormInstSubElemBlob
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00JH9_A130DFSubElemId, P00JH9_A123DFElemFormInstSubElemRow, P00JH9_A122DFElemFormInstSubElemId, P00JH9_A56DFElemVer, P00JH9_A32DFElemId, P00JH9_A126DFFormInstId, P00JH9_A121DFElemFormInstSubElemFileName, P00JH9_n121DFElemFormInstSubElemFileName, P00JH9_A120DFElemFormInstSubElemFileType, P00JH9_n120DFElemFormInstSubElemFileType,
				P00JH9_A124DFElemFormInstSubElemVal, P00JH9_n124DFElemFormInstSubElemVal, P00JH9_A119DFElemFormInstSubElemBlob, P00JH9_n119DFElemFormInstSubElemBlob
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00JH12_A32DFElemId, P00JH12_A56DFElemVer, P00JH12_A130DFSubElemId, P00JH12_A123DFElemFormInstSubElemRow, P00JH12_A126DFFormInstId, P00JH12_A124DFElemFormInstSubElemVal, P00JH12_n124DFElemFormInstSubElemVal, P00JH12_A122DFElemFormInstSubElemId
				}
				, new Object[] {
				P00JH13_A32DFElemId, P00JH13_A56DFElemVer, P00JH13_A122DFElemFormInstSubElemId, P00JH13_A126DFFormInstId
				}
				, new Object[] {
				P00JH14_A127DFSubElemElemId, P00JH14_A129DFSubElemElemVer
				}
				, new Object[] {
				P00JH15_A193DFSubElemElemType, P00JH15_n193DFSubElemElemType
				}
				, new Object[] {
				}
				, new Object[] {
				P00JH17_A211DFUplFileName, P00JH17_A212DFUplKey, P00JH17_A209DFUplFile
				}
				, new Object[] {
				}
				, new Object[] {
				P00JH19_A56DFElemVer, P00JH19_A32DFElemId, P00JH19_A126DFFormInstId, P00JH19_A118DFElemFormInstFileName, P00JH19_n118DFElemFormInstFileName, P00JH19_A117DFElemFormInstFileType, P00JH19_n117DFElemFormInstFileType, P00JH19_A125DFElemFormInstVal, P00JH19_n125DFElemFormInstVal, P00JH19_A116DFElemFormInstBlob,
				P00JH19_n116DFElemFormInstBlob
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00JH23_A130DFSubElemId, P00JH23_A123DFElemFormInstSubElemRow, P00JH23_A122DFElemFormInstSubElemId, P00JH23_A56DFElemVer, P00JH23_A32DFElemId, P00JH23_A126DFFormInstId, P00JH23_A121DFElemFormInstSubElemFileName, P00JH23_n121DFElemFormInstSubElemFileName, P00JH23_A120DFElemFormInstSubElemFileType, P00JH23_n120DFElemFormInstSubElemFileType,
				P00JH23_A124DFElemFormInstSubElemVal, P00JH23_n124DFElemFormInstSubElemVal, P00JH23_A119DFElemFormInstSubElemBlob, P00JH23_n119DFElemFormInstSubElemBlob
				}
				}
			);
			// The error code starts at 0 for each run; each write afterwards sets it to 1 or 0.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static caches for the three configuration properties; null means the setting has not
		/// been read yet in this process.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
    
		/// <summary>
		/// Set to 1 when cursor 2 finds an upload for the current grid cell, and reset to 0 for
		/// each upload cell.
		/// </summary>
		private short AV42GXLvl33 ;
		private int AV38GXV1 ;
		private int AV10ElementoId ;
		private int AV11ElementoVer ;
		private int GX_INS4 ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		/// <summary>
		/// Current grid row number, starting at 1 per grid.
		/// </summary>
		private int AV15filaId ;
		/// <summary>
		/// Running sub-id across the whole grid. It is not reset per row and is advanced only for
		/// non-description cells.
		/// </summary>
		private int AV20FormuInstanSubId ;
		private int AV39GXV2 ;
		private int AV40GXV3 ;
		private int AV16SubElementoElementoId ;
		private int AV17SubElementoElementoVer ;
		private int A129DFSubElemElemVer ;
		private int A127DFSubElemElemId ;
		private int A130DFSubElemId ;
		private int AV18SubElementoId ;
		private int GX_INS5 ;
		private int A122DFElemFormInstSubElemId ;
		private int A123DFElemFormInstSubElemRow ;
		private int AV48GXV4 ;
		/// <summary>
		/// Form instance whose values are being saved; the same id is passed down to every nested
		/// instance.
		/// </summary>
		private long AV12FormuInstanId ;
		private long A126DFFormInstId ;
		/// <summary>
		/// Form instance id returned by dynformgetinheritgrid; it is compared with
		/// AV12FormuInstanId to decide whether to copy an inherited file.
		/// </summary>
		private long AV29TmpFormuInstanId ;
		private string Gx_emsg ;
		private string AV19DynId ;
		private string scmdbuf ;
		private string A193DFSubElemElemType ;
		private string AV24CeldaDynPropertyType ;
		private string A211DFUplFileName ;
		private string A212DFUplKey ;
		private string A121DFElemFormInstSubElemFileName ;
		private string A120DFElemFormInstSubElemFileType ;
		private string AV30DFUplFileName ;
		private string A118DFElemFormInstFileName ;
		private string A117DFElemFormInstFileType ;
		private string AV26fileUpload ;
		private bool AV28CalledFromWF ;
		/// <summary>
		/// Each n-prefixed flag is passed to a cursor just before the value it pairs with. The code
		/// sets it false whenever it assigns a value to be written.
		/// </summary>
		private bool n125DFElemFormInstVal ;
		private bool n193DFSubElemElemType ;
		private bool n124DFElemFormInstSubElemVal ;
		private bool n119DFElemFormInstSubElemBlob ;
		private bool n121DFElemFormInstSubElemFileName ;
		private bool n120DFElemFormInstSubElemFileType ;
		/// <summary>
		/// Checked after S111 to decide whether executePrivate stops early through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n116DFElemFormInstBlob ;
		private bool n118DFElemFormInstFileName ;
		private bool n117DFElemFormInstFileType ;
		private string A125DFElemFormInstVal ;
		private string A124DFElemFormInstSubElemVal ;
		private string A209DFUplFile ;
		private string A119DFElemFormInstSubElemBlob ;
		private string AV31DFUplFile ;
		private string A116DFElemFormInstBlob ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs every cursor; each cursor is identified by its index in the list built in
		/// initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] P00JH3_A129DFSubElemElemVer ;
		private int[] P00JH3_A127DFSubElemElemId ;
		private int[] P00JH3_A56DFElemVer ;
		private int[] P00JH3_A32DFElemId ;
		private int[] P00JH3_A130DFSubElemId ;
		private string[] P00JH3_A193DFSubElemElemType ;
		private bool[] P00JH3_n193DFSubElemElemType ;
		private string[] P00JH4_A211DFUplFileName ;
		private string[] P00JH4_A212DFUplKey ;
		private string[] P00JH4_A209DFUplFile ;
		private int[] P00JH6_A130DFSubElemId ;
		private int[] P00JH6_A123DFElemFormInstSubElemRow ;
		private int[] P00JH6_A122DFElemFormInstSubElemId ;
		private int[] P00JH6_A56DFElemVer ;
		private int[] P00JH6_A32DFElemId ;
		private long[] P00JH6_A126DFFormInstId ;
		private string[] P00JH6_A121DFElemFormInstSubElemFileName ;
		private bool[] P00JH6_n121DFElemFormInstSubElemFileName ;
		private string[] P00JH6_A120DFElemFormInstSubElemFileType ;
		private bool[] P00JH6_n120DFElemFormInstSubElemFileType ;
		private string[] P00JH6_A124DFElemFormInstSubElemVal ;
		private bool[] P00JH6_n124DFElemFormInstSubElemVal ;
		private string[] P00JH6_A119DFElemFormInstSubElemBlob ;
		private bool[] P00JH6_n119DFElemFormInstSubElemBlob ;
		private int[] P00JH9_A130DFSubElemId ;
		private int[] P00JH9_A123DFElemFormInstSubElemRow ;
		private int[] P00JH9_A122DFElemFormInstSubElemId ;
		private int[] P00JH9_A56DFElemVer ;
		private int[] P00JH9_A32DFElemId ;
		private long[] P00JH9_A126DFFormInstId ;
		private string[] P00JH9_A121DFElemFormInstSubElemFileName ;
		private bool[] P00JH9_n121DFElemFormInstSubElemFileName ;
		private string[] P00JH9_A120DFElemFormInstSubElemFileType ;
		private bool[] P00JH9_n120DFElemFormInstSubElemFileType ;
		private string[] P00JH9_A124DFElemFormInstSubElemVal ;
		private bool[] P00JH9_n124DFElemFormInstSubElemVal ;
		private string[] P00JH9_A119DFElemFormInstSubElemBlob ;
		private bool[] P00JH9_n119DFElemFormInstSubElemBlob ;
		private int[] P00JH13_A32DFElemId ;
		private int[] P00JH13_A56DFElemVer ;
		private int[] P00JH13_A122DFElemFormInstSubElemId ;
		private long[] P00JH13_A126DFFormInstId ;
		private int[] P00JH12_A32DFElemId ;
		private int[] P00JH12_A56DFElemVer ;
		private int[] P00JH12_A130DFSubElemId ;
		private int[] P00JH12_A123DFElemFormInstSubElemRow ;
		private long[] P00JH12_A126DFFormInstId ;
		private string[] P00JH12_A124DFElemFormInstSubElemVal ;
		private bool[] P00JH12_n124DFElemFormInstSubElemVal ;
		private int[] P00JH12_A122DFElemFormInstSubElemId ;
		private int[] P00JH14_A127DFSubElemElemId ;
		private int[] P00JH14_A129DFSubElemElemVer ;
		private string[] P00JH15_A193DFSubElemElemType ;
		private bool[] P00JH15_n193DFSubElemElemType ;
		private string[] P00JH17_A211DFUplFileName ;
		private string[] P00JH17_A212DFUplKey ;
		private string[] P00JH17_A209DFUplFile ;
		private int[] P00JH19_A56DFElemVer ;
		private int[] P00JH19_A32DFElemId ;
		private long[] P00JH19_A126DFFormInstId ;
		private string[] P00JH19_A118DFElemFormInstFileName ;
		private bool[] P00JH19_n118DFElemFormInstFileName ;
		private string[] P00JH19_A117DFElemFormInstFileType ;
		private bool[] P00JH19_n117DFElemFormInstFileType ;
		private string[] P00JH19_A125DFElemFormInstVal ;
		private bool[] P00JH19_n125DFElemFormInstVal ;
		private string[] P00JH19_A116DFElemFormInstBlob ;
		private bool[] P00JH19_n116DFElemFormInstBlob ;
		private int[] P00JH23_A130DFSubElemId ;
		private int[] P00JH23_A123DFElemFormInstSubElemRow ;
		private int[] P00JH23_A122DFElemFormInstSubElemId ;
		private int[] P00JH23_A56DFElemVer ;
		private int[] P00JH23_A32DFElemId ;
		private long[] P00JH23_A126DFFormInstId ;
		private string[] P00JH23_A121DFElemFormInstSubElemFileName ;
		private bool[] P00JH23_n121DFElemFormInstSubElemFileName ;
		private string[] P00JH23_A120DFElemFormInstSubElemFileType ;
		private bool[] P00JH23_n120DFElemFormInstSubElemFileType ;
		private string[] P00JH23_A124DFElemFormInstSubElemVal ;
		private bool[] P00JH23_n124DFElemFormInstSubElemVal ;
		private string[] P00JH23_A119DFElemFormInstSubElemBlob ;
		private bool[] P00JH23_n119DFElemFormInstSubElemBlob ;
		/// <summary>
		/// Upload keys used during this save, in order of use. They are 1-based strings read back
		/// with GetString in the final loop.
		/// </summary>
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV25uploads ;
		/// <summary>
		/// Tree being saved by this instance: the top-level tree for the first call, or a single
		/// group or item for a nested call.
		/// </summary>
		private SdtDynProperty AV8dynProperty ;
		private SdtDynProperty AV9dynPropertyItem ;
		private SdtDynProperty AV13FilaDynProperty ;
		private SdtDynProperty AV14CeldaDynProperty ;
		private SdtWorkflowContext AV27WorkflowContext ;
	}

}
