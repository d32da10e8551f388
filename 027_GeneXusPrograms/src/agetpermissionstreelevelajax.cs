/*
 * Answers a tree-view Ajax request for one level of a permissions tree. The request's "node" value
 * picks the level. The root marker returns the root nodes, and any other id names a permission
 * whose restriction nodes are looked up through searchattributepermissionnode. The chosen nodes
 * are gathered in AV12TreeNodes, copied into fresh nodes in AV30TreeNodesOut and written to the
 * response as JSON. initialize must run before executePrivate, because executePrivate relies on
 * the collections and the request and response objects that initialize creates.
 */
using GeneXus;
using System;
using System.Data;
using System.Threading;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public class agetpermissionstreelevelajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// When the request carries no GX_SESSION_ID cookie, one is set holding the encryption
			// key encrypted with the server key, and GXKey is then decrypted from that cookie with
			// the same server key.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// nGotPars is never set in this class, so it stays 0 and the first URL parameter is
			// read here; executePrivate takes its input from the "node" request value instead.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Integrated security is on for this procedure, at the low level and with an empty
		/// permission name.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityLow ;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get
			{
				return "" ;
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public agetpermissionstreelevelajax( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public agetpermissionstreelevelajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a new instance on a thread-pool thread with the caller's submit settings copied
		/// into its own context, so this call returns before the work is done.
		/// </summary>
		public void executeSubmit( )
		{
			agetpermissionstreelevelajax objagetpermissionstreelevelajax;
			objagetpermissionstreelevelajax = new agetpermissionstreelevelajax();
			objagetpermissionstreelevelajax.context.SetSubmitInitialConfig(context);
			objagetpermissionstreelevelajax.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objagetpermissionstreelevelajax);
		}

		/// <summary>
		/// Exceptions from the background run are logged to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((agetpermissionstreelevelajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8NodeId = AV10HttpRequest.GetValue("node");
			AV12TreeNodes.Clear();
			// The root marker returns every root node found by searchrootnodes, with no permission
			// lookup.
			if ( StringUtil.StrCmp(AV8NodeId, "gxplRootNode") == 0 )
			{
				GXt_objcol_SdtgxuiTreeviewNode1 = AV13RootNodes;
				new searchrootnodes(context ).execute( out  GXt_objcol_SdtgxuiTreeviewNode1) ;
				AV13RootNodes = GXt_objcol_SdtgxuiTreeviewNode1;
				AV34GXV1 = 1;
				while ( AV34GXV1 <= AV13RootNodes.Count )
				{
					AV20TreeNodePermission = ((SdtgxuiTreeviewNode)AV13RootNodes.Item(AV34GXV1));
					AV12TreeNodes.Add(AV20TreeNodePermission, 0);
					AV34GXV1 = (int)(AV34GXV1+1);
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV8NodeId, "gxplAllAttributesNode") == 0 )
				{
					// The all-attributes node uses a fixed type and name pair instead of parsing
					// the id.
					AV23KBObjectTypePermission = "00000000-0000-0000-0000-000000000006";
					AV24KBObjectNamePermission = "1AllAttributes";
				}
				else
				{
					// Other ids are comma-separated and read 1-based, so "T,N" gives type T and
					// name N.
					AV19ColAux = GxRegex.Split(AV8NodeId,",");
					AV23KBObjectTypePermission = AV19ColAux.GetString(1);
					AV24KBObjectNamePermission = AV19ColAux.GetString(2);
				}
				GXt_boolean2 = AV18Found;
				// Gives back the searched collection, the 1-based index of the match and a found
				// flag. When nothing is found, no node is added and the output collection stays
				// empty.
				new searchattributepermissionnode(context ).execute(  AV23KBObjectTypePermission,  AV24KBObjectNamePermission, out  AV13RootNodes, out  AV25i, out  GXt_boolean2) ;
				AV18Found = GXt_boolean2;
				if ( AV18Found )
				{
					AV20TreeNodePermission = ((SdtgxuiTreeviewNode)AV13RootNodes.Item(AV25i));
					// The permission node's first child is treated as the container of its
					// restrictions.
					AV26TreeNodeRestrictions = ((SdtgxuiTreeviewNode)AV20TreeNodePermission.gxTpr_Children.Item(1));
					// A three-part id such as "T,N,x" returns the container's children. Any other
					// count returns the container itself, including the all-attributes case, where
					// AV19ColAux is still the empty collection from initialize and its count is 0.
					if ( AV19ColAux.Count == 3 )
					{
						AV35GXV2 = 1;
						while ( AV35GXV2 <= AV26TreeNodeRestrictions.gxTpr_Children.Count )
						{
							AV21TreeNodeRestriction = ((SdtgxuiTreeviewNode)AV26TreeNodeRestrictions.gxTpr_Children.Item(AV35GXV2));
							AV12TreeNodes.Add(AV21TreeNodeRestriction, 0);
							AV35GXV2 = (int)(AV35GXV2+1);
						}
					}
					else
					{
						AV12TreeNodes.Add(AV26TreeNodeRestrictions, 0);
					}
				}
			}
			AV30TreeNodesOut.Clear();
			AV36GXV3 = 1;
			// Each node is rebuilt with only Id, Text, Icon, Leaf, Expanded and Data, so other
			// members of the source node, such as its Children, are not carried into the response.
			while ( AV36GXV3 <= AV12TreeNodes.Count )
			{
				AV29TreeNodeIn = ((SdtgxuiTreeviewNode)AV12TreeNodes.Item(AV36GXV3));
				AV31TreeNodeOut = new SdtgxuiTreeviewNode(context);
				AV31TreeNodeOut.gxTpr_Id = AV29TreeNodeIn.gxTpr_Id;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31TreeNodeOut", AV31TreeNodeOut);
				AV31TreeNodeOut.gxTpr_Text = AV29TreeNodeIn.gxTpr_Text;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31TreeNodeOut", AV31TreeNodeOut);
				AV31TreeNodeOut.gxTpr_Icon = AV29TreeNodeIn.gxTpr_Icon;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31TreeNodeOut", AV31TreeNodeOut);
				AV31TreeNodeOut.gxTpr_Leaf = AV29TreeNodeIn.gxTpr_Leaf;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31TreeNodeOut", AV31TreeNodeOut);
				AV31TreeNodeOut.gxTpr_Expanded = AV29TreeNodeIn.gxTpr_Expanded;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31TreeNodeOut", AV31TreeNodeOut);
				AV31TreeNodeOut.gxTpr_Data = AV29TreeNodeIn.gxTpr_Data;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31TreeNodeOut", AV31TreeNodeOut);
				AV30TreeNodesOut.Add(AV31TreeNodeOut, 0);
				AV36GXV3 = (int)(AV36GXV3+1);
			}
			if ( ! context.isAjaxRequest( ) )
			{
				// The header is only set for non-Ajax calls; the body is the JSON text of the
				// rebuilt nodes either way.
				AV11HttpResponse.AppendHeader("Content-Type", "text/xml");
			}
			AV11HttpResponse.AddString(AV30TreeNodesOut.ToJSonString(false));
			// A pending redirect location is followed once and then cleared.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context (IsMain), then ends the
		/// application through exitApplication.
		/// </summary>
		public void cleanup( )
		{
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

		/// <summary>
		/// Resets every field, so the working collections start empty on each run, and clears the
		/// context's error code.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV8NodeId = "";
			AV10HttpRequest = new GxHttpRequest( context);
			AV12TreeNodes = new GxObjectCollection(context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
			AV13RootNodes = new GxObjectCollection(context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
			GXt_objcol_SdtgxuiTreeviewNode1 = new GxObjectCollection(context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
			AV20TreeNodePermission = new SdtgxuiTreeviewNode(context);
			AV23KBObjectTypePermission = "";
			AV24KBObjectNamePermission = "";
			AV19ColAux = new GeneXus.Utils.GxSimpleCollection();
			AV26TreeNodeRestrictions = new SdtgxuiTreeviewNode(context);
			AV21TreeNodeRestriction = new SdtgxuiTreeviewNode(context);
			AV30TreeNodesOut = new GxObjectCollection(context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
			AV29TreeNodeIn = new SdtgxuiTreeviewNode(context);
			AV31TreeNodeOut = new SdtgxuiTreeviewNode(context);
			AV11HttpResponse = new GxHttpResponse( context);
			context.Gx_err = 0;
		}

		private short gxcookieaux;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// 1-based position of the found permission node inside AV13RootNodes.
		/// </summary>
		private short AV25i ;
		/// <summary>
		/// 1-based loop counters for the three collection walks in executePrivate.
		/// </summary>
		private int AV34GXV1 ;
		private int AV35GXV2 ;
		private int AV36GXV3 ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV8NodeId ;
		private string AV23KBObjectTypePermission ;
		private string AV24KBObjectNamePermission ;
		private bool entryPointCalled ;
		private bool AV18Found ;
		private bool GXt_boolean2 ;
		private GeneXus.Http.Server.GxHttpRequest AV10HttpRequest ;
		private GeneXus.Http.Server.GxHttpResponse AV11HttpResponse ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV19ColAux ;
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		private IGxCollection AV12TreeNodes ;
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		private IGxCollection AV13RootNodes ;
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		private IGxCollection GXt_objcol_SdtgxuiTreeviewNode1 ;
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		private IGxCollection AV30TreeNodesOut ;
		private SdtgxuiTreeviewNode AV20TreeNodePermission ;
		private SdtgxuiTreeviewNode AV26TreeNodeRestrictions ;
		private SdtgxuiTreeviewNode AV21TreeNodeRestriction ;
		private SdtgxuiTreeviewNode AV29TreeNodeIn ;
		private SdtgxuiTreeviewNode AV31TreeNodeOut ;
	}

}
