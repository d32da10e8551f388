/*
 * Saves a user's dynamic attributes to the GAM data store, one upsert per attribute.
 * ExecutePrivate walks the user's attribute collection and skips entries with a blank Id. For each
 * other entry it tries an UPDATE on UserAtt and falls back to an INSERT when no row matched. For
 * multi-value attributes it then deletes that user's UserAttMultiValue rows for the attribute and
 * inserts the supplied values. The __default class holds the four SQL statements, whose array
 * positions 0 to 3 are the cursor numbers pr_default runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Security.API
{
	public class gamauthenticationadduserdynamicattributes : GXProcedure
	{
		/// <summary>
		/// Builds its own context and data stores and marks the run as main, so cleanup also closes
		/// the connections when done.
		/// </summary>
		public gamauthenticationadduserdynamicattributes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamauthenticationadduserdynamicattributes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// A fresh errors collection is created for each call and handed back through the out
		/// parameter after ExecuteImpl returns.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CAcheRepository ,
							 SdtCacheRepository_Authentication aP1_AuthenticationType ,
							 SdtUserSDT aP2_User ,
							 out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CAcheRepository = aP0_CAcheRepository;
			this.AV13AuthenticationType = aP1_AuthenticationType;
			this.AV9User = aP2_User;
			this.AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP3_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same run as execute, but the errors collection is returned instead of passed out.
		/// </summary>
		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CAcheRepository ,
																	   SdtCacheRepository_Authentication aP1_AuthenticationType ,
																	   SdtUserSDT aP2_User )
		{
			execute(aP0_CAcheRepository, aP1_AuthenticationType, aP2_User, out aP3_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CAcheRepository ,
								   SdtCacheRepository_Authentication aP1_AuthenticationType ,
								   SdtUserSDT aP2_User ,
								   out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CAcheRepository = aP0_CAcheRepository;
			this.AV13AuthenticationType = aP1_AuthenticationType;
			this.AV9User = aP2_User;
			this.AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_Errors=this.AV12Errors;
		}

		/// <summary>
		/// With Enabletracing above zero, the repository Id, authentication type and attribute list
		/// are written as status messages before any database work, and an END line after it.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			if ( AV8CAcheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace" +"-==+++"+"GAMAuthenticationAddUserDynamicAttributes"+" "+"====== START ---");
				context.StatusMessage( "GAMTrace" +"-"+"Parm"+"1"+":"+StringUtil.Str( (decimal)(AV8CAcheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace" +"-"+"Parm"+"2"+":"+AV13AuthenticationType.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace" +"-"+"Parm"+"3"+":"+AV9User.gxTpr_Attributes.ToJSonString(false));
			}
			if ( AV9User.gxTpr_Attributes.Count > 0 )
			{
				AV15GXV1 = 1;
				// The collection is indexed from 1 up to Count, so for three attributes the
				// indexes 1, 2 and 3 are visited.
				while ( AV15GXV1 <= AV9User.gxTpr_Attributes.Count )
				{
					AV10UserAttribute = ((SdtUserAttributeSDT)AV9User.gxTpr_Attributes.Item(AV15GXV1));
					// An Id that is empty or only spaces is skipped entirely, and no row is
					// written for it.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10UserAttribute.gxTpr_Id)) )
					{
						// The Id is trimmed in place on the caller's object, so " color " is both
						// stored and matched as "color".
						AV10UserAttribute.gxTpr_Id = StringUtil.Trim( AV10UserAttribute.gxTpr_Id);
						if ( AV10UserAttribute.gxTpr_Ismultivalue )
						{
							// A multi-value attribute keeps its values in UserAttMultiValue, so
							// its own UserAtt value is cleared before it is saved.
							AV10UserAttribute.gxTpr_Value = "";
						}
						// AV16GXLvl16 records whether the UPDATE matched a row; 0 means the INSERT
						// below has to run.
						AV16GXLvl16 = 0;
						// Clearing the null flag binds the value as given rather than as NULL; the
						// flag comes just before the value in the argument array, in cursor 0's
						// parameter order.
						n71UserAttVal = false;
						/* Using cursor P00MZ2 */
						pr_default.execute(0, new Object[] {n71UserAttVal, AV10UserAttribute.gxTpr_Value, AV10UserAttribute.gxTpr_Ismultivalue, AV9User.gxTpr_Guid, AV10UserAttribute.gxTpr_Id});
						// Any status other than 101 is taken to mean the UPDATE found this user's
						// row for this Id.
						if ( (pr_default.getStatus(0) != 101) )
						{
							AV16GXLvl16 = 1;
						}
						pr_default.close(0);
						// Marks UserAtt as changed in the smart cache after each write, so later
						// cached reads of the table see the change.
						pr_default.SmartCacheProvider.SetUpdated("UserAtt") ;
						// Upsert fallback: with no existing row, a new one is inserted from the
						// same values, as on a first save of "color" for a user.
						if ( AV16GXLvl16 == 0 )
						{
							A286UserGUID = AV9User.gxTpr_Guid;
							A68UserAttId = AV10UserAttribute.gxTpr_Id;
							A70UserAttIsMV = AV10UserAttribute.gxTpr_Ismultivalue;
							A71UserAttVal = AV10UserAttribute.gxTpr_Value;
							n71UserAttVal = false;
							/* Using cursor P00MZ3 */
							pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n71UserAttVal, A71UserAttVal});
							pr_default.close(1);
							pr_default.SmartCacheProvider.SetUpdated("UserAtt") ;
							// A status of 1 from the INSERT sets Gx_err to 1 with the GXM_noupdate
							// message; processing goes on with the next attribute either way.
							if ( (pr_default.getStatus(1) == 1) )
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
						// Child values are replaced, not merged. Deleting all stored values first
						// removes any value dropped from the list, and re-inserting an unchanged
						// one cannot collide with an old row.
						if ( AV10UserAttribute.gxTpr_Ismultivalue )
						{
							/* Using cursor P00MZ4 */
							pr_default.execute(2, new Object[] {AV9User.gxTpr_Guid, AV10UserAttribute.gxTpr_Id});
							pr_default.close(2);
							pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
							if ( AV10UserAttribute.gxTpr_Multivalues.Count > 0 )
							{
								AV18GXV2 = 1;
								while ( AV18GXV2 <= AV10UserAttribute.gxTpr_Multivalues.Count )
								{
									AV11UserAttributeMV = ((SdtUserAttributeSDT_MultiValue)AV10UserAttribute.gxTpr_Multivalues.Item(AV18GXV2));
									// Each value Id is trimmed in place before it is written.
									AV11UserAttributeMV.gxTpr_Id = StringUtil.Trim( AV11UserAttributeMV.gxTpr_Id);
									A286UserGUID = AV9User.gxTpr_Guid;
									A68UserAttId = AV10UserAttribute.gxTpr_Id;
									A72UserAttMVId = AV11UserAttributeMV.gxTpr_Id;
									A73UserAttMVVal = AV11UserAttributeMV.gxTpr_Value;
									n73UserAttMVVal = false;
									/* Using cursor P00MZ5 */
									pr_default.execute(3, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
									pr_default.close(3);
									pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
									// Same status handling as the parent INSERT; a failed value
									// insert does not stop the loop.
									if ( (pr_default.getStatus(3) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = context.GetMessage( "GXM_noupdate", "");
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
				context.StatusMessage( "GAMTrace" +"-==++-"+"GAMAuthenticationAddUserDynamicAttributes"+" "+"====== END !!!");
			}
			// cleanup runs at the end of every path here, closing cursors and, for a main run, the
			// connections.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working fields and builds pr_default over the __default helper; the four
		/// empty arrays mean no cursor returns columns.
		/// </summary>
		public override void initialize( )
		{
			AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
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
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtUserAttributeSDT AV10UserAttribute ;
		private IDataStoreProvider pr_default ;
		private SdtUserAttributeSDT_MultiValue AV11UserAttributeMV ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

	/// <summary>
	/// Supplies the SQL and parameter definitions for the GAM data store; getResults is empty
	/// because every statement is an UPDATE, INSERT or DELETE.
	/// </summary>
	public class gamauthenticationadduserdynamicattributes__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// def is static and built only while still null, so all instances share one set of cursor
		/// definitions.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MZ2;
				// Parameter order must match the object arrays passed to pr_default.execute: the
				// value, then the multi-value flag, then the user GUID and attribute Id of the
				// WHERE clause.
				prmP00MZ2 = new Object[] {
				new ParDef("UserAttVal",GXType.LongVarChar,2000,100){Nullable=true, ChkEmpty=true} ,
				new ParDef("UserAttIsMV",GXType.Boolean,4,0) ,
				new ParDef("AV9User__Guid",GXType.VarChar,40,0){ChkEmpty=true} ,
				new ParDef("AV10UserAttribute__Id",GXType.VarChar,60,0){ChkEmpty=true}
				};
				Object[] prmP00MZ3;
				prmP00MZ3 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("UserAttId",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("UserAttIsMV",GXType.Boolean,4,0) ,
				new ParDef("UserAttVal",GXType.LongVarChar,2000,100){Nullable=true, ChkEmpty=true}
				};
				Object[] prmP00MZ4;
				prmP00MZ4 = new Object[] {
				new ParDef("AV9User__Guid",GXType.VarChar,40,0){ChkEmpty=true} ,
				new ParDef("AV10UserAttribute__Id",GXType.VarChar,60,0){ChkEmpty=true}
				};
				Object[] prmP00MZ5;
				prmP00MZ5 = new Object[] {
				new ParDef("UserGUID",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("UserAttId",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("UserAttMVId",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("UserAttMVVal",GXType.LongVarChar,2000,100){Nullable=true, ChkEmpty=true}
				};
				// Positions in this array are the cursor numbers: 0 updates UserAtt, 1 inserts
				// into UserAtt, 2 deletes the multi-values, and 3 inserts one multi-value.
				def= new CursorDef[] {
					new CursorDef("P00MZ2", "UPDATE UserAtt SET UserAttVal=:UserAttVal, UserAttIsMV=:UserAttIsMV  WHERE UserGUID = :AV9User__Guid and UserAttId = :AV10UserAttribute__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MZ2)
					,new CursorDef("P00MZ3", "INSERT INTO UserAtt(UserGUID, UserAttId, UserAttIsMV, UserAttVal) VALUES(:UserGUID, :UserAttId, :UserAttIsMV, :UserAttVal)", GxErrorMask.GX_NOMASK, prmP00MZ3)
					,new CursorDef("P00MZ4", "DELETE FROM UserAttMultiValue  WHERE UserGUID = :AV9User__Guid and UserAttId = :AV10UserAttribute__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MZ4)
					,new CursorDef("P00MZ5", "INSERT INTO UserAttMultiValue(UserGUID, UserAttId, UserAttMVId, UserAttMVVal) VALUES(:UserGUID, :UserAttId, :UserAttMVId, :UserAttMVVal)", GxErrorMask.GX_NOMASK, prmP00MZ5)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gamauthenticationadduserdynamicattributes__default(
			   )
			: base()
		{
		}

		public void setParameters( int cursor ,
                        IFieldSetter stmt ,
                        Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
