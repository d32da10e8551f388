/*
 * Decides whether the current user holds a named permission on a metadata object. It returns a
 * flag, an error collection and, on request, the permission's properties as key/value pairs.
 * execute copies its arguments into fields, creates empty output collections, runs initialize and
 * then executePrivate, and only afterwards copies the fields into the out parameters, so every
 * result passes through instance state. executePrivate takes one of three paths: an empty metadata
 * id returns the caller's default, a plain check asks the application object for the permission,
 * and a property request scans the user's permission list. executeSubmit does the same work on a
 * thread-pool worker with a new instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class gamapplication_checkpermission : GeneXus.Procedure.GXProcedure {
		public gamapplication_checkpermission()
		{
			// The parameterless form creates its own context and loads the data stores, and sets
			// IsMain so that cleanup closes the connections of that context.
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public gamapplication_checkpermission( IGxContext context )
		{
			// This form shares the caller's context and sets IsMain to false, so cleanup leaves
			// the caller's connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 string aP1_PermissionName ,
							 bool aP2_DefaultValue ,
							 bool aP3_ReturnPermProperties ,
							 out GeneXus.Utils.IGxCollection aP4_PropDictionary ,
							 out GeneXus.Utils.IGxCollection aP5_GXqueryErrors ,
							 out bool aP6_HasPermission )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV18PermissionName = aP1_PermissionName;
			this.AV29DefaultValue = aP2_DefaultValue;
			this.AV24ReturnPermProperties = aP3_ReturnPermProperties;
			// The output collections are created again on each call, so results from an earlier
			// call on the same instance do not carry into this one.
			this.AV25PropDictionary = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
			this.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			// The flag stays false when the property-scan path reports errors, because that path
			// assigns nothing in that case.
			this.AV13HasPermission = false ;
			// initialize must run before executePrivate because it creates the working objects
			// that the private method reads and reassigns.
			initialize();
			executePrivate();
aP4_PropDictionary=this.AV25PropDictionary;
aP5_GXqueryErrors=this.AV28GXqueryErrors;
aP6_HasPermission=this.AV13HasPermission;
		}

		public bool executeUdp( string aP0_MetaId ,
								string aP1_PermissionName ,
								bool aP2_DefaultValue ,
								bool aP3_ReturnPermProperties ,
								out GeneXus.Utils.IGxCollection aP4_PropDictionary ,
								out GeneXus.Utils.IGxCollection aP5_GXqueryErrors )
		{
			// Delegates to execute and returns the flag as the return value; the flag's out slot
			// is written into a field.
			execute(aP0_MetaId, aP1_PermissionName, aP2_DefaultValue, aP3_ReturnPermProperties, out aP4_PropDictionary, out aP5_GXqueryErrors, out aP6_HasPermission);
			return AV13HasPermission ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   string aP1_PermissionName ,
								   bool aP2_DefaultValue ,
								   bool aP3_ReturnPermProperties ,
								   out GeneXus.Utils.IGxCollection aP4_PropDictionary ,
								   out GeneXus.Utils.IGxCollection aP5_GXqueryErrors ,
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
			// The new instance, not this one, carries the arguments to the worker;
			// executePrivateCatch casts the state object back and runs it.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objgamapplication_checkpermission);
aP4_PropDictionary=this.AV25PropDictionary;
aP5_GXqueryErrors=this.AV28GXqueryErrors;
aP6_HasPermission=this.AV13HasPermission;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamapplication_checkpermission)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				// The exception is written to the event log and then thrown again, so a failure on
				// the worker thread is recorded before it propagates.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// An empty metadata id skips every lookup: the result is the caller-supplied default,
			// and both output collections stay empty.
			if ( StringUtil.StrCmp(AV8MetaId, "") == 0 )
			{
				AV13HasPermission = AV29DefaultValue;
			}
			else
			{
				if ( ! AV24ReturnPermProperties )
				{
					// The temporary receives the application object through an out parameter and
					// is copied back; the call also replaces the error collection with the one it
					// returns.
					GXt_SdtGAMApplication1 = AV27GAMApplication;
					new GeneXus.Programs.getgamapplicationformetadata(context ).execute(  AV8MetaId, out  AV28GXqueryErrors, out  GXt_SdtGAMApplication1) ;
					AV27GAMApplication = GXt_SdtGAMApplication1;
					// Any error from the lookup forces a denial instead of asking the application
					// object.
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
					// The property path uses the current user's id to fetch that user's
					// permissions on the metadata object, passing an empty string and true as the
					// remaining options.
					AV9UserGUID = new SdtGAMUser(context).getid();
					GXt_objcol_SdtGAMPermission2 = AV16GAMPermissions;
					new GeneXus.Programs.getkbobjectuserpermissions(context ).execute(  AV8MetaId,  AV9UserGUID,  "",  AV24ReturnPermProperties,  true, out  AV28GXqueryErrors, out  GXt_objcol_SdtGAMPermission2) ;
					AV16GAMPermissions = GXt_objcol_SdtGAMPermission2;
					// When errors are present, the flag keeps its initial false and no properties
					// are returned.
					if ( AV28GXqueryErrors.Count == 0 )
					{
						AV13HasPermission = false;
						AV32GXV1 = 1;
						// Collections are indexed from 1 here, so the index runs from 1 to Count
						// inclusive; an empty permission list leaves the flag false.
						while ( AV32GXV1 <= AV16GAMPermissions.Count )
						{
							AV15GAMPermission = ((SdtGAMPermission)AV16GAMPermissions.Item(AV32GXV1));
							// Names must match exactly; every matching permission sets the flag,
							// and in this branch the scan continues through the whole list.
							if ( StringUtil.StrCmp(AV15GAMPermission.gxTpr_Name, AV18PermissionName) == 0 )
							{
								AV13HasPermission = true;
								if ( ! AV24ReturnPermProperties )
								{
									break;
								}
							}
							if ( AV24ReturnPermProperties )
							{
								// The properties of every matching entry are appended in list
								// order, so two matching entries with two properties each give
								// four pairs.
								if ( StringUtil.StrCmp(AV15GAMPermission.gxTpr_Name, AV18PermissionName) == 0 )
								{
									AV33GXV2 = 1;
									while ( AV33GXV2 <= AV15GAMPermission.gxTpr_Properties.Count )
									{
										AV21GAMProperty = ((SdtGAMProperty)AV15GAMPermission.gxTpr_Properties.Item(AV33GXV2));
										AV26KeyValuePair = new SdtKeyValuePair(context);
										// The id and the value are trimmed of surrounding blanks
										// before they are stored as the key and the value.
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
			// cleanup runs on every path, including the empty-id default result.
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Creates new working objects and resets the context's error code to 0; the input
			// fields and the output collections set by execute are left untouched.
			AV27GAMApplication = new SdtGAMApplication(context);
			GXt_SdtGAMApplication1 = new SdtGAMApplication(context);
			AV9UserGUID = "";
			AV16GAMPermissions = new GeneXus.Utils.GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			GXt_objcol_SdtGAMPermission2 = new GeneXus.Utils.GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			AV15GAMPermission = new SdtGAMPermission(context);
			AV21GAMProperty = new SdtGAMProperty(context);
			AV26KeyValuePair = new SdtKeyValuePair(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop counters for the permission list and for one permission's property list.
		/// </summary>
		private int AV32GXV1 ;
		private int AV33GXV2 ;
		private string AV8MetaId ;
		private string AV18PermissionName ;
		private string AV9UserGUID ;
		private bool AV29DefaultValue ;
		private bool AV24ReturnPermProperties ;
		private bool AV13HasPermission ;
		private GeneXus.Utils.IGxCollection aP4_PropDictionary ;
		private GeneXus.Utils.IGxCollection aP5_GXqueryErrors ;
		private bool aP6_HasPermission ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private GeneXus.Utils.IGxCollection AV16GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private GeneXus.Utils.IGxCollection GXt_objcol_SdtGAMPermission2 ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private GeneXus.Utils.IGxCollection AV28GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private GeneXus.Utils.IGxCollection AV25PropDictionary ;
		private SdtGAMApplication AV27GAMApplication ;
		private SdtGAMApplication GXt_SdtGAMApplication1 ;
		private SdtGAMProperty AV21GAMProperty ;
		private SdtGAMPermission AV15GAMPermission ;
		private SdtKeyValuePair AV26KeyValuePair ;
	}

}
