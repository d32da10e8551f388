/*
 * Synchronizes a user's or a role's permissions with a permission tree kept in the web session
 * under "gxqryPermissionTree". It reads the tree as JSON and loads the current permissions for the
 * given user GUID or role id. It then removes each permission of two handled object types whose
 * type and name match no root node. Next it walks the root nodes, creating and granting a "View"
 * permission for any node without one, and passes each node's first child to
 * updatepermissionrestrictions. Every callee's errors replace the shared error collection;
 * removal, creation, grant and re-read errors end the loop in progress, and any error before the
 * second phase skips it.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Xml.Serialization;
using GeneXus.Cube;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
using GeneXus.Web;
namespace GeneXus.Programs
{
	/// <summary>
	/// Runs inline through execute or executeUdp, or on a thread-pool thread through executeSubmit;
	/// all the work happens in executePrivate.
	/// </summary>
	public class updategamobjectpermissions : GXProcedure
	{
		/// <summary>
		/// Counters for the four while loops in executePrivate; the collections here are walked
		/// from index 1 to Count.
		/// </summary>
		private int AV47GXV1 ;
		private int AV48GXV2 ;
		private int AV49GXV3 ;
		private int AV50GXV4 ;
		private long AV15RoleId ;
		private String AV28MetaId ;
		private String AV41ObjectType ;
		private String AV42UserGUID ;
		private String AV29RootNodesJSON ;
		private String AV39KBObjectTypePermission ;
		private String AV38KBObjectNamePermission ;
		private String AV43KBObjectPermission ;
		private String AV33KBObjectType ;
		private String AV32KBObjectName ;
		private String AV22PermissionName ;
		/// <summary>
		/// Temporaries that carry values into and out of callee out parameters; GXt_char1 is reused
		/// for the session JSON and for each permission name.
		/// </summary>
		private String GXt_char1 ;
		private bool AV27Found ;
		[ObjectCollection(ItemType=typeof( String ))]
		private IGxCollection AV34ColAux ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV36GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection GXt_objcol_SdtGAMPermission2 ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV44GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError3 ;
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		private IGxCollection AV30RootNodes ;
		/// <summary>
		/// Permission passed to updatepermissionrestrictions: either the match found for a node or
		/// the first item of the list re-read after creating one.
		/// </summary>
		private SdtGAMPermission AV37GAMPermission ;
		private SdtgxuiTreeviewNode AV31TreeNode ;
		private IGxCollection aP4_GXqueryErrors ;
		/// <summary>
		/// Creates its own context and is marked main, so cleanup also closes the connections.
		/// </summary>
		public updategamobjectpermissions( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context and is not main, so cleanup leaves its connections open.
		/// </summary>
		public updategamobjectpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public override void initialize( )
		{
			AV29RootNodesJSON = "" ;
			AV30RootNodes = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs") ;
			AV36GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			AV37GAMPermission = new SdtGAMPermission(context);
			AV39KBObjectTypePermission = "" ;
			AV38KBObjectNamePermission = "" ;
			AV43KBObjectPermission = "" ;
			AV31TreeNode = new SdtgxuiTreeviewNode(context);
			AV33KBObjectType = "" ;
			AV32KBObjectName = "" ;
			AV34ColAux = new GxSimpleCollection();
			AV22PermissionName = "" ;
			GXt_char1 = "" ;
			GXt_objcol_SdtGAMPermission2 = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError3 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		public void execute( String aP0_MetaId ,
							 String aP1_ObjectType ,
							 long aP2_RoleId ,
							 String aP3_UserGUID ,
							 out IGxCollection aP4_GXqueryErrors )
		{
			this.AV28MetaId = aP0_MetaId;
			this.AV41ObjectType = aP1_ObjectType;
			this.AV15RoleId = aP2_RoleId;
			this.AV42UserGUID = aP3_UserGUID;
			// A fresh error collection for each call, set before initialize resets the working
			// state.
			this.AV44GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP4_GXqueryErrors=this.AV44GXqueryErrors;
		}

		public IGxCollection executeUdp( String aP0_MetaId ,
										 String aP1_ObjectType ,
										 long aP2_RoleId ,
										 String aP3_UserGUID )
		{
			execute(aP0_MetaId, aP1_ObjectType, aP2_RoleId, aP3_UserGUID, out aP4_GXqueryErrors);
			return AV44GXqueryErrors ;
		}

		public void executeSubmit( String aP0_MetaId ,
								   String aP1_ObjectType ,
								   long aP2_RoleId ,
								   String aP3_UserGUID ,
								   out IGxCollection aP4_GXqueryErrors )
		{
			updategamobjectpermissions objupdategamobjectpermissions;
			objupdategamobjectpermissions = new updategamobjectpermissions();
			objupdategamobjectpermissions.AV28MetaId = aP0_MetaId;
			objupdategamobjectpermissions.AV41ObjectType = aP1_ObjectType;
			objupdategamobjectpermissions.AV15RoleId = aP2_RoleId;
			objupdategamobjectpermissions.AV42UserGUID = aP3_UserGUID;
			objupdategamobjectpermissions.AV44GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objupdategamobjectpermissions.context.SetSubmitInitialConfig(context);
			objupdategamobjectpermissions.initialize();
			// The new instance runs on a pool thread, so this method returns before that work
			// completes.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objupdategamobjectpermissions);
			aP4_GXqueryErrors=this.AV44GXqueryErrors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((updategamobjectpermissions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure before rethrowing it on the pool thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV29RootNodesJSON;
			new GeneXus.Programs.getwebsessionvalue(context ).execute( "gxqryPermissionTree", out  GXt_char1) ;
			AV29RootNodesJSON = GXt_char1;
			// An empty session value leaves the tree empty; the first phase then removes every
			// permission of the two handled types, and the second phase does nothing.
			if ( StringUtil.StrCmp(AV29RootNodesJSON, "") != 0 )
			{
				AV30RootNodes.FromJSonString(AV29RootNodesJSON);
			}
			// Any object type other than exactly "User" is treated as a role, here and in every
			// later branch.
			if ( StringUtil.StrCmp(AV41ObjectType, "User") == 0 )
			{
				GXt_objcol_SdtGAMPermission2 = AV36GAMPermissions;
				new GeneXus.Programs.getkbobjectuserpermissions(context ).execute(  AV28MetaId,  AV42UserGUID,  "",  false,  false, out  AV44GXqueryErrors, out  GXt_objcol_SdtGAMPermission2) ;
				AV36GAMPermissions = GXt_objcol_SdtGAMPermission2;
			}
			else
			{
				GXt_objcol_SdtGAMPermission2 = AV36GAMPermissions;
				new GeneXus.Programs.getkbobjectrolepermissions(context ).execute(  AV28MetaId,  AV15RoleId,  "",  false, out  AV44GXqueryErrors, out  GXt_objcol_SdtGAMPermission2) ;
				AV36GAMPermissions = GXt_objcol_SdtGAMPermission2;
			}
			// First phase: drop permissions that no tree node represents any more.
			if ( AV44GXqueryErrors.Count == 0 )
			{
				AV47GXV1 = 1;
				while ( AV47GXV1 <= AV36GAMPermissions.Count )
				{
					AV37GAMPermission = ((SdtGAMPermission)AV36GAMPermissions.Item(AV47GXV1));
					new GeneXus.Programs.parsekbobjectpermissionname(context ).execute(  AV37GAMPermission.gxTpr_Name, out  AV39KBObjectTypePermission, out  AV38KBObjectNamePermission, out  AV43KBObjectPermission) ;
					// Only permissions whose parsed type equals one of these two identifiers can
					// be removed; all others are left untouched.
					if ( StringUtil.StrCmp(AV39KBObjectTypePermission, "adbb33c9-0906-4971-833c-998de27e0676") == 0 || StringUtil.StrCmp(AV39KBObjectTypePermission, "00000000-0000-0000-0000-000000000006") == 0 )
					{
						AV27Found = false;
						AV48GXV2 = 1;
						while ( AV48GXV2 <= AV30RootNodes.Count )
						{
							AV31TreeNode = ((SdtgxuiTreeviewNode)AV30RootNodes.Item(AV48GXV2));
							// This special node id maps to the fixed type and name pair below
							// instead of being split.
							if ( StringUtil.StrCmp(AV31TreeNode.gxTpr_Id, "gxplAllAttributesNode") == 0 )
							{
								AV33KBObjectType = "00000000-0000-0000-0000-000000000006";
								AV32KBObjectName = "1AllAttributes";
							}
							else
							{
								// Other ids are split on commas; for an id "T,N" the first part
								// "T" becomes the type and the second part "N" the name.
								AV34ColAux = GxRegex.Split(AV31TreeNode.gxTpr_Id,",");
								AV33KBObjectType = AV34ColAux.GetString(1);
								AV32KBObjectName = AV34ColAux.GetString(2);
							}
							if ( ( StringUtil.StrCmp(AV33KBObjectType, AV39KBObjectTypePermission) == 0 ) && ( StringUtil.StrCmp(AV32KBObjectName, AV38KBObjectNamePermission) == 0 ) )
							{
								AV27Found = true;
								// Stops at the first node whose type and name both equal the
								// permission's.
								if (true) break;
							}
							AV48GXV2 = (int)(AV48GXV2+1);
						}
						if ( ! AV27Found )
						{
							GXt_char1 = AV22PermissionName;
							// Rebuilds the "View" permission name from the parsed type and name;
							// that name is what gets removed from the user or role.
							new GeneXus.Programs.getkbobjectpermissionname(context ).execute(  AV39KBObjectTypePermission,  AV38KBObjectNamePermission,  "View", out  GXt_char1) ;
							AV22PermissionName = GXt_char1;
							if ( StringUtil.StrCmp(AV41ObjectType, "User") == 0 )
							{
								GXt_objcol_SdtGAMPermission2 = AV44GXqueryErrors;
								GXt_objcol_SdtGXqueryError3 = GXt_objcol_SdtGAMPermission2;
								new GeneXus.Programs.removepermissionfromuser(context ).execute(  AV28MetaId,  AV42UserGUID,  AV22PermissionName, out  GXt_objcol_SdtGXqueryError3) ;
								GXt_objcol_SdtGAMPermission2 = GXt_objcol_SdtGXqueryError3;
								AV44GXqueryErrors = GXt_objcol_SdtGAMPermission2;
							}
							else
							{
								GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
								new GeneXus.Programs.removepermissionfromrole(context ).execute(  AV28MetaId,  AV15RoleId,  AV22PermissionName, out  GXt_objcol_SdtGXqueryError3) ;
								AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
							}
							if ( AV44GXqueryErrors.Count != 0 )
							{
								// Leaves the permission loop on the first removal error, which
								// also skips the second phase.
								if (true) break;
							}
						}
					}
					AV47GXV1 = (int)(AV47GXV1+1);
				}
			}
			// Second phase: make sure each tree node has a permission, then update its
			// restrictions.
			if ( AV44GXqueryErrors.Count == 0 )
			{
				AV49GXV3 = 1;
				while ( AV49GXV3 <= AV30RootNodes.Count )
				{
					AV31TreeNode = ((SdtgxuiTreeviewNode)AV30RootNodes.Item(AV49GXV3));
					if ( StringUtil.StrCmp(AV31TreeNode.gxTpr_Id, "gxplAllAttributesNode") == 0 )
					{
						AV33KBObjectType = "00000000-0000-0000-0000-000000000006";
						AV32KBObjectName = "1AllAttributes";
					}
					else
					{
						AV34ColAux = GxRegex.Split(AV31TreeNode.gxTpr_Id,",");
						AV33KBObjectType = AV34ColAux.GetString(1);
						AV32KBObjectName = AV34ColAux.GetString(2);
					}
					// Searches the current permission list for one whose parsed type and name
					// equal the node's; on a match AV37GAMPermission keeps that permission.
					AV27Found = false;
					AV50GXV4 = 1;
					while ( AV50GXV4 <= AV36GAMPermissions.Count )
					{
						AV37GAMPermission = ((SdtGAMPermission)AV36GAMPermissions.Item(AV50GXV4));
						new GeneXus.Programs.parsekbobjectpermissionname(context ).execute(  AV37GAMPermission.gxTpr_Name, out  AV39KBObjectTypePermission, out  AV38KBObjectNamePermission, out  AV43KBObjectPermission) ;
						if ( ( StringUtil.StrCmp(AV33KBObjectType, AV39KBObjectTypePermission) == 0 ) && ( StringUtil.StrCmp(AV32KBObjectName, AV38KBObjectNamePermission) == 0 ) )
						{
							AV27Found = true;
							if (true) break;
						}
						AV50GXV4 = (int)(AV50GXV4+1);
					}
					if ( ! AV27Found )
					{
						GXt_char1 = AV22PermissionName;
						new GeneXus.Programs.getkbobjectpermissionname(context ).execute(  AV33KBObjectType,  AV32KBObjectName,  "View", out  GXt_char1) ;
						AV22PermissionName = GXt_char1;
						GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
						// Creates the permission under the meta id before granting it; a creation
						// error stops the node loop without granting.
						new GeneXus.Programs.createkbobjectpermission(context ).execute(  AV28MetaId,  AV22PermissionName, out  GXt_objcol_SdtGXqueryError3) ;
						AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
						if ( AV44GXqueryErrors.Count == 0 )
						{
							if ( StringUtil.StrCmp(AV41ObjectType, "User") == 0 )
							{
								GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
								new GeneXus.Programs.addkbobjectpermissiontouser(context ).execute(  AV28MetaId,  AV42UserGUID,  AV22PermissionName, out  GXt_objcol_SdtGXqueryError3) ;
								AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
							}
							else
							{
								GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
								new GeneXus.Programs.addkbobjectpermissiontorole(context ).execute(  AV28MetaId,  AV15RoleId,  AV22PermissionName, out  GXt_objcol_SdtGXqueryError3) ;
								AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
							}
							// A grant error stops the node loop.
							if ( AV44GXqueryErrors.Count != 0 )
							{
								if (true) break;
							}
						}
						else
						{
							if (true) break;
						}
						if ( StringUtil.StrCmp(AV41ObjectType, "User") == 0 )
						{
							GXt_objcol_SdtGXqueryError3 = AV36GAMPermissions;
							GXt_objcol_SdtGAMPermission2 = GXt_objcol_SdtGXqueryError3;
							// Re-reads the user's permissions, passing the new name and true where
							// the first read passed an empty name and false; the first item of the
							// result becomes the permission whose restrictions are updated.
							new GeneXus.Programs.getkbobjectuserpermissions(context ).execute(  AV28MetaId,  AV42UserGUID,  AV22PermissionName,  true,  false, out  AV44GXqueryErrors, out  GXt_objcol_SdtGAMPermission2) ;
							GXt_objcol_SdtGXqueryError3 = GXt_objcol_SdtGAMPermission2;
							AV36GAMPermissions = GXt_objcol_SdtGXqueryError3;
						}
						else
						{
							GXt_objcol_SdtGXqueryError3 = AV36GAMPermissions;
							GXt_objcol_SdtGAMPermission2 = GXt_objcol_SdtGXqueryError3;
							// Same re-read for the role, so the newly created permission is the
							// one used below.
							new GeneXus.Programs.getkbobjectrolepermissions(context ).execute(  AV28MetaId,  AV15RoleId,  AV22PermissionName,  true, out  AV44GXqueryErrors, out  GXt_objcol_SdtGAMPermission2) ;
							GXt_objcol_SdtGXqueryError3 = GXt_objcol_SdtGAMPermission2;
							AV36GAMPermissions = GXt_objcol_SdtGXqueryError3;
						}
						AV37GAMPermission = ((SdtGAMPermission)AV36GAMPermissions.Item(1));
						// A re-read error stops the node loop before any restrictions are updated
						// for this node.
						if ( AV44GXqueryErrors.Count != 0 )
						{
							if (true) break;
						}
					}
					GXt_objcol_SdtGXqueryError3 = AV44GXqueryErrors;
					// Runs for each node that reaches this point, whether its permission was found
					// or created, using the node's first child; the loop does not stop on the
					// errors returned here.
					new GeneXus.Programs.updatepermissionrestrictions(context ).execute(  AV41ObjectType,  AV15RoleId,  AV42UserGUID,  AV37GAMPermission,  ((SdtgxuiTreeviewNode)AV31TreeNode.gxTpr_Children.Item(1)), out  GXt_objcol_SdtGXqueryError3) ;
					AV44GXqueryErrors = GXt_objcol_SdtGXqueryError3;
					AV49GXV3 = (int)(AV49GXV3+1);
				}
			}
			// Reached after both phases or after any early break.
			cleanup();
		}

		public void cleanup( )
		{
			// Closes cursors, closes connections only when this instance owns its context, then
			// calls exitApplication.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

	}
}
