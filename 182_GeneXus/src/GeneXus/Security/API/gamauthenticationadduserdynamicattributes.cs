/*
 * Saves a user's dynamic attributes in the UserAtt table and, for multivalue attributes, replaces
 * their rows in UserAttMultiValue. For each attribute with a non-blank id it first runs an UPDATE,
 * and it INSERTs only when that UPDATE matched no row. For a multivalue attribute the single value
 * is blanked, every existing multivalue row for that user and attribute is deleted, and each
 * supplied value is inserted again. The helper class at the bottom defines the four SQL statements
 * as cursors 0 to 3, and ExecutePrivate refers to them by those indices. Trace lines are written
 * before and after the work when the repository enables tracing.
 */
using System;
			using GeneXus.Mime;
			using GeneXus.Application;
			using GeneXus.Cache;
			using GeneXus.Data;
			using GeneXus.Data.NTier;
			using GeneXus.Data.NTier.ADO;
			using GeneXus.Configuration;
			using GeneXus.Management;
			using GeneXus.Reorg;
			using GeneXus.Procedure;
			using GeneXus.Utils;
			using GeneXus.Encryption;
			using GeneXus.Http.Client;
			using GeneXus.Resources;
			using System.Xml.Serialization;
			using Jalnora.Security.API;
			namespace GeneXus.Security.API
			{
				public class gamauthenticationadduserdynamicattributes : GeneXus.Procedure.GXProcedure
				{
					/// <summary>
					/// Standalone entry point: it builds its own context and loads the data stores,
					/// and sets IsMain so that cleanup also closes the connections.
					/// </summary>
					public gamauthenticationadduserdynamicattributes( )
					{
						context = new GeneXus.Application.GxContext( ) ;
						DataStoreUtil.LoadDataStores( context) ;
						dsGAM = this.context.GetDataStore("GAM");
						dsDefault = this.context.GetDataStore("Gam");
						IsMain = true;
						context.SetDefaultTheme("Modern", false);
					}
					/// <summary>
					/// Runs inside a caller's context; IsMain is false, so cleanup leaves the
					/// caller's connections open.
					/// </summary>
					public gamauthenticationadduserdynamicattributes( IGxContext context )
					{
						this.context = context;	
						IsMain = false;
						dsGAM = this.context.GetDataStore("GAM");
						dsDefault = this.context.GetDataStore("Gam");
					}

					/// <summary>
					/// initialize runs after the inputs are stored and replaces the Errors
					/// collection created just above it, so the out value is the one built in
					/// initialize.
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
						ExecutePrivate();
						aP3_Errors=this.AV12Errors;
					}

					/// <summary>
					/// Same work as execute, but the errors come back as the return value; the
					/// aP3_Errors field only receives the out argument.
					/// </summary>
					public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CAcheRepository ,
															 SdtCacheRepository_Authentication aP1_AuthenticationType ,
															 SdtUserSDT aP2_User )
					{
						execute(aP0_CAcheRepository, aP1_AuthenticationType, aP2_User, out aP3_Errors);
						return AV12Errors ;
					}

					/// <summary>
					/// Runs the work through SubmitImpl instead of initialize and ExecutePrivate;
					/// aP3_Errors is assigned as soon as SubmitImpl returns.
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
						if ( AV8CAcheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-==+++GAMAuthenticationAddUserDynamicAttributes ====== START ---") ;
							context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV8CAcheRepository.gxTpr_Id), 9, 0)) ;
							context.StatusMessage( "GAMTrace-Parm2:"+((GxUserType)(AV13AuthenticationType)).ToJSonString(false, true)) ;
							context.StatusMessage( "GAMTrace-Parm3:"+AV9User.gxTpr_Attributes.ToJSonString(false)) ;
						}
						// The collection is 1-based: with Count 3 the loop reads items 1, 2 and 3,
						// then stops when the index reaches 4.
						if ( AV9User.gxTpr_Attributes.Count > 0 )
						{
							AV15GXV1 = 1;
							while ( AV15GXV1 <= AV9User.gxTpr_Attributes.Count )
							{
								AV10UserAttribute = ((SdtUserAttributeSDT)AV9User.gxTpr_Attributes.Item(AV15GXV1));
								// RTrim first means an id of only spaces counts as empty and the
								// attribute is skipped. A kept id is trimmed before use, so keys
								// are stored without padding.
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10UserAttribute.gxTpr_Id)) )
								{
									AV10UserAttribute.gxTpr_Id = StringUtil.Trim( AV10UserAttribute.gxTpr_Id);
									// A multivalue attribute keeps its values in
									// UserAttMultiValue, so the UserAtt row stores an empty value.
									if ( AV10UserAttribute.gxTpr_Ismultivalue )
									{
										AV10UserAttribute.gxTpr_Value = "";
									}
									// 0 means the UPDATE below changed no row, which is what later
									// triggers the INSERT.
									AV16GXLvl16 = 0;
									// A false null flag makes the value go to the database as
									// given rather than as NULL.
									n71UserAttVal = false;
									/* Using cursor P00MZ2 */
									pr_default.execute(0, new Object[] {n71UserAttVal, AV10UserAttribute.gxTpr_Value, AV10UserAttribute.gxTpr_Ismultivalue, AV9User.gxTpr_Guid, AV10UserAttribute.gxTpr_Id});
									// Any status other than 101 is taken as an existing row that
									// the UPDATE changed.
									if ( (pr_default.getStatus(0) != 101) )
									{
										AV16GXLvl16 = 1;
									}
									 
									pr_default.close(0);
									// Marks the table as changed for the smart cache so that later
									// cached reads do not return stale rows.
									pr_default.SmartCacheProvider.SetUpdated("UserAtt");
									// The INSERT runs only when no row existed, so the pair acts
									// as an upsert keyed on user GUID and attribute id.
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
										pr_default.SmartCacheProvider.SetUpdated("UserAtt");
										// Each statement overwrites Gx_err and Gx_emsg, so after
										// the loop they reflect only the last write made.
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
									// The delete runs even when Multivalues is empty, so an empty
									// list clears every stored value for this attribute.
									if ( AV10UserAttribute.gxTpr_Ismultivalue )
									{
										/* Using cursor P00MZ4 */
										pr_default.execute(2, new Object[] {AV9User.gxTpr_Guid, AV10UserAttribute.gxTpr_Id});
										pr_default.close(2);
										pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
										if ( AV10UserAttribute.gxTpr_Multivalues.Count > 0 )
										{
											AV18GXV2 = 1;
											while ( AV18GXV2 <= AV10UserAttribute.gxTpr_Multivalues.Count )
											{
												AV11UserAttributeMV = ((SdtUserAttributeSDT_MultiValue)AV10UserAttribute.gxTpr_Multivalues.Item(AV18GXV2));
												// Value ids are trimmed like attribute ids before
												// they become part of the key.
												AV11UserAttributeMV.gxTpr_Id = StringUtil.Trim( AV11UserAttributeMV.gxTpr_Id);
												A286UserGUID = AV9User.gxTpr_Guid;
												A68UserAttId = AV10UserAttribute.gxTpr_Id;
												A72UserAttMVId = AV11UserAttributeMV.gxTpr_Id;
												A73UserAttMVVal = AV11UserAttributeMV.gxTpr_Value;
												n73UserAttMVVal = false;
												/* Using cursor P00MZ5 */
												pr_default.execute(3, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
												pr_default.close(3);
												pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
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
						// Closing trace line, written only when tracing is enabled, like the
						// opening one.
						if ( AV8CAcheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-==++-GAMAuthenticationAddUserDynamicAttributes ====== END !!!") ;
						}
						// cleanup runs at the end of ExecutePrivate, so the cursors are closed
						// before execute hands back Errors.
						cleanup();
					}

					/// <summary>
					/// CloseCursors runs first; connections are closed only in the standalone case,
					/// then ExitApp is called.
					/// </summary>
					override public void cleanup( )
					{
						CloseCursors();
						if ( IsMain )
						{
							context.CloseConnections();
						}
						ExitApp();
					}

					/// <summary>
					/// Resets all working fields, so every run starts from empty strings and new
					/// objects.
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
						// Four empty result buffers, one per cursor, because none of the
						// statements returns rows.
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

					/// <summary>
					/// Set to 1 when the UPDATE found the attribute row; read once to decide on the
					/// INSERT.
					/// </summary>
					private short AV16GXLvl16 ;
					private int AV15GXV1 ;
					private int GX_INS145 ;
					private int AV18GXV2 ;
					private int GX_INS146 ;
					private string A286UserGUID ;
					private string A68UserAttId ;
					private string Gx_emsg ;
					private string A72UserAttMVId ;
					/// <summary>
					/// Null indicators for the two nullable value columns; both are always false
					/// here, so NULL is never written.
					/// </summary>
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
				/// Gives the provider the SQL text and parameter layout for the four statements,
				/// all on the GAM data store.
				/// </summary>
				public class gamauthenticationadduserdynamicattributes__default : DataStoreHelperBase, IDataStoreHelper
				{
					/// <summary>
					/// The array order fixes the cursor numbers: 0 update attribute, 1 insert
					/// attribute, 2 delete multivalues, 3 insert multivalue.
					/// </summary>
					public ICursor[] getCursors( )
					{
						cursorDefinitions();
						return new Cursor[] {
						 new UpdateCursor(def[0])
						,new UpdateCursor(def[1])
						,new UpdateCursor(def[2])
						,new UpdateCursor(def[3])
					   };
					}

					/// <summary>
					/// Static and built once, so every instance shares the same definitions after
					/// the first call.
					/// </summary>
					private static CursorDef[] def;
					private void cursorDefinitions()
					{
						if ( def == null )
						{
							 Object[] prmP00MZ2;
							 // Parameter order must match the value arrays passed in
							 // ExecutePrivate; the WHERE keys come after the SET values.
							 prmP00MZ2 = new Object[] {
							new ParDef("UserAttVal",GXType.LongVarChar,2000,100){Nullable=true , ChkEmpty=true} ,
							new ParDef("UserAttIsMV",GXType.Boolean,4,0) ,
							new ParDef("AV9User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
							new ParDef("AV10UserAttribute__Id",GXType.Char,60,0){ChkEmpty=true}
							} ;
							Object[] prmP00MZ3;
							 prmP00MZ3 = new Object[] {
							new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
							new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true} ,
							new ParDef("UserAttIsMV",GXType.Boolean,4,0) ,
							new ParDef("UserAttVal",GXType.LongVarChar,2000,100){Nullable=true , ChkEmpty=true}
							} ;
							Object[] prmP00MZ4;
							 prmP00MZ4 = new Object[] {
							new ParDef("AV9User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
							new ParDef("AV10UserAttribute__Id",GXType.Char,60,0){ChkEmpty=true}
							} ;
							Object[] prmP00MZ5;
							 prmP00MZ5 = new Object[] {
							new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
							new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true} ,
							new ParDef("UserAttMVId",GXType.NChar,60,0){ChkEmpty=true} ,
							new ParDef("UserAttMVVal",GXType.LongVarChar,2000,100){Nullable=true , ChkEmpty=true}
							} ;
							def= new CursorDef[] {
								new CursorDef("P00MZ2", "UPDATE UserAtt SET UserAttVal=:UserAttVal, UserAttIsMV=:UserAttIsMV  WHERE UserGUID = :AV9User__Guid and UserAttId = :AV10UserAttribute__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MZ2)
								,new CursorDef("P00MZ3", "INSERT INTO UserAtt(UserGUID, UserAttId, UserAttIsMV, UserAttVal) VALUES(:UserGUID, :UserAttId, :UserAttIsMV, :UserAttVal)", GxErrorMask.GX_NOMASK, prmP00MZ3)
								,new CursorDef("P00MZ4", "DELETE FROM UserAttMultiValue  WHERE UserGUID = :AV9User__Guid and UserAttId = :AV10UserAttribute__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MZ4)
								,new CursorDef("P00MZ5", "INSERT INTO UserAttMultiValue(UserGUID, UserAttId, UserAttMVId, UserAttMVVal) VALUES(:UserGUID, :UserAttId, :UserAttMVId, :UserAttMVVal)", GxErrorMask.GX_NOMASK, prmP00MZ5)
							};
						}
					}

					/// <summary>
					/// Left empty because no cursor here returns rows to read.
					/// </summary>
					public void getResults( int cursor ,
										   IFieldGetter rslt ,
										   Object[] buf )
					{
					}

					/// <summary>
					/// Matches the "GAM" store obtained in the procedure's constructors.
					/// </summary>
					public override string getDataStoreName( )
					{
						return "GAM";
					}

				}

			}
