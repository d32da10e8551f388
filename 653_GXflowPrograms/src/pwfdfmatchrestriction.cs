/*
 * Decides whether the current GAM user satisfies every restriction in a dynamic-form restriction
 * value, and returns the answer through execute's out parameter or executeUdp's return value.
 * execute stores the input and calls initialize, which binds one-element buffers to the P00062
 * cursor of pr_default. It then runs ExecutePrivate, which walks the restrictions in order,
 * queries the user's stored values for each restriction id and compares them with that
 * restriction's allowed values. The result starts as true, and the walk stops at the first
 * restriction that fails. cleanup then closes the cursors, and also the connections when the
 * instance owns its context.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
	public class pwfdfmatchrestriction : GXProcedure
	{
		/// <summary>
		/// 1-based position in the restriction list being checked.
		/// </summary>
		private int AV13GXV1 ;
		private int A92DFUserRstId ;
		/// <summary>
		/// 1-based position in the current restriction's list of allowed values.
		/// </summary>
		private int AV16GXV2 ;
		private string AV11UserId ;
		private string A93DFUserRstVal ;
		private string AV12DFRstVal ;
		private bool AV10IsAuthorized ;
		/// <summary>
		/// Set once a row group has been consumed, so the outer cursor loop does not call readNext
		/// a second time for it.
		/// </summary>
		private bool BRK062 ;
		private string A91DFUserExtId ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtDynFormRestrictionsValue AV8DynFormRestrictionsValue ;
		private SdtDynFormRestrictionsValue_RestrictionValue AV9DynFormRestrictionsValueItem ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers the cursor fills on each fetch; slot 0 always holds the current row.
		/// </summary>
		private string[] P00062_A93DFUserRstVal ;
		private int[] P00062_A92DFUserRstId ;
		private string[] P00062_A91DFUserExtId ;
		private bool aP1_IsAuthorized ;
		/// <summary>
		/// Read once from configuration and kept in a static field shared by every instance; falls
		/// back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
				}

				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}

				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}

				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema name followed by a dot, so schema dbo gives "dbo.", or empty when no schema is
		/// configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
				{
					string forLoopVar = GXflowDBSchema;
					return forLoopVar+".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Standalone entry point: builds its own context and data stores and marks itself main, so
		/// cleanup also closes the connections.
		/// </summary>
		public pwfdfmatchrestriction()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);

		}

		/// <summary>
		/// Runs inside a caller's context; with IsMain false, the shared connections stay open at
		/// cleanup.
		/// </summary>
		public pwfdfmatchrestriction( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( SdtDynFormRestrictionsValue aP0_DynFormRestrictionsValue ,
							 out bool aP1_IsAuthorized )
		{
			this.AV8DynFormRestrictionsValue = aP0_DynFormRestrictionsValue;
			this.AV10IsAuthorized = false ;
			initialize();
			ExecutePrivate();
			aP1_IsAuthorized=this.AV10IsAuthorized;
		}

		/// <summary>
		/// Wraps execute so callers get the authorization flag as a return value.
		/// </summary>
		public bool executeUdp( SdtDynFormRestrictionsValue aP0_DynFormRestrictionsValue )
		{
			execute(aP0_DynFormRestrictionsValue, out aP1_IsAuthorized);
			return AV10IsAuthorized ;
		}

		public void executeSubmit( SdtDynFormRestrictionsValue aP0_DynFormRestrictionsValue ,
								   out bool aP1_IsAuthorized )
		{
			this.AV8DynFormRestrictionsValue = aP0_DynFormRestrictionsValue;
			this.AV10IsAuthorized = false ;
			SubmitImpl();
			aP1_IsAuthorized=this.AV10IsAuthorized;
		}

		protected override void ExecutePrivate( )
		{
			// Starting true means an empty restriction list, or a restriction with no stored rows
			// for the user, counts as authorized.
			AV10IsAuthorized = true ;
			if ( AV8DynFormRestrictionsValue.gxTpr_Restrictions.Count > 0 )
			{
				AV11UserId = new SdtGAMUser(context).getexternalid();
				AV13GXV1 = 1;
				while ( AV13GXV1 <= AV8DynFormRestrictionsValue.gxTpr_Restrictions.Count )
				{
					AV9DynFormRestrictionsValueItem = ((SdtDynFormRestrictionsValue_RestrictionValue)AV8DynFormRestrictionsValue.gxTpr_Restrictions.Item(AV13GXV1));
					/* Using cursor P00062 */
					pr_default.execute(0, new Object[] {AV11UserId, AV9DynFormRestrictionsValueItem.gxTpr_Dfrstid});
					while ( (pr_default.getStatus(0) != 101) )
					{
						BRK062 = false ;
						A93DFUserRstVal = P00062_A93DFUserRstVal[0];
						A92DFUserRstId = P00062_A92DFUserRstId[0];
						A91DFUserExtId = P00062_A91DFUserExtId[0];
						// Each row group starts out denied and stays denied until one of its rows
						// matches.
						AV10IsAuthorized = false;
						// Consumes all rows with the same external id and restriction id. For
						// example, stored values C then B against allowed values A and B: C leaves
						// the flag false, B sets it true, and later rows never reset it.
						while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P00062_A91DFUserExtId[0], A91DFUserExtId) == 0 ) && ( P00062_A92DFUserRstId[0] == A92DFUserRstId ) )
						{
							BRK062 = false ;
							A93DFUserRstVal = P00062_A93DFUserRstVal[0];
							AV16GXV2 = 1;
							while ( AV16GXV2 <= AV9DynFormRestrictionsValueItem.gxTpr_Values.Count )
							{
								AV12DFRstVal = ((string)AV9DynFormRestrictionsValueItem.gxTpr_Values.GetString((int)(AV16GXV2)));
								// Comparison is an exact string match, and the first hit ends the
								// scan of allowed values.
								if ( StringUtil.StrCmp(A93DFUserRstVal, AV12DFRstVal) == 0 )
								{
									AV10IsAuthorized = true;
									if (true) break;
								}
								AV16GXV2 = (int)(AV16GXV2+1);
							}
							BRK062 = true ;
							pr_default.readNext(0);
						}
						if ( ! BRK062 )
						{
							BRK062 = true ;
							pr_default.readNext(0);
						}
					}
					pr_default.close(0);
					// Stops at the first failed restriction, so later restrictions are never
					// queried.
					if ( ! AV10IsAuthorized )
					{
						if (true) break;
					}
					AV13GXV1 = (int)(AV13GXV1+1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11UserId = "";
			AV9DynFormRestrictionsValueItem = new SdtDynFormRestrictionsValue_RestrictionValue(context);
			// Arrays are created fresh on each execute and passed to the provider as cursor 0's
			// output slots.
			P00062_A93DFUserRstVal = new string[] {""} ;
			P00062_A92DFUserRstId = new int[1] ;
			P00062_A91DFUserExtId = new string[] {""} ;
			A93DFUserRstVal = "";
			A91DFUserExtId = "";
			AV12DFRstVal = "";
			pr_default = new DataStoreProvider(context, new pwfdfmatchrestriction__default(),
				new Object[][]{
					new Object[] {
					P00062_A93DFUserRstVal, P00062_A92DFUserRstId, P00062_A91DFUserExtId
					}
				}
			);
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

	}

}
