/*
 * Runs the procedure named agamssorestrequesttokenanduserinfo_v20 by resolving its type by name at
 * run time, or queues it through a COM queued-component moniker. The parameterless constructor
 * creates its own context and loads data stores. A caller that passes a context shares it, and
 * that caller keeps ownership of the connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
namespace GeneXus.Security.API
{
	public class gamssorestrequesttokenanduserinfo_v20 : GXProcedure
	{
		GeneXus.Data.IGxDataStore dsGAM;
		GeneXus.Data.IGxDataStore dsDefault;
		private Object[] args;
		public gamssorestrequesttokenanduserinfo_v20( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
		}

		public gamssorestrequesttokenanduserinfo_v20( IGxContext context )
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
			// Stays null if binding fails, so the finally block only releases an object that was
			// actually obtained.
			Iagamssorestrequesttokenanduserinfo_v20QC agamssorestrequesttokenanduserinfo_v20QC = null;

			try
			{
				Object queueInstance = System.Runtime.InteropServices.Marshal.BindToMoniker("new:GeneXus.Security.API.agamssorestrequesttokenanduserinfo_v20QC");
				// The "queue:/new:" moniker turns execute into a queued COM+ call rather than a
				// direct one; the proxy is released in the finally block.
				agamssorestrequesttokenanduserinfo_v20QC = (Iagamssorestrequesttokenanduserinfo_v20QC) System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:GeneXus.Security.API.agamssorestrequesttokenanduserinfo_v20QC");
				agamssorestrequesttokenanduserinfo_v20QC.execute();
			}
			finally
			{
				if(agamssorestrequesttokenanduserinfo_v20QC != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(agamssorestrequesttokenanduserinfo_v20QC); 
				}
			}


		}

		protected override void ExecutePrivate( )
		{
			// The target procedure takes no parameters, so it is invoked with an empty argument
			// array.
			args = new Object[0];
			// The type is loaded by assembly, namespace and class name, constructed with this
			// context, and then its execute method is invoked by reflection.
			GeneXus.Metadata.ClassLoader.Execute("agamssorestrequesttokenanduserinfo_v20","GeneXus.Security.API","agamssorestrequesttokenanduserinfo_v20", new Object[]{context}, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created the context; a shared context
			// stays open for its owner.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public override void initialize( )
		{
		}

	}

}
