/*
 * Ensures that a GAM role named "GxNextUsers" exists and is the repository's default role.
 * agxnextusersgroup does the work: it looks up an application and one of its permissions by GUID,
 * then the role by name. If that lookup reports errors, it creates the role, grants it a copy of
 * the permission and attaches it to the application, reporting errors through S111 after each
 * step. It then reloads the repository and stores the role as the default role. gxnextusersgroup
 * runs agxnextusersgroup either by loading it by name or by queuing it through the COM+ component
 * agxnextusersgroupQC.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Metadata;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Programs.genexussecurity;
using System.EnterpriseServices;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.NormeTra
{
	// EnterpriseServices
	[System.EnterpriseServices.Transaction(System.EnterpriseServices.TransactionOption.NotSupported)]
	public class agxnextusersgroupQC : ServicedComponent , IagxnextusersgroupQC
	{
		/// <summary>
		/// Target of queued calls. Any exception is written to the event log and the console and is
		/// not rethrown.
		/// </summary>
		public void execute( )
		{
			try
			{
			  new Jalnora.NormeTra.agxnextusersgroup().execute();
			}
			catch( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U10 - Trunk", e);
				System.Console.WriteLine(e.ToString());
			}
		}
	}
	/// <summary>
	/// Queuing on this interface lets executeSubmit reach it through a "queue:" moniker.
	/// </summary>
	[InterfaceQueuing]
	public interface IagxnextusersgroupQC 
	{
		void execute();
	}

	public class agxnextusersgroup : GXProcedure
	{
		/// <summary>
		/// Runs the procedure as a standalone program through the parameterless constructor, which
		/// sets IsMain.
		/// </summary>
		public static int Main( string[] args )
		{
         return new agxnextusersgroup().MainImpl(args);
		}
		public int executeCmdLine(string[] args)
		{
			return ExecuteCmdLine(args);
		}

		protected override int ExecuteCmdLine(string[] args)
		{
         
            execute();
            // The exit code is taken from GX.GXRuntime.ExitCode, not from anything this procedure
            // sets.
            return GX.GXRuntime.ExitCode;
		}

      protected override bool IntegratedSecurityEnabled
      {
			get { return true; }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
			get { return GAMSecurityLevel.SecurityHigh ; }
      }
		/// <summary>
		/// Used when another program calls this one. It shares the caller's context and clears
		/// IsMain, so cleanup leaves the connections open.
		/// </summary>
		public agxnextusersgroup( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone use: it builds its own context and loads its data stores, and IsMain is true
		/// so cleanup closes the connections.
		/// </summary>
		public agxnextusersgroup( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public void execute( )
		{
			// initialize must run first because it creates every SDT object and the error
			// collection that ExecutePrivate calls methods on.
			initialize();
			ExecutePrivate();
		}

		protected override void ExecutePrivate()
		{
			AV10GAMRepository = new SdtGAMRepository(context).get();
			// Each lookup overwrites AV9GAMErrors, so only the errors from the role lookup decide
			// the branch below.
			AV8GamApplication = AV8GamApplication.getbyguid("6253cf96-6590-4e84-8b59-0c047b3471f5", out AV9GAMErrors);
			AV16GAMApplicationPermission = AV8GamApplication.getpermissionbyguid("91CAB5DC-8583-498f-871D-2BED3C13B7ED", out AV9GAMErrors);
			AV11GAMRole = AV11GAMRole.getbyname("GxNextUsers", out AV9GAMErrors);
			// Any error from the lookup by name is treated as the role being absent, and a new
			// role is built.
			if ( AV9GAMErrors.Count > 0 )
			{
				AV11GAMRole = new SdtGAMRole(context);
				AV11GAMRole.gxTpr_Name = "GxNextUsers";
				// The permission is copied through its JSON form. The application id, type "A" and
				// an empty token are then set before it is granted.
				AV15GAMPermission.fromjsonstring(AV16GAMApplicationPermission.tojsonstring());
				AV15GAMPermission.gxTpr_Applicationid = AV8GamApplication.gxTpr_Id;
				AV15GAMPermission.gxTpr_Type = "A";
				AV15GAMPermission.gxTpr_Token = "";
				// The role is saved first, and the permission and the application link are added
				// only if the save succeeds.
				AV11GAMRole.save();
				if ( AV11GAMRole.success() )
				{
					AV11GAMRole.addpermission(AV15GAMPermission, out AV9GAMErrors);
					AV17Operation = "AddPermission";
					/* Execute user subroutine: 'DO' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV8GamApplication.addrole(AV11GAMRole, ref  AV9GAMErrors);
					AV17Operation = "AddRole";
					/* Execute user subroutine: 'DO' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					// Reports the first error (the collection is indexed from 1) together with the
					// role's JSON.
					context.StatusMessage( ((SdtGAMError)AV11GAMRole.geterrors().Item(1)).gxTpr_Message+" "+AV11GAMRole.tojsonstring());
				}
				// After a failed save, AV9GAMErrors still holds the lookup errors, so "Final"
				// repeats them. After a successful save it holds the errors from addrole.
				AV17Operation = "Final";
				/* Execute user subroutine: 'DO' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// Reloads the repository by its own id so the comparison below sees the stored default
			// role.
			AV10GAMRepository.load( AV10GAMRepository.gxTpr_Id);
			// An id of 0 means the role was neither found nor saved. For example, role id 5 with
			// default 3 rewrites the default to 5, while a default already at 5 leaves it
			// unchanged.
			if ( ( AV11GAMRole.gxTpr_Id != 0 ) && ( AV11GAMRole.gxTpr_Id != AV10GAMRepository.gxTpr_Defaultroleid ) )
			{
				AV10GAMRepository.gxTpr_Defaultroleid = AV11GAMRole.gxTpr_Id;
				AV10GAMRepository.save();
				if ( AV10GAMRepository.success() )
				{
					// Commits only after the repository save succeeds.
					context.CommitDataStores( "gxnextusersgroup",pr_default);
					context.StatusMessage( context.GetMessage( "Default role updated", ""));
				}
				else
				{
					context.StatusMessage( ((SdtGAMError)AV10GAMRepository.geterrors().Item(1)).gxTpr_Message+" "+AV10GAMRepository.tojsonstring());
				}
			}
			cleanup();
		}

		/// <summary>
		/// Prints up to two messages, the first prefixed with AV17Operation. An empty collection
		/// prints nothing.
		/// </summary>
		protected void S111( )
		{
			/* 'DO' Routine */
			returnInSub = false;
			if ( AV9GAMErrors.Count > 0 )
			{
				context.StatusMessage( AV17Operation+" "+((SdtGAMError)AV9GAMErrors.Item(1)).gxTpr_Message);
				if ( AV9GAMErrors.Count > 1 )
				{
					context.StatusMessage( ((SdtGAMError)AV9GAMErrors.Item(2)).gxTpr_Message);
				}
			}
		}

		/// <summary>
		/// Closes connections only for a standalone run, then calls ExitApp.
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

		public override void initialize( )
		{
			AV10GAMRepository = new SdtGAMRepository(context);
			AV8GamApplication = new SdtGAMApplication(context);
			AV9GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV16GAMApplicationPermission = new SdtGAMApplicationPermission(context);
			AV11GAMRole = new SdtGAMRole(context);
			AV15GAMPermission = new SdtGAMPermission(context);
			AV17Operation = "";
			// Each provider gets an empty cursor list, matching the helpers, which define no
			// cursors.
			pr_gxsver2 = new DataStoreProvider(context, new agxnextusersgroup__gxsver2(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new agxnextusersgroup__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new agxnextusersgroup__default(),
				new Object[][] {
				}
			);
		}

		private bool returnInSub;
		private String AV17Operation ;
		private IGxDataStore dsGXSVer2;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtGAMRepository AV10GAMRepository ;
		private SdtGAMApplication AV8GamApplication ;
		private GXExternalCollection<SdtGAMError> AV9GAMErrors ;
		private SdtGAMApplicationPermission AV16GAMApplicationPermission ;
		private SdtGAMRole AV11GAMRole ;
		private SdtGAMPermission AV15GAMPermission ;
		private IDataStoreProvider pr_default;
		private IDataStoreProvider pr_gxsver2;
		private IDataStoreProvider pr_gam;
	}

	/// <summary>
	/// Helper for the GXSVer2 store. It has no cursors, and its static def array is filled once,
	/// the first time getCursors runs.
	/// </summary>
	public class agxnextusersgroup__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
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
			return "GXSVER2";
		}

	}

	/// <summary>
	/// Same empty helper, bound to the GAM store.
	/// </summary>
	public class agxnextusersgroup__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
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

	}

	/// <summary>
	/// Same empty helper for the Default store. It does not override getDataStoreName.
	/// </summary>
	public class agxnextusersgroup__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			 }
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
	}

	/// <summary>
	/// Wrapper that runs agxnextusersgroup directly or through the queue.
	/// </summary>
	public class gxnextusersgroup : GXProcedure
	{
		public gxnextusersgroup( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public gxnextusersgroup( )
		{
			context = new GxContext();
			IsMain = true;
			DataStoreUtil.LoadDataStores(context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Queued run: binding the "queue:/new:" moniker returns a proxy, so the call to execute is
		/// placed on the COM+ queue.
		/// </summary>
		public void executeSubmit( )
		{
			IagxnextusersgroupQC vsagxnextusersgroup = null;
			try
			{
				System.Object obj;
				obj = System.Runtime.InteropServices.Marshal.BindToMoniker("new:Jalnora.NormeTra.agxnextusersgroupQC");
				vsagxnextusersgroup = (IagxnextusersgroupQC)( System.Runtime.InteropServices.Marshal.BindToMoniker( "queue:/new:Jalnora.NormeTra.agxnextusersgroupQC") );
				vsagxnextusersgroup.execute();
			}
			finally 
			{
				// The finally block releases the proxy even if binding or the call throws.
				if ( vsagxnextusersgroup != null )
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(vsagxnextusersgroup);
				}
			}
		}

		protected override void ExecutePrivate()
		{
			args = new Object[] {};
			// Loads agxnextusersgroup by name and passes this context as the constructor argument,
			// so it runs inside the caller's context.
			ClassLoader.Execute("agxnextusersgroup","Jalnora.NormeTra","agxnextusersgroup", new Object[] {context},"execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Nothing to prepare, since args is built in ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
		}

		private Object[] args;
		private IGxDataStore dsGXSVer2;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
	}

}
