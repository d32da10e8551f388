/*
 * Runs a procedure that it only forwards to: executePrivate loads the class
 * agamoauth20getaccesstoken by assembly, namespace and class name, constructs it with this
 * object's context and calls its execute method with no arguments, then cleans up. executeSubmit
 * instead goes through a COM queued-component moniker. Which constructor was used decides, through
 * IsMain, whether cleanup closes the context's connections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamoauth20getaccesstoken : GXProcedure
	{
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private object[] args;
		/// <summary>
		/// Creates and owns a fresh context, loading its data stores before they are looked up, so
		/// IsMain is true.
		/// </summary>
		public gamoauth20getaccesstoken()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
		}
		/// <summary>
		/// Shares the caller's context, so IsMain stays false and its connections are left open.
		/// </summary>
		public gamoauth20getaccesstoken(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}
		public void execute( )
		{
			this.initialize();
			executePrivate();
		}
		public void executeSubmit()
		{
			Iagamoauth20getaccesstokenQC stubInstance = null;
			try
			{
				object component = System.Runtime.InteropServices.Marshal.BindToMoniker( "new:GeneXus.Security.API.agamoauth20getaccesstokenQC" );
				// The queue moniker queues the execute call rather than running it inline.
				stubInstance = (Iagamoauth20getaccesstokenQC) System.Runtime.InteropServices.Marshal.BindToMoniker( "queue:/new:GeneXus.Security.API.agamoauth20getaccesstokenQC" );
				stubInstance.execute();
			}
			finally
			{
				// Null when binding threw, leaving nothing to release.
				if ( stubInstance != null )
					System.Runtime.InteropServices.Marshal.ReleaseComObject( stubInstance );
			}
		}

		void executePrivate()
		{
			args = new object[0];
			string assemblyName = "agamoauth20getaccesstoken";
			string namespaceName = "GeneXus.Security.API";
			string className = "agamoauth20getaccesstoken";
			object[] constructorArgs = new object[] { context };
			// The target receives this context, so it shares this procedure's connections.
			ClassLoader.Execute( assemblyName, namespaceName, className, constructorArgs, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a context this object created is closed here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}
		public override void initialize( )
		{
		}
	}

}
