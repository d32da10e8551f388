/*
 * Decides whether an action on a content item needs an audit and returns the answer as 1 or 0 in
 * CAFlg. ExecutePrivate looks up the content's type row by id, language and version to get that
 * type's audit setting and its application id. It then reads that application's audit setting and
 * type. A type setting of 2 defers to the application's setting, and a final setting of 0 yields
 * 0; otherwise the application type and the action number pick the flag. The cursors fill the
 * one-element arrays created in initialize, so initialize must run before ExecutePrivate, as
 * execute does.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pcaatcreqaud : GeneXus.Procedure.GXProcedure
	{
		static string _GXflowDataStore=null ;
		/// <summary>
		/// Resolved once per process into the static field; when the configuration has no
		/// GXflowDataStore entry, the store named Default is used.
		/// </summary>
		string GXflowDataStore
		{
			get 
			{
				if (_GXflowDataStore==null)
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
	
		}
			static string _GXflowDBSchema=null ;
			static string _GXFlowDeclareRI=null ;


		string GXflowDBSchema
		{
			get 
			{
				if (_GXflowDBSchema==null)
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
	
		}

		string GXFlowDeclareRI
		{
			get 
			{
				if (_GXFlowDeclareRI==null)
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
					
				}
				return _GXFlowDeclareRI ;
			}
	
		}

		/// <summary>
		/// Appends a dot to a configured schema, so a schema S gives "S." and an unset schema gives
		/// an empty prefix.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get 
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
	
		}
		IGxDataStore dsGAM;


		/// <summary>
		/// Standalone entry point: it builds its own context and loads its data stores, and IsMain
		/// true makes cleanup close the connections afterwards.
		/// </summary>
		public pcaatcreqaud()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested call: it shares the caller's context, and IsMain false keeps cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public pcaatcreqaud(IGxContext context)
		{
			this.context = context;	
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		IGxDataStore dsDefault;
		public void execute( SdtCAConSDT aP0_CACon ,
							 short aP1_CAAtcAct ,
							 out short aP2_CAFlg )
		{
			this.AV9CACon = aP0_CACon;
			this.AV10CAAtcAct = aP1_CAAtcAct;
			this.AV8CAFlg = 0 ;
			initialize();
			ExecutePrivate();
			aP2_CAFlg=this.AV8CAFlg;
		}

		/// <summary>
		/// Function form of execute: the out value lands in the aP2_CAFlg field and the same flag
		/// is returned.
		/// </summary>
		public short executeUdp( SdtCAConSDT aP0_CACon ,
								 short aP1_CAAtcAct )
		{
			execute(aP0_CACon, aP1_CAAtcAct, out aP2_CAFlg);
			return AV8CAFlg ;
		}

		/// <summary>
		/// Takes the same inputs as execute but runs through the base class's SubmitImpl instead of
		/// calling initialize and ExecutePrivate itself. The flag copied out is AV8CAFlg as it
		/// stands when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtCAConSDT aP0_CACon ,
								   short aP1_CAAtcAct ,
								   out short aP2_CAFlg )
		{
			this.AV9CACon = aP0_CACon;
			this.AV10CAAtcAct = aP1_CAAtcAct;
			this.AV8CAFlg = 0 ;
			SubmitImpl();
			aP2_CAFlg=this.AV8CAFlg;
		}

		protected override void ExecutePrivate()
		{
			AV15CAConId = AV9CACon.gxTpr_Caconid;
			AV16CAConLng = AV9CACon.gxTpr_Caconlng;
			AV17CAConVers = AV9CACon.gxTpr_Caconvers;
			/* Using cursor P00GU2 */
			pr_default.execute(0, new Object[] {AV15CAConId, AV16CAConLng, AV17CAConVers});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A421CACtypId = P00GU2_A421CACtypId[0];
				A330CAConVers = P00GU2_A330CAConVers[0];
				A338CAConLng = P00GU2_A338CAConLng[0];
				A328CAConId = P00GU2_A328CAConId[0];
				A721CACtypAudReq = P00GU2_A721CACtypAudReq[0];
				A427CACtypAppId = P00GU2_A427CACtypAppId[0];
				A721CACtypAudReq = P00GU2_A721CACtypAudReq[0];
				AV11CACtypAudReq = A721CACtypAudReq;
				AV14CAAppId = A427CACtypAppId;
				break;
			}
			pr_default.close(0);
			/* Using cursor P00GU3 */
			pr_default.execute(1, new Object[] {AV14CAAppId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A2CAAppId = P00GU3_A2CAAppId[0];
				A605CAAppAudReq = P00GU3_A605CAAppAudReq[0];
				A606CAAppTyp = P00GU3_A606CAAppTyp[0];
				AV12CAAppAudReq = A605CAAppAudReq;
				AV13CAAppTyp = A606CAAppTyp;
				break;
			}
			pr_default.close(1);
			// A content-type value of 2 inherits the application's setting: an application value
			// of 1 becomes 1, and anything else becomes 0.
			if ( AV11CACtypAudReq == 2 )
			{
				if ( AV12CAAppAudReq == 1 )
				{
					AV11CACtypAudReq = 1;
				}
				else
				{
					AV11CACtypAudReq = 0;
				}
			}
			if ( AV11CACtypAudReq == 0 )
			{
				AV8CAFlg = 0;
			}
			else
			{
				// Application type 3 sets the flag to 1 whatever the action. Types 1 and 2 go
				// through the action table below, and any other type leaves the flag at 0.
				if ( AV13CAAppTyp == 3 )
				{
					AV8CAFlg = 1;
				}
				else
				{
					// Actions 1, 2, 3 and 5 give 0 for type 1 and 1 for type 2; actions 4 and 6
					// reverse this. For example, type value 2, application value 1, type 2 and
					// action 4 give an audit setting of 1 and then a flag of 0. An action outside
					// 1 to 6 leaves the flag at 0.
					if ( AV10CAAtcAct == 1 )
					{
						if ( AV13CAAppTyp == 1 )
						{
							AV8CAFlg = 0;
						}
						else if ( AV13CAAppTyp == 2 )
						{
							AV8CAFlg = 1;
						}
					}
					else if ( AV10CAAtcAct == 2 )
					{
						if ( AV13CAAppTyp == 1 )
						{
							AV8CAFlg = 0;
						}
						else if ( AV13CAAppTyp == 2 )
						{
							AV8CAFlg = 1;
						}
					}
					else if ( AV10CAAtcAct == 3 )
					{
						if ( AV13CAAppTyp == 1 )
						{
							AV8CAFlg = 0;
						}
						else if ( AV13CAAppTyp == 2 )
						{
							AV8CAFlg = 1;
						}
					}
					else if ( AV10CAAtcAct == 4 )
					{
						if ( AV13CAAppTyp == 1 )
						{
							AV8CAFlg = 1;
						}
						else if ( AV13CAAppTyp == 2 )
						{
							AV8CAFlg = 0;
						}
					}
					else if ( AV10CAAtcAct == 5 )
					{
						if ( AV13CAAppTyp == 1 )
						{
							AV8CAFlg = 0;
						}
						else if ( AV13CAAppTyp == 2 )
						{
							AV8CAFlg = 1;
						}
					}
					else if ( AV10CAAtcAct == 6 )
					{
						if ( AV13CAAppTyp == 1 )
						{
							AV8CAFlg = 1;
						}
						else if ( AV13CAAppTyp == 2 )
						{
							AV8CAFlg = 0;
						}
					}
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this procedure created the context.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV16CAConLng = "";
			P00GU2_A421CACtypId = new long[1] ;
			P00GU2_A330CAConVers = new int[1] ;
			P00GU2_A338CAConLng = new string[] {""} ;
			P00GU2_A328CAConId = new long[1] ;
			P00GU2_A721CACtypAudReq = new short[1] ;
			P00GU2_A427CACtypAppId = new long[1] ;
			A338CAConLng = "";
			P00GU3_A2CAAppId = new long[1] ;
			P00GU3_A605CAAppAudReq = new short[1] ;
			P00GU3_A606CAAppTyp = new short[1] ;
			// The first inner array is the row buffer for cursor 0 (P00GU2) and the second for
			// cursor 1 (P00GU3), matching the indices passed to pr_default.execute and listed in
			// the order of the fields read.
			pr_default = new DataStoreProvider(context, new pcaatcreqaud__default(),
				new Object[][] {
					new Object[] {
						P00GU2_A421CACtypId, P00GU2_A330CAConVers, P00GU2_A338CAConLng, P00GU2_A328CAConId, P00GU2_A721CACtypAudReq, P00GU2_A427CACtypAppId
					},
					new Object[] {
						P00GU3_A2CAAppId, P00GU3_A605CAAppAudReq, P00GU3_A606CAAppTyp
					}
				}
			);
		}

		private short A721CACtypAudReq ;
		private short AV10CAAtcAct ;
		private short AV8CAFlg ;
		private short AV11CACtypAudReq ;
		private short A605CAAppAudReq ;
		private short A606CAAppTyp ;
		private short AV12CAAppAudReq ;
		private short AV13CAAppTyp ;
		private int AV17CAConVers ;
		private int A330CAConVers ;
		private long AV15CAConId ;
		private long A421CACtypId ;
		private long A328CAConId ;
		private long A427CACtypAppId ;
		private long AV14CAAppId ;
		private long A2CAAppId ;
		private short aP2_CAFlg ;
		private string AV16CAConLng ;
		private string A338CAConLng ;
		private IDataStoreProvider pr_default ;
		private long[] P00GU2_A421CACtypId ;
		private int[] P00GU2_A330CAConVers ;
		private string[] P00GU2_A338CAConLng ;
		private long[] P00GU2_A328CAConId ;
		private short[] P00GU2_A721CACtypAudReq ;
		private long[] P00GU2_A427CACtypAppId ;
		private long[] P00GU3_A2CAAppId ;
		private short[] P00GU3_A605CAAppAudReq ;
		private short[] P00GU3_A606CAAppTyp ;
		private SdtCAConSDT AV9CACon ;
	}

}
