/*
 * Saves a user's dynamic attributes to the GAM data store. Each attribute becomes one USERATT row,
 * and multi-value attributes also get their USERATTMULTIVALUE rows replaced. ExecutePrivate walks
 * the user's attribute collection and first tries an UPDATE keyed by user GUID and attribute id.
 * It falls back to an INSERT when no row matched. A multi-value attribute stores an empty scalar
 * value, and its child rows are then deleted and re-inserted from Multivalues. Cursor indexes 0 to
 * 3 passed to pr_default refer, in that order, to the CursorDef array built by the __default
 * helper.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Security.API
{
	public class gamauthenticationadduserdynamicattributes : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections this run opened.
		/// </summary>
		public gamauthenticationadduserdynamicattributes( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from another procedure: it shares the caller's context, and IsMain
		/// false leaves the caller's connections open at cleanup.
		/// </summary>
		public gamauthenticationadduserdynamicattributes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the inputs into fields and gives the run a fresh error collection. initialize has
		/// to run before ExecuteImpl because it creates pr_default and the work objects that
		/// ExecutePrivate uses.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CAcheRepository ,
							 SdtCacheRepository_Authentication aP1_AuthenticationType ,
							 SdtUserSDT aP2_User ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CAcheRepository = aP0_CAcheRepository;
			this.AV13AuthenticationType = aP1_AuthenticationType;
			this.AV9User = aP2_User;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP3_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Function-style wrapper that parks the out parameter in a field and returns the same
		/// error collection.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CAcheRepository ,
														 SdtCacheRepository_Authentication aP1_AuthenticationType ,
														 SdtUserSDT aP2_User )
		{
			execute(aP0_CAcheRepository, aP1_AuthenticationType, aP2_User, out aP3_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Same field setup as execute, but the run goes through SubmitImpl rather than
		/// ExecuteImpl.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CAcheRepository ,
								   SdtCacheRepository_Authentication aP1_AuthenticationType ,
								   SdtUserSDT aP2_User ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CAcheRepository = aP0_CAcheRepository;
			this.AV13AuthenticationType = aP1_AuthenticationType;
			this.AV9User = aP2_User;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// With tracing on, logs the repository id, the authentication type and the attribute
			// list as JSON before any write happens.
			if ( AV8CAcheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMAuthenticationAddUserDynamicAttributes ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV8CAcheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:" + AV13AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:" + AV9User.gxTpr_Attributes.ToJSonString(false));
			}
			if ( AV9User.gxTpr_Attributes.Count > 0 )
			{
				AV15GXV1 = 1;
				// Collections here are 1-based, so the loop reads Item(1) through Item(Count).
				while ( AV15GXV1 <= AV9User.gxTpr_Attributes.Count )
				{
					AV10UserAttribute = ((SdtUserAttributeSDT)AV9User.gxTpr_Attributes.Item(AV15GXV1));
					// An attribute whose id is empty or all spaces is skipped entirely; any other
					// is stored under its trimmed id, so " color " becomes "color".
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10UserAttribute.gxTpr_Id)) )
					{
						AV10UserAttribute.gxTpr_Id = StringUtil.Trim( AV10UserAttribute.gxTpr_Id);
						// A multi-value attribute keeps its data in child rows, so its scalar
						// value is blanked before the USERATT write.
						if ( AV10UserAttribute.gxTpr_Ismultivalue )
						{
							AV10UserAttribute.gxTpr_Value = "" ;
						}
						// Flag reset for each attribute; it becomes 1 only when the UPDATE touched
						// an existing row, and that decides whether an INSERT follows.
						AV16GXLvl16 = 0;
						/* Using cursor P00MZ2 */
						n71UserAttVal = false;
						// Cursor 0 is the UPDATE. The leading n71UserAttVal is the null indicator
						// placed before the nullable value parameter, and false means the value is
						// sent as given.
						pr_default.execute(0, new Object[] {n71UserAttVal, AV10UserAttribute.gxTpr_Value, AV10UserAttribute.gxTpr_Ismultivalue, AV9User.gxTpr_Guid, AV10UserAttribute.gxTpr_Id});
						// Any status other than 101 is taken to mean the UPDATE matched a row.
						if ( (pr_default.getStatus(0) != 101) )
						{
							AV16GXLvl16 = 1;
						}
						pr_default.close(0);
						// Tells the provider's smart cache that USERATT was modified after this
						// write.
						pr_default.SmartCacheProvider.SetUpdated("UserAtt");
						// No existing row was found, so a new one is inserted with the same key
						// and values.
						if ( AV16GXLvl16 == 0 )
						{
							/* Using cursor P00MZ3 */
							A286UserGUID = AV9User.gxTpr_Guid;
							A68UserAttId = AV10UserAttribute.gxTpr_Id;
							A70UserAttIsMV = AV10UserAttribute.gxTpr_Ismultivalue;
							A71UserAttVal = AV10UserAttribute.gxTpr_Value;
							n71UserAttVal = false;
							pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n71UserAttVal, A71UserAttVal});
							pr_default.close(1);
							pr_default.SmartCacheProvider.SetUpdated("UserAtt");
							// Insert status 1 is treated as a failure: Gx_err becomes 1 and
							// Gx_emsg gets the GXM_noupdate message, otherwise both are reset.
							// These outcomes live in the context and a field, not in the returned
							// error collection.
							if ( (pr_default.getStatus(1) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
						// Replaces the child set: cursor 2 deletes every multi-value row for this
						// user and attribute before the inputs are inserted, so values missing
						// from the input do not remain.
						if ( AV10UserAttribute.gxTpr_Ismultivalue )
						{
							pr_default.execute(2, new Object[] {AV9User.gxTpr_Guid, AV10UserAttribute.gxTpr_Id});
							pr_default.close(2);
							pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
							// With an empty Multivalues list, the attribute is left with no child
							// rows after the delete.
							if ( AV10UserAttribute.gxTpr_Multivalues.Count > 0 )
							{
								AV18GXV2 = 1;
								while ( AV18GXV2 <= AV10UserAttribute.gxTpr_Multivalues.Count )
								{
									AV11UserAttributeMV = ((SdtUserAttributeSDT_MultiValue)AV10UserAttribute.gxTpr_Multivalues.Item(AV18GXV2));
									// Child ids are trimmed as well, and each value is inserted by
									// cursor 3 under the parent's user GUID and attribute id.
									AV11UserAttributeMV.gxTpr_Id = StringUtil.Trim( AV11UserAttributeMV.gxTpr_Id);
									/* Using cursor P00MZ5 */
									A286UserGUID = AV9User.gxTpr_Guid;
									A68UserAttId = AV10UserAttribute.gxTpr_Id;
									A72UserAttMVId = AV11UserAttributeMV.gxTpr_Id;
									A73UserAttMVVal = AV11UserAttributeMV.gxTpr_Value;
									n73UserAttMVVal = false;
									pr_default.execute(3, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
									pr_default.close(3);
									pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
									// Same status handling as the parent insert; each insert
									// overwrites Gx_err and Gx_emsg, so only the last outcome
									// remains.
									if ( (pr_default.getStatus(3) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
									AV18GXV2 = (int)(AV18GXV2+1);
								}
							}
						}
					}
					AV15GXV1 = (int)(AV15GXV1+1);
				}
			}
			if ( AV8CAcheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==++-GAMAuthenticationAddUserDynamicAttributes ====== END !!!");
			}
			// cleanup ends the run whether or not any attribute was processed.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns the context, then
		/// exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The four empty buffer arrays given to the DataStoreProvider line up with the four
		/// cursors, none of which returns columns.
		/// </summary>
		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10UserAttribute = new SdtUserAttributeSDT(context);
			A71UserAttVal = "";
			A286UserGUID = "";
			A68UserAttId = "";
			Gx_emsg = "";
			AV11UserAttributeMV = new SdtUserAttributeSDT_MultiValue(context);
			A72UserAttMVId = "";
			A73UserAttMVVal = "";
			pr_default = new DataStoreProvider(context, new gamauthenticationadduserdynamicattributes__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV16GXLvl16 ;
		private int AV15GXV1 ;
		private int GX_INS145 ;
		private int AV18GXV2 ;
		private int GX_INS146 ;
		private string A286UserGUID ;
		private string A68UserAttId ;
		private string Gx_emsg ;
		private string A72UserAttMVId ;
		private bool n71UserAttVal ;
		private bool A70UserAttIsMV ;
		private bool n73UserAttMVVal ;
		private string A71UserAttVal ;
		private string A73UserAttMVVal ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CAcheRepository ;
		private SdtCacheRepository_Authentication AV13AuthenticationType ;
		private SdtUserSDT AV9User ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtUserAttributeSDT AV10UserAttribute ;
		private IDataStoreProvider pr_default ;
		private SdtUserAttributeSDT_MultiValue AV11UserAttributeMV ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

	/// <summary>
	/// Holds the SQL for the four cursors: 0 updates USERATT, 1 inserts USERATT, 2 deletes from
	/// USERATTMULTIVALUE and 3 inserts into USERATTMULTIVALUE.
	/// </summary>
	public class gamauthenticationadduserdynamicattributes__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// All four are UpdateCursor because none of them yields rows.
			return new Cursor[] {
			 new UpdateCursor(def[0])
			 ,new UpdateCursor(def[1])
			 ,new UpdateCursor(def[2])
			 ,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00MZ2;
				 // Each ParDef list gives parameter name, type and length in the same order as the
				 // values passed to pr_default.execute, and the 2048-length value parameters are
				 // Nullable.
				 prmP00MZ2 = new Object[] {
				new ParDef("?UserAttVal",GXType.NVarChar,2048,100){Nullable=true} ,
				new ParDef("?UserAttIsMV",GXType.Boolean,4,0) ,
				new ParDef("?AV9User__Guid",GXType.Char,40,0) ,
				new ParDef("?AV10UserAttribute__Id",GXType.Char,60,0)
				};
				Object[] prmP00MZ3;
				 prmP00MZ3 = new Object[] {
				new ParDef("?UserGUID",GXType.VarChar,40,0) ,
				new ParDef("?UserAttId",GXType.VarChar,60,0) ,
				new ParDef("?UserAttIsMV",GXType.Boolean,4,0) ,
				new ParDef("?UserAttVal",GXType.NVarChar,2048,100){Nullable=true}
				};
				Object[] prmP00MZ4;
				 prmP00MZ4 = new Object[] {
				new ParDef("?AV9User__Guid",GXType.Char,40,0) ,
				new ParDef("?AV10UserAttribute__Id",GXType.Char,60,0)
				};
				Object[] prmP00MZ5;
				 prmP00MZ5 = new Object[] {
				new ParDef("?UserGUID",GXType.VarChar,40,0) ,
				new ParDef("?UserAttId",GXType.VarChar,60,0) ,
				new ParDef("?UserAttMVId",GXType.VarChar,60,0) ,
				new ParDef("?UserAttMVVal",GXType.NVarChar,2048,100){Nullable=true}
				};
				def= new CursorDef[] {
					new CursorDef("P00MZ2", "UPDATE \"USERATT\" SET \"USERATTVAL\"=?, \"USERATTISMV\"=?  WHERE \"USERGUID\" = ? and \"USERATTID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MZ2)
					,new CursorDef("P00MZ3", "INSERT INTO \"USERATT\"(\"USERGUID\", \"USERATTID\", \"USERATTISMV\", \"USERATTVAL\") VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00MZ3)
					,new CursorDef("P00MZ4", "DELETE FROM \"USERATTMULTIVALUE\"  WHERE \"USERGUID\" = ? and \"USERATTID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MZ4)
					,new CursorDef("P00MZ5", "INSERT INTO \"USERATTMULTIVALUE\"(\"USERGUID\", \"USERATTID\", \"USERATTMVID\", \"USERATTMVVAL\") VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00MZ5)
				};
			 }
		}

		/// <summary>
		/// Left empty because no cursor here fetches columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Parameter binding is handed to the base class, which works from the ParDef lists.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter rslt ,
								   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
