/*
 * Runs the OAuth 2.0 user-info step by loading and executing the class agamoauth20getuserinfo_v20
 * by name, passing only the context. executeSubmit instead queues a run through COM monikers. This
 * class reads and writes no data itself.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamoauth20getuserinfo_v20 : GXProcedure
	{
		public gamoauth20getuserinfo_v20( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
		}

		public gamoauth20getuserinfo_v20( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			Iagamoauth20getuserinfo_v20QC worker = null ;
			try
			{
				// The first binding creates the component directly; the second gets a queued
				// proxy, whose execute call is recorded for later delivery.
				System.Runtime.InteropServices.Marshal.BindToMoniker("new:GeneXus.Security.API.agamoauth20getuserinfo_v20QC");
				worker = (Iagamoauth20getuserinfo_v20QC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:GeneXus.Security.API.agamoauth20getuserinfo_v20QC");
				worker.execute();
			}
			finally
			{
				if ( worker != null )
				{
					// The COM reference is released in finally, so it is freed even if binding or
					// execute throws.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(worker);
				}
			}
		}

		protected override void ExecutePrivate( )
		{
			args = new Object[] {} ;
			// The target is resolved at run time by assembly, namespace and class name;
			// construction receives the context and execute receives an empty argument array.
			GeneXus.Metadata.ClassLoader.Execute("agamoauth20getuserinfo_v20","GeneXus.Security.API","agamoauth20getuserinfo_v20",new Object[] {context}, "execute", args);
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public override void initialize( )
		{
		}

		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
	}

}
