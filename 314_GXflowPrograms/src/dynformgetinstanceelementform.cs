/*
 * Fills a dynamic form's property tree with the stored values of one form instance, walking the
 * tree recursively. It first reads the instance's form id and version, then resolves each child
 * property to an element id and version and asks for that element's inheritance type. Non-group
 * children get their stored instance value, or else the element default, or else an inherited
 * value; they also get an edit/view mode, a metadata entry holding an instance id and, for lists,
 * their value set, and are then recursed into. Children whose id contains "description_" instead
 * take the previous sibling's value and pass it to a program named by their own value, keeping the
 * program's second output. Nested calls share the caller's context, and the four cursors are bound
 * to their row buffers in initialize before executePrivate runs.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;

namespace GXflow.Programs
{
	public class dynformgetinstanceelementform : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// closes the connections when done.
		/// </summary>
		public dynformgetinstanceelementform( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
	      dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry used by the recursive calls below: reuses the caller's context and leaves
		/// IsMain false, so cleanup does not close the shared connections.
		/// </summary>
		public dynformgetinstanceelementform( IGxContext context )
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
		/// Synchronous run; the property passed in is updated in place through its Composition
		/// items, so the caller sees the filled values after return.
		/// </summary>
		public void execute( long aP0_FormuInstanId ,
                           bool aP1_CalledFromWF ,
                           SdtWorkflowContext aP2_WorkflowContext ,
                           SdtDynProperty aP3_dynProperty )
		{
			this.AV20FormuInstanId = aP0_FormuInstanId;
			this.AV8CalledFromWF = aP1_CalledFromWF;
			this.AV26WorkflowContext = aP2_WorkflowContext;
			this.AV12dynProperty = aP3_dynProperty;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous run on a fresh instance with its own context, seeded from this context's
		/// submit settings; it returns before the work is done.
		/// </summary>
		public void executeSubmit( long aP0_FormuInstanId ,
                                  bool aP1_CalledFromWF ,
                                  SdtWorkflowContext aP2_WorkflowContext ,
                                  SdtDynProperty aP3_dynProperty )
		{
			dynformgetinstanceelementform objdynformgetinstanceelementform;
			objdynformgetinstanceelementform = new dynformgetinstanceelementform();
			objdynformgetinstanceelementform.AV20FormuInstanId = aP0_FormuInstanId;
			objdynformgetinstanceelementform.AV8CalledFromWF = aP1_CalledFromWF;
			objdynformgetinstanceelementform.AV26WorkflowContext = aP2_WorkflowContext;
			objdynformgetinstanceelementform.AV12dynProperty = aP3_dynProperty;
			objdynformgetinstanceelementform.context.SetSubmitInitialConfig(context);
			objdynformgetinstanceelementform.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetinstanceelementform);
		}

		/// <summary>
		/// Thread-pool callback: logs the failure and rethrows it on the worker thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dynformgetinstanceelementform)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr",e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00J72 */
			pr_default.execute(0, new Object[] {AV20FormuInstanId});
			// Reads at most the first row, because of the unconditional break; with no row the
			// form id and version stay 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A126DFFormInstId = P00J72_A126DFFormInstId[0];
				A150DFFormInstFormId = P00J72_A150DFFormInstFormId[0];
				A152DFFormInstFormVer = P00J72_A152DFFormInstFormVer[0];
				AV10DynFormFormInstFormId = A150DFFormInstFormId;
				AV11DynFormFormInstFormVersion = A152DFFormInstFormVer;
				if (true) break;
			}
			pr_default.close(0);
			// Resolves the parent property's element id and version; these are passed by ref to
			// the inheritance lookup below, which can change them for later items.
			new dynformgetelementidfromdynid(context ).execute(  AV12dynProperty.gxTpr_Id, out  AV21PadreElementoId, out  AV22PadreElementoVer) ;
			// Composition is 1-based, so the index runs from 1 to Count.
			AV32GXV1 = 1;
			while ( AV32GXV1 <= AV12dynProperty.gxTpr_Composition.Count )
			{
				AV13dynPropertyItem = ((SdtDynProperty)AV12dynProperty.gxTpr_Composition.Item(AV32GXV1));
				// Items whose id contains "description_" go to the else branch; all others are
				// treated as form elements.
				if ( ! ( StringUtil.StringSearch( AV13dynPropertyItem.gxTpr_Id, "description_", 1) > 0 ) )
				{
					new dynformgetelementidfromdynid(context ).execute(  AV13dynPropertyItem.gxTpr_Id, out  AV16ElementoId, out  AV18ElementoVer) ;
					GXt_char1 = AV17ElementoTipoHerencia;
					new dynformgetinheritagetype(context ).execute(  AV10DynFormFormInstFormId,  AV11DynFormFormInstFormVersion,  AV16ElementoId,  AV18ElementoVer, ref  AV21PadreElementoId, ref  AV22PadreElementoVer, out  GXt_char1) ;
					AV17ElementoTipoHerencia = GXt_char1;
					// Items whose id resolves to element 0 with version 0 are skipped: no value,
					// mode or recursion.
					if ( ( AV16ElementoId != 0 ) || ( AV18ElementoVer != 0 ) )
					{
						if ( StringUtil.StrCmp(AV13dynPropertyItem.gxTpr_Type, "group") == 0 )
						{
							// Grid groups are left as they are; other groups are recursed into so
							// their children get filled.
							if ( StringUtil.StrCmp(AV13dynPropertyItem.gxTpr_Uitypeviewer, "grid") == 0 || StringUtil.StrCmp(AV13dynPropertyItem.gxTpr_Uitypeeditor, "grid") == 0 )
							{
							}
							else
							{
								new dynformgetinstanceelementform(context ).execute(  AV20FormuInstanId,  AV8CalledFromWF,  AV26WorkflowContext,  AV13dynPropertyItem) ;
							}
						}
						else
						{
							// Flag for whether the stored-value cursor returned a row.
							AV33GXLvl26 = 0;
							/* Using cursor P00J73 */
							pr_default.execute(1, new Object[] {AV20FormuInstanId, AV16ElementoId, AV18ElementoVer});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A56DFElemVer = P00J73_A56DFElemVer[0];
								A32DFElemId = P00J73_A32DFElemId[0];
								A126DFFormInstId = P00J73_A126DFFormInstId[0];
								A125DFElemFormInstVal = P00J73_A125DFElemFormInstVal[0];
								n125DFElemFormInstVal = P00J73_n125DFElemFormInstVal[0];
								AV33GXLvl26 = 1;
								AV19FormuInstanFldVal = A125DFElemFormInstVal;
								if (true) break;
							}
							pr_default.close(1);
							if ( AV33GXLvl26 == 0 )
							{
								// Reset first so that a missing default leaves the value empty
								// rather than holding the last item's value.
								AV19FormuInstanFldVal = "";
								/* Using cursor P00J74 */
								pr_default.execute(2, new Object[] {AV16ElementoId, AV18ElementoVer});
								while ( (pr_default.getStatus(2) != 101) )
								{
									A56DFElemVer = P00J74_A56DFElemVer[0];
									A32DFElemId = P00J74_A32DFElemId[0];
									A24DFElemDftVal = P00J74_A24DFElemDftVal[0];
									n24DFElemDftVal = P00J74_n24DFElemDftVal[0];
									AV19FormuInstanFldVal = A24DFElemDftVal;
									if (true) break;
								}
								pr_default.close(2);
							}
							// Stays 0 unless the inherited-value lookup below supplies an instance
							// id.
							AV27InstanciaId = 0;
							/* Using cursor P00J75 */
							pr_default.execute(3, new Object[] {AV16ElementoId, AV18ElementoVer});
							// Runs its body at most once, and only if the element row exists;
							// without it neither the mode nor the inherited value is touched.
							while ( (pr_default.getStatus(3) != 101) )
							{
								A56DFElemVer = P00J75_A56DFElemVer[0];
								A32DFElemId = P00J75_A32DFElemId[0];
								// Only an item already in "edit" mode is changed: inheritance type
								// "L" or "R" makes it read-only ("view"), any other type keeps
								// "edit".
								if ( StringUtil.StrCmp(AV13dynPropertyItem.gxTpr_Mode, "edit") == 0 )
								{
									if ( ( StringUtil.StrCmp(AV17ElementoTipoHerencia, "L") == 0 ) || ( StringUtil.StrCmp(AV17ElementoTipoHerencia, "R") == 0 ) )
									{
										AV13dynPropertyItem.gxTpr_Mode = "view";
									}
									else
									{
										AV13dynPropertyItem.gxTpr_Mode = "edit";
									}
								}
								// An inherited value is fetched only when the value is blank after
								// trailing trim and the type is "L" or "H"; that call also sets
								// the instance id.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19FormuInstanFldVal)) && ( ( StringUtil.StrCmp(AV17ElementoTipoHerencia, "L") == 0 ) || ( StringUtil.StrCmp(AV17ElementoTipoHerencia, "H") == 0 ) ) )
								{
									new dynformgetinheritvalue(context ).execute(  AV20FormuInstanId,  AV8CalledFromWF,  AV26WorkflowContext,  AV16ElementoId,  AV18ElementoVer, out  AV19FormuInstanFldVal, out  AV27InstanciaId) ;
								}
								if (true) break;
							}
							pr_default.close(3);
							// Metadata entry whose id and name come from the message "frminsid2"
							// and whose value is the instance id as text, e.g. 42 formatted to
							// width 10 and trimmed to "42". Each run adds one more entry.
							AV28dynPropertyItemMetadata = new SdtDynProperty(context);
							AV28dynPropertyItemMetadata.gxTpr_Id = context.GetMessage( "frminsid2", "");
							AV28dynPropertyItemMetadata.gxTpr_Name = context.GetMessage( "frminsid2", "");
							AV28dynPropertyItemMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV27InstanciaId), 10, 0));
							AV13dynPropertyItem.gxTpr_Metadata.Add(AV28dynPropertyItemMetadata, 0);
							AV13dynPropertyItem.gxTpr_Value = StringUtil.Trim( AV19FormuInstanFldVal);
							if ( StringUtil.StrCmp(AV13dynPropertyItem.gxTpr_Type, "list") == 0 )
							{
								// List items get their Values rebuilt from clones of Validvalues,
								// so later edits to Values do not reach the valid-value entries.
								AV13dynPropertyItem.gxTpr_Values.Clear();
								if ( AV13dynPropertyItem.gxTpr_Validvalues.Count > 0 )
								{
									AV36GXV2 = 1;
									while ( AV36GXV2 <= AV13dynPropertyItem.gxTpr_Validvalues.Count )
									{
										AV15dynPropertyValue = ((SdtDynProperty)AV13dynPropertyItem.gxTpr_Validvalues.Item(AV36GXV2));
										AV13dynPropertyItem.gxTpr_Values.Add(((SdtDynProperty)AV15dynPropertyValue.Clone()), 0);
										AV36GXV2 = (int)(AV36GXV2+1);
									}
								}
								else
								{
									// With no valid values, a single "-" entry is added so the
									// list is never empty.
									AV15dynPropertyValue = new SdtDynProperty(context);
									AV15dynPropertyValue.gxTpr_Id = "-";
									AV15dynPropertyValue.gxTpr_Value = "-";
									AV13dynPropertyItem.gxTpr_Values.Add(AV15dynPropertyValue, 0);
								}
							}
							// Recurses into the element item so that any children it has are
							// filled from the same form instance.
							new dynformgetinstanceelementform(context ).execute(  AV20FormuInstanId,  AV8CalledFromWF,  AV26WorkflowContext,  AV13dynPropertyItem) ;
						}
					}
				}
				else
				{
					// A description item's own Value names the program to call; its Value is
					// replaced by the previous item's value before the call.
					AV9DomiDescriPrgNom = AV13dynPropertyItem.gxTpr_Value;
					AV24Valor1 = AV14dynPropertyItemPrev.gxTpr_Value;
					AV13dynPropertyItem.gxTpr_Value = AV24Valor1;
					AV23toCall = StringUtil.Lower( StringUtil.Trim( AV9DomiDescriPrgNom));
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23toCall)) )
					{
						try
						{
							// The args array is handed to the called program's execute, which can
							// write outputs into it. AV25Valor2 is not reset per item, so it
							// starts with whatever the last description item left.
							args = new Object[] {(string)AV24Valor1,(string)AV25Valor2} ;
							// The class name is the lowercased program name prefixed with the
							// namespace GXflow.Programs.
							ClassLoader.WebExecute(AV23toCall,"GXflow.Programs."+AV23toCall.ToLower().Trim(), new Object[] {context }, "execute" ,args);
							if ( ( args != null ) && ( args.Length == 2 ) )
							{
								AV24Valor1 = (string)(args[0]);
								AV25Valor2 = (string)(args[1]);
							}
						}
						catch ( GxClassLoaderException )
						{
							// If the class cannot be loaded, a redirect location is set instead:
							// ".aspx" is appended unless the name already ends with it, then both
							// values URL-encoded and joined by a comma, e.g. "showdesc" with
							// "A","B" gives "showdesc.aspx?A,B".
							if ( AV23toCall.Trim().Length < 6 || AV23toCall.Substring( AV23toCall.Trim().Length - 5) != ".aspx" )
							{
								context.wjLoc = AV23toCall + ".aspx?" + GXUtil.UrlEncode( StringUtil.RTrim( AV24Valor1)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV25Valor2));
							}
							else
							{
								context.wjLoc = AV23toCall + "?" + GXUtil.UrlEncode( StringUtil.RTrim( AV24Valor1)) + "," + GXUtil.UrlEncode( StringUtil.RTrim( AV25Valor2));
							}
						}
						// Runs whether or not the call succeeded; after a redirect it holds the
						// carried-over AV25Valor2.
						AV13dynPropertyItem.gxTpr_Value = AV25Valor2;
					}
					// Status message tracing the program name and both values.
					context.StatusMessage( context.GetMessage( "&toCall=", "") + AV23toCall + context.GetMessage( ", &Valor1=", "") + AV24Valor1 + context.GetMessage( ", &Valor2=", "") + AV25Valor2);
				}
				// Every item, skipped ones included, becomes the previous item for the description
				// handling of the next iteration.
				AV14dynPropertyItemPrev = (SdtDynProperty)((SdtDynProperty)AV13dynPropertyItem);
				AV32GXV1 = (int)(AV32GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for the standalone entry; nested calls share them with their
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
		/// Allocates the one-slot buffers that each cursor fills per row, then binds them to the
		/// provider; the array order gives cursor indexes 0 to 3, which must match the indexes used
		/// in executePrivate.
		/// </summary>
		public override void initialize( )
		{
	      scmdbuf = "";
         P00J72_A126DFFormInstId = new long[1] ;
         P00J72_A150DFFormInstFormId = new int[1] ;
         P00J72_A152DFFormInstFormVer = new int[1] ;
			AV13dynPropertyItem = new SdtDynProperty(context);
	      AV17ElementoTipoHerencia = "";
	      GXt_char1 = "";
         P00J73_A56DFElemVer = new int[1] ;
         P00J73_A32DFElemId = new int[1] ;
         P00J73_A126DFFormInstId = new long[1] ;
         P00J73_A125DFElemFormInstVal = new string[] {""} ;
         P00J73_n125DFElemFormInstVal = new bool[] {false} ;
			A125DFElemFormInstVal = "";
			AV19FormuInstanFldVal = "";
         P00J74_A56DFElemVer = new int[1] ;
         P00J74_A32DFElemId = new int[1] ;
         P00J74_A24DFElemDftVal = new string[] {""} ;
         P00J74_n24DFElemDftVal = new bool[] {false} ;
			A24DFElemDftVal = "";
         P00J75_A56DFElemVer = new int[1] ;
         P00J75_A32DFElemId = new int[1] ;
         AV28dynPropertyItemMetadata = new SdtDynProperty(context);
         AV15dynPropertyValue = new SdtDynProperty(context);
	      AV9DomiDescriPrgNom = "";
	      AV24Valor1 = "";
         AV14dynPropertyItemPrev = new SdtDynProperty(context);
         AV23toCall = "";
         AV25Valor2 = "";
	      pr_default = new DataStoreProvider(context, new dynformgetinstanceelementform__default(),
	         new Object[][] {
	             new Object[] {
	            P00J72_A126DFFormInstId, P00J72_A150DFFormInstFormId, P00J72_A152DFFormInstFormVer
	            }
	            , new Object[] {
	            P00J73_A56DFElemVer, P00J73_A32DFElemId, P00J73_A126DFFormInstId, P00J73_A125DFElemFormInstVal, P00J73_n125DFElemFormInstVal
	            }
	            , new Object[] {
	            P00J74_A56DFElemVer, P00J74_A32DFElemId, P00J74_A24DFElemDftVal, P00J74_n24DFElemDftVal
	            }
	            , new Object[] {
	            P00J75_A56DFElemVer, P00J75_A32DFElemId
	            }
	         }
	      );
         context.Gx_err = 0;
		}

      /// <summary>
      /// Set to 1 when the stored-value cursor finds a row, which decides whether the default value
      /// is looked up.
      /// </summary>
      private short AV33GXLvl26 ;
      private int A150DFFormInstFormId ;
      private int A152DFFormInstFormVer ;
      private int AV10DynFormFormInstFormId ;
      private int AV11DynFormFormInstFormVersion ;
      private int AV21PadreElementoId ;
      private int AV22PadreElementoVer ;
      private int AV32GXV1 ;
      private int AV16ElementoId ;
      private int AV18ElementoVer ;
      private int A56DFElemVer ;
      private int A32DFElemId ;
      private int AV36GXV2 ;
      private long AV20FormuInstanId ;
      private long A126DFFormInstId ;
      private long AV27InstanciaId ;
      private string scmdbuf ;
      private string AV17ElementoTipoHerencia ;
      private string GXt_char1 ;
      private string A24DFElemDftVal ;
      private string AV24Valor1 ;
      private string AV25Valor2 ;
      private bool AV8CalledFromWF ;
      private bool n125DFElemFormInstVal ;
      private bool n24DFElemDftVal ;
      private string A125DFElemFormInstVal ;
      private string AV19FormuInstanFldVal ;
      private string AV9DomiDescriPrgNom ;
      private string AV23toCall ;
      /// <summary>
      /// Config values are read once and cached in static fields shared by all instances; a missing
      /// data store key falls back to "Default".
      /// </summary>
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      { get {
        if ( _GXflowDataStore == null ) { if(!(GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))) _GXflowDataStore = "Default" ; } return _GXflowDataStore;
                }
      }

      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      { get {
        if ( _GXflowDBSchema == null ) { if(!(GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))) _GXflowDBSchema = "" ; } return _GXflowDBSchema;
                }
      }

      private string GXflowDBSchemaPrefix
      { get {
        // Adds a trailing dot only when a schema name is configured, so an empty schema gives an
        // empty prefix.
        if(GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
                }
      }

      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      { get {
        if ( _GXFlowDeclareRI == null ) { if(!(GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))) _GXFlowDeclareRI = "" ; } return _GXFlowDeclareRI;
                }
      }

      /// <summary>
      /// Runs the four cursors over the default data store; each execute must be matched by a close
      /// on the same index before the cursor is reused.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00J72_A126DFFormInstId ;
      private int[] P00J72_A150DFFormInstFormId ;
      private int[] P00J72_A152DFFormInstFormVer ;
      private int[] P00J73_A56DFElemVer ;
      private int[] P00J73_A32DFElemId ;
      private long[] P00J73_A126DFFormInstId ;
      private string[] P00J73_A125DFElemFormInstVal ;
      private bool[] P00J73_n125DFElemFormInstVal ;
      private int[] P00J74_A56DFElemVer ;
      private int[] P00J74_A32DFElemId ;
      private string[] P00J74_A24DFElemDftVal ;
      private bool[] P00J74_n24DFElemDftVal ;
      private int[] P00J75_A56DFElemVer ;
      private int[] P00J75_A32DFElemId ;
      private Object[] args ;
      private SdtWorkflowContext AV26WorkflowContext ;
      private GeneXus.Data.IGxDataStore dsGAM;
      private GeneXus.Data.IGxDataStore dsDefault;
      private SdtDynProperty AV12dynProperty ;
      private SdtDynProperty AV13dynPropertyItem ;
      private SdtDynProperty AV28dynPropertyItemMetadata ;
      private SdtDynProperty AV15dynPropertyValue ;
      private SdtDynProperty AV14dynPropertyItemPrev ;
   }

}
