/*
 * Decides whether a GAM metadata id holds a given permission on a knowledge-base object, and can
 * also collect the permission properties that go with it. Three stages run in order: the object's
 * own permission; then a single permission for the type "00000000-0000-0000-0000-000000000006"
 * with name "1AllAttributes"; then the permission on each parent or category of the object,
 * through checkkbobjectpermission_cache. When properties are not requested, the first stage that
 * grants access ends the run. When they are requested, properties from every stage that runs are
 * appended into one dictionary. Error collections from the called procedures are passed through,
 * and errors from an earlier stage stop the run.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Services;
namespace GeneXus.Programs {
	/// <summary>
	/// Each public entry point fills the input fields, calls initialize, then runs executePrivate.
	/// Every exit from executePrivate goes through cleanup.
	/// </summary>
	public class checkpermission_attributestree : GXProcedure
	{
		/// <summary>
		/// Loop cursors for the three collection walks below. GX collections are indexed from 1 to
		/// Count inclusive.
		/// </summary>
		int AV38GXV1 ;
		int AV39GXV2 ;
		int AV40GXV3 ;
		string AV13MetaId ;
		string AV34KBObjectType ;
		string AV33KBObjectName ;
		string AV11KBObjectPermission ;
		string AV14PermissionName ;
		/// <summary>
		/// Scratch values that take a callee's out result before it is copied into the AV field it
		/// belongs to.
		/// </summary>
		string GXt_char1 ;
		bool AV22ReturnPermProperties ;
		bool AV10HasPermission ;
		bool AV28bReturn ;
		bool GXt_boolean2 ;
		SdtGxKBModel AV32DesignModel ;
		SdtGxKBObject GxKBObject ;
		SdtGxKBObject AV19ParentKBObject ;
		SdtGxKBObject GxKBObjectCategory ;
		SdtGxCategory AV16Category ;
		SdtKeyValuePair AV29KeyValuePair ;
		GeneXus.Utils.IGxCollection aP6_PropDictionary ;
		GeneXus.Utils.IGxCollection aP7_GXqueryErrors ;
		/// <summary>
		/// Discard target for the permission out value when executeUdp returns it instead.
		/// </summary>
		bool aP8_HasPermission ;
		[ObjectCollection(ItemType=typeof( SdtGxCategory ))]
		IGxCollection AV18Parents ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection AV31GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		IGxCollection AV30PropDictionary ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		IGxCollection AV35PropDictionaryAllAttributes ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		IGxCollection AV26PropDictionaryParent ;

		/// <summary>
		/// Standalone use: creates its own context and data stores, so cleanup closes that
		/// context's connections.
		/// </summary>
		public checkpermission_attributestree( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested use: shares the caller's context, so IsMain is false and cleanup leaves its
		/// connections open.
		/// </summary>
		public checkpermission_attributestree( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 SdtGxKBModel aP1_DesignModel ,
							 string aP2_KBObjectType ,
							 string aP3_KBObjectName ,
							 string aP4_KBObjectPermission ,
							 bool aP5_ReturnPermProperties ,
							 out IGxCollection aP6_PropDictionary ,
							 out IGxCollection aP7_GXqueryErrors ,
							 out bool aP8_HasPermission )
		{
			this.AV13MetaId = aP0_MetaId;
			this.AV32DesignModel = aP1_DesignModel;
			this.AV34KBObjectType = aP2_KBObjectType;
			this.AV33KBObjectName = aP3_KBObjectName;
			this.AV11KBObjectPermission = aP4_KBObjectPermission;
			this.AV22ReturnPermProperties = aP5_ReturnPermProperties;
			this.AV30PropDictionary = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
			this.AV31GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV10HasPermission = false ;
			// initialize must run after the fields above are set. It resets only the working
			// collections and objects, not the result collections or the permission flag.
			initialize();
			executePrivate();
			aP6_PropDictionary=this.AV30PropDictionary;
			aP7_GXqueryErrors=this.AV31GXqueryErrors;
			aP8_HasPermission=this.AV10HasPermission;
		}

		/// <summary>
		/// Same as execute, but the permission flag is the return value instead of an out argument.
		/// </summary>
		public bool executeUdp( string aP0_MetaId ,
								SdtGxKBModel aP1_DesignModel ,
								string aP2_KBObjectType ,
								string aP3_KBObjectName ,
								string aP4_KBObjectPermission ,
								bool aP5_ReturnPermProperties ,
								out IGxCollection aP6_PropDictionary ,
								out IGxCollection aP7_GXqueryErrors )
		{
			execute(aP0_MetaId, aP1_DesignModel, aP2_KBObjectType, aP3_KBObjectName, aP4_KBObjectPermission, aP5_ReturnPermProperties, out aP6_PropDictionary, out aP7_GXqueryErrors, out aP8_HasPermission);
			return AV10HasPermission ;
		}

		/// <summary>
		/// Prepares a fresh instance on its own context and queues its executePrivate on the thread
		/// pool, so the call returns without waiting for the check to run.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   SdtGxKBModel aP1_DesignModel ,
								   string aP2_KBObjectType ,
								   string aP3_KBObjectName ,
								   string aP4_KBObjectPermission ,
								   bool aP5_ReturnPermProperties ,
								   out IGxCollection aP6_PropDictionary ,
								   out IGxCollection aP7_GXqueryErrors ,
								   out bool aP8_HasPermission )
		{
			checkpermission_attributestree objcheckpermission_attributestree;
			objcheckpermission_attributestree = new checkpermission_attributestree();
			objcheckpermission_attributestree.AV13MetaId = aP0_MetaId;
			objcheckpermission_attributestree.AV32DesignModel = aP1_DesignModel;
			objcheckpermission_attributestree.AV34KBObjectType = aP2_KBObjectType;
			objcheckpermission_attributestree.AV33KBObjectName = aP3_KBObjectName;
			objcheckpermission_attributestree.AV11KBObjectPermission = aP4_KBObjectPermission;
			objcheckpermission_attributestree.AV22ReturnPermProperties = aP5_ReturnPermProperties;
			objcheckpermission_attributestree.AV30PropDictionary = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
			objcheckpermission_attributestree.AV31GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objcheckpermission_attributestree.AV10HasPermission = false ;
			objcheckpermission_attributestree.context.SetSubmitInitialConfig(context);
			objcheckpermission_attributestree.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objcheckpermission_attributestree);
			aP6_PropDictionary=this.AV30PropDictionary;
			aP7_GXqueryErrors=this.AV31GXqueryErrors;
			aP8_HasPermission=this.AV10HasPermission;
		}

		/// <summary>
		/// Logs any exception from the queued run to the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((checkpermission_attributestree)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV14PermissionName;
			new GeneXus.Programs.getkbobjectpermissionname(context ).execute(  AV34KBObjectType,  AV33KBObjectName,  AV11KBObjectPermission, out  GXt_char1) ;
			AV14PermissionName = GXt_char1;
			GXt_boolean2 = AV10HasPermission;
			new GeneXus.Programs.gamapplication_checkpermission(context ).execute(  AV13MetaId,  AV14PermissionName,  false,  AV22ReturnPermProperties, out  AV30PropDictionary, out  AV31GXqueryErrors, out  GXt_boolean2) ;
			AV10HasPermission = GXt_boolean2;
			// Stops when the lookup reported errors, or when access is already granted and no
			// properties are wanted.
			if ( ( AV31GXqueryErrors.Count > 0 ) || ( AV10HasPermission && ! AV22ReturnPermProperties ) )
			{
				cleanup();
				if (true) return;
			}
			// When the object is itself the "1AllAttributes" entry, the next check would repeat
			// the one just made, so the run ends here.
			if ( ( StringUtil.StrCmp(AV34KBObjectType, "00000000-0000-0000-0000-000000000006") == 0 ) && ( StringUtil.StrCmp(AV33KBObjectName, "1AllAttributes") == 0 ) )
			{
				cleanup();
				if (true) return;
			}
			GXt_char1 = AV14PermissionName;
			new GeneXus.Programs.getkbobjectpermissionname(context ).execute(  "00000000-0000-0000-0000-000000000006",  "1AllAttributes",  AV11KBObjectPermission, out  GXt_char1) ;
			AV14PermissionName = GXt_char1;
			GXt_boolean2 = AV28bReturn;
			// This call replaces the error collection. The previous one was empty, or the run
			// would have stopped above.
			new GeneXus.Programs.gamapplication_checkpermission(context ).execute(  AV13MetaId,  AV14PermissionName,  false,  AV22ReturnPermProperties, out  AV35PropDictionaryAllAttributes, out  AV31GXqueryErrors, out  GXt_boolean2) ;
			AV28bReturn = GXt_boolean2;
			if ( AV28bReturn )
			{
				AV10HasPermission = true;
			}
			// Properties are appended, not replaced, so the dictionary keeps the pairs from the
			// object's own check.
			if ( AV22ReturnPermProperties )
			{
				AV38GXV1 = 1;
				while ( AV38GXV1 <= AV35PropDictionaryAllAttributes.Count )
				{
					AV29KeyValuePair = ((SdtKeyValuePair)AV35PropDictionaryAllAttributes.Item(AV38GXV1));
					AV30PropDictionary.Add(AV29KeyValuePair, 0);
					AV38GXV1 = (int)(AV38GXV1+1);
				}
			}
			if ( ( AV31GXqueryErrors.Count > 0 ) || ( AV10HasPermission && ! AV22ReturnPermProperties ) )
			{
				cleanup();
				if (true) return;
			}
			// The object is looked up in the design model only after both direct checks have
			// failed, or when properties are still being collected.
			GxKBObject = AV32DesignModel.getbytypename(AV34KBObjectType, AV33KBObjectName);
			if ( StringUtil.StrCmp(AV34KBObjectType, "00000000-0000-0000-0000-000000000006") == 0 )
			{
				// For this type the only parent checked is the object's Parent, and only when it
				// is not null. The Parents collection starts empty in initialize.
				AV19ParentKBObject = GxKBObject.gxTpr_Parent;
				if ( ! (AV19ParentKBObject.gxTpr_Isnull) )
				{
					AV18Parents.Add(AV16Category.castfromkbobject(GxKBObject.gxTpr_Parent), 0);
				}
			}
			else
			{
				// For every other type, the object's categories replace the collection.
				AV18Parents = GxKBObject.gxTpr_Categories;
			}
			AV39GXV2 = 1;
			while ( AV39GXV2 <= AV18Parents.Count )
			{
				AV16Category = ((SdtGxCategory)AV18Parents.Item(AV39GXV2));
				GxKBObjectCategory = AV16Category.asgxkbobject();
				GXt_boolean2 = AV28bReturn;
				// Example: properties not requested, categories A then B. A returns false, B
				// returns true, so the flag becomes true and the loop breaks after B.
				new GeneXus.Programs.checkkbobjectpermission_cache(context ).execute(  AV13MetaId,  AV32DesignModel,  GxKBObjectCategory.gxTpr_Type,  GxKBObjectCategory.gxTpr_Name,  AV11KBObjectPermission,  AV22ReturnPermProperties, out  AV26PropDictionaryParent, out  AV31GXqueryErrors, out  GXt_boolean2) ;
				AV28bReturn = GXt_boolean2;
				if ( AV31GXqueryErrors.Count > 0 )
				{
					// An error from one category clears any grant from an earlier category. The
					// loop still goes on, and the next call replaces the errors.
					AV10HasPermission = false;
				}
				else
				{
					if ( AV28bReturn )
					{
						AV10HasPermission = AV28bReturn;
					}
				}
				if ( AV10HasPermission && ! AV22ReturnPermProperties )
				{
					if (true) break;
				}
				// Each category's properties are appended, so the result holds pairs from every
				// stage that ran.
				if ( AV22ReturnPermProperties )
				{
					AV40GXV3 = 1;
					while ( AV40GXV3 <= AV26PropDictionaryParent.Count )
					{
						AV29KeyValuePair = ((SdtKeyValuePair)AV26PropDictionaryParent.Item(AV40GXV3));
						AV30PropDictionary.Add(AV29KeyValuePair, 0);
						AV40GXV3 = (int)(AV40GXV3+1);
					}
				}
				AV39GXV2 = (int)(AV39GXV2+1);
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by an instance that owns its context. exitApplication runs
		/// in either case.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			this.exitApplication();
		}

		protected void CloseOpenCursors(  )
		{
		}

		/// <summary>
		/// Gives the working collections and objects fresh empty instances and clears the context
		/// error code.
		/// </summary>
		public override void initialize( )
		{
			AV14PermissionName = "";
			GXt_char1 = "";
			AV35PropDictionaryAllAttributes = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
			AV29KeyValuePair = new SdtKeyValuePair(context);
			GxKBObject = new SdtGxKBObject(context);
			AV19ParentKBObject = new SdtGxKBObject(context);
			AV18Parents = new GxExternalCollection( context, "SdtGxCategory", "GeneXus.Programs");
			AV16Category = new SdtGxCategory(context);
			GxKBObjectCategory = new SdtGxKBObject(context);
			AV26PropDictionaryParent = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
			context.Gx_err = 0;
		}

	}

}
