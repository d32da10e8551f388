/*
 * Answers whether a permission name is granted on the metadata object MetaId. An empty MetaId
 * returns the caller's DefaultValue without any lookup. With ReturnPermProperties false,
 * getgamapplicationformetadata supplies the GAM application and its checkpermission gives the
 * answer. With it true, getkbobjectuserpermissions lists the permissions of the id read from a new
 * SdtGAMUser, and the properties of each entry with a matching name are copied into PropDictionary
 * as trimmed key/value pairs. Errors from either lookup are passed back and leave the result
 * false.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class gamapplication_checkpermission : GXProcedure
	{
		public gamapplication_checkpermission( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Used when another procedure, such as checktaskpermission, calls this one with its own
		/// context; IsMain stays false, so cleanup does not close the caller's connections.
		/// </summary>
		public gamapplication_checkpermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs are reset before initialize, so each call starts with an empty dictionary,
		/// no errors and false. For example, a failed application lookup returns false even when
		/// DefaultValue is true.
		/// </summary>
		public void execute( string aP0_MetaId ,
		                     string aP1_PermissionName ,
		                     bool aP2_DefaultValue ,
		                     bool aP3_ReturnPermProperties ,
		                     out IGxCollection aP4_PropDictionary ,
		                     out IGxCollection aP5_GXqueryErrors ,
		                     out bool aP6_HasPermission )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV18PermissionName = aP1_PermissionName;
			this.AV29DefaultValue = aP2_DefaultValue;
			this.AV24ReturnPermProperties = aP3_ReturnPermProperties;
			this.AV25PropDictionary = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
			this.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV13HasPermission = false ;
			initialize();
			executePrivate();
			aP4_PropDictionary=this.AV25PropDictionary;
			aP5_GXqueryErrors=this.AV28GXqueryErrors;
			aP6_HasPermission=this.AV13HasPermission;
		}

		/// <summary>
		/// Same run as execute with HasPermission as the return value; the dictionary and errors
		/// still come back through out parameters.
		/// </summary>
		public bool executeUdp( string aP0_MetaId ,
		                        string aP1_PermissionName ,
		                        bool aP2_DefaultValue ,
		                        bool aP3_ReturnPermProperties ,
		                        out IGxCollection aP4_PropDictionary ,
		                        out IGxCollection aP5_GXqueryErrors )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV18PermissionName = aP1_PermissionName;
			this.AV29DefaultValue = aP2_DefaultValue;
			this.AV24ReturnPermProperties = aP3_ReturnPermProperties;
			this.AV25PropDictionary = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
			this.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV13HasPermission = false ;
			initialize();
			executePrivate();
			aP4_PropDictionary=this.AV25PropDictionary;
			aP5_GXqueryErrors=this.AV28GXqueryErrors;
			aP6_HasPermission=this.AV13HasPermission;
			return AV13HasPermission ;
		}

		/// <summary>
		/// Background variant: a new instance with the caller's submit configuration runs on the
		/// thread pool, while the out values are read from this instance's fields.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
		                           string aP1_PermissionName ,
		                           bool aP2_DefaultValue ,
		                           bool aP3_ReturnPermProperties ,
		                           out IGxCollection aP4_PropDictionary ,
		                           out IGxCollection aP5_GXqueryErrors ,
		                           out bool aP6_HasPermission )
		{
			gamapplication_checkpermission objgamapplication_checkpermission;
			objgamapplication_checkpermission = new gamapplication_checkpermission();
			objgamapplication_checkpermission.AV8MetaId = aP0_MetaId;
			objgamapplication_checkpermission.AV18PermissionName = aP1_PermissionName;
			objgamapplication_checkpermission.AV29DefaultValue = aP2_DefaultValue;
			objgamapplication_checkpermission.AV24ReturnPermProperties = aP3_ReturnPermProperties;
			objgamapplication_checkpermission.AV25PropDictionary = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
			objgamapplication_checkpermission.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgamapplication_checkpermission.AV13HasPermission = false ;
			objgamapplication_checkpermission.context.SetSubmitInitialConfig(context);
			objgamapplication_checkpermission.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgamapplication_checkpermission);
			aP4_PropDictionary=this.AV25PropDictionary;
			aP5_GXqueryErrors=this.AV28GXqueryErrors;
			aP6_HasPermission=this.AV13HasPermission;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamapplication_checkpermission)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// With no MetaId there is nothing to look up, so the caller's DefaultValue is the
			// answer. For example, MetaId "" with DefaultValue true yields true and no errors.
			if ( StringUtil.StrCmp(AV8MetaId, "") == 0 )
			{
				AV13HasPermission = AV29DefaultValue;
			}
			else
			{
				// Property-free path: a single check on the application, with no user permission
				// list and nothing added to PropDictionary.
				if ( ! AV24ReturnPermProperties )
				{
					GXt_SdtGAMApplication1 = AV27GAMApplication;
					// The callee's error collection replaces AV28GXqueryErrors, so the Count test
					// below sees only the errors from this lookup.
					new getgamapplicationformetadata(context ).execute( AV8MetaId, out  AV28GXqueryErrors, out  GXt_SdtGAMApplication1) ;
					AV27GAMApplication = GXt_SdtGAMApplication1;
					if ( AV28GXqueryErrors.Count == 0 )
					{
						AV13HasPermission = AV27GAMApplication.checkpermission(AV18PermissionName);
					}
					else
					{
						AV13HasPermission = false;
					}
				}
				else
				{
					// The id is read from a freshly constructed SdtGAMUser and passed as the user
					// whose permissions are listed.
					AV9UserGUID = new SdtGAMUser(context).getid();
					GXt_objcol_SdtGAMPermission2 = AV16GAMPermissions;
					// Passes an empty name filter, so names are matched in the loop below rather
					// than by the callee; the final true requests inherited permissions as well.
					new getkbobjectuserpermissions(context ).execute( AV8MetaId, AV9UserGUID, "", AV24ReturnPermProperties, true, out  AV28GXqueryErrors, out  GXt_objcol_SdtGAMPermission2) ;
					AV16GAMPermissions = GXt_objcol_SdtGAMPermission2;
					if ( AV28GXqueryErrors.Count == 0 )
					{
						AV13HasPermission = false;
						AV32GXV1 = 1;
						// Walks the list 1-based and runs to the end on this branch, adding the
						// properties of every entry whose name equals AV18PermissionName. For
						// example, two matching entries with 2 and 1 properties give HasPermission
						// true and three pairs; no match leaves false and an empty dictionary.
						while ( AV32GXV1 <= AV16GAMPermissions.Count )
						{
							AV15GAMPermission = ((SdtGAMPermission)AV16GAMPermissions.Item(AV32GXV1));
							if ( StringUtil.StrCmp(AV15GAMPermission.gxTpr_Name, AV18PermissionName) == 0 )
							{
								AV13HasPermission = true;
								if ( ! AV24ReturnPermProperties )
								{
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
							}
							if ( AV24ReturnPermProperties )
							{
								if ( StringUtil.StrCmp(AV15GAMPermission.gxTpr_Name, AV18PermissionName) == 0 )
								{
									AV33GXV2 = 1;
									while ( AV33GXV2 <= AV15GAMPermission.gxTpr_Properties.Count )
									{
										AV21GAMProperty = ((SdtGAMProperty)AV15GAMPermission.gxTpr_Properties.Item(AV33GXV2));
										// A new pair is created for each property, so each Add
										// stores its own object; Id and Value are trimmed of
										// surrounding blanks first.
										AV26KeyValuePair = new SdtKeyValuePair(context);
										AV26KeyValuePair.gxTpr_Key = StringUtil.Trim( AV21GAMProperty.gxTpr_Id);
										AV26KeyValuePair.gxTpr_Value = StringUtil.Trim( AV21GAMProperty.gxTpr_Value);
										AV25PropDictionary.Add(AV26KeyValuePair, 0);
										AV33GXV2 = (int)(AV33GXV2+1);
									}
								}
							}
							AV32GXV1 = (int)(AV32GXV1+1);
						}
					}
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every working object a fresh instance for each run; the permission lists are GAM
		/// external collections, unlike the GXquery object collections used for errors.
		/// </summary>
		public override void initialize( )
		{
			AV27GAMApplication = new SdtGAMApplication(context);
			GXt_SdtGAMApplication1 = new SdtGAMApplication(context);
			AV9UserGUID = "";
			AV16GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			GXt_objcol_SdtGAMPermission2 = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			AV15GAMPermission = new SdtGAMPermission(context);
			AV21GAMProperty = new SdtGAMProperty(context);
			AV26KeyValuePair = new SdtKeyValuePair(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based cursors for the outer permission loop and the nested property loop.
		/// </summary>
		private int AV32GXV1 ;
		private int AV33GXV2 ;
		private string AV8MetaId ;
		private string AV18PermissionName ;
		private string AV9UserGUID ;
		private bool AV29DefaultValue ;
		private bool AV24ReturnPermProperties ;
		private bool AV13HasPermission ;
		private IGxCollection aP4_PropDictionary ;
		private IGxCollection aP5_GXqueryErrors ;
		private bool aP6_HasPermission ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV16GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection GXt_objcol_SdtGAMPermission2 ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV28GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private IGxCollection AV25PropDictionary ;
		private SdtGAMApplication AV27GAMApplication ;
		private SdtGAMApplication GXt_SdtGAMApplication1 ;
		private SdtGAMProperty AV21GAMProperty ;
		private SdtGAMPermission AV15GAMPermission ;
		private SdtKeyValuePair AV26KeyValuePair ;
	}

}
