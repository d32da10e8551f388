/*
 * Provides two ways to run the GAM post-reorganization step in agamreorgafter.
 * gamreorgafter.execute runs it in this process by loading that class by name. executeSubmit
 * instead hands the version string to a COM+ queued component, agamreorgafterQC, which later
 * builds its own agamreorgafter and runs it. Both paths carry only the last reorganization
 * version.
 */
namespace GeneXus.Security.API
{
	using System;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Data.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;


	public class gamreorgafter : GXProcedure
   {
		/// <summary>
		/// Owns a new context, so IsMain is set and cleanup closes its connections.
		/// </summary>
		public gamreorgafter( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
		}

		/// <summary>
		/// Borrows the caller's context; IsMain false stops cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public gamreorgafter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_LastReorgVersion )
		{
			this.AV2LastReorgVersion = aP0_LastReorgVersion ;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_LastReorgVersion )
		{
			IagamreorgafterQC objagamreorgafterQC = null;
				try
				{
					object objagamreorgafterQC_tmp = System.Runtime.InteropServices.Marshal.BindToMoniker("new:GeneXus.Security.API.agamreorgafterQC");
					// The queue moniker returns a recorder, so the execute call below is stored as
					// a queued message rather than run at once.
					objagamreorgafterQC = (IagamreorgafterQC) System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:GeneXus.Security.API.agamreorgafterQC");
					objagamreorgafterQC.execute(aP0_LastReorgVersion);
				}
				finally {
					if (objagamreorgafterQC != null )
					{
						// Releases the COM reference even when binding or the call throws.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(objagamreorgafterQC);
					}
				}
		}

		private void executePrivate()
		{
			args = new Object[] {AV2LastReorgVersion};
			// Resolves agamreorgafter by name at run time and calls its execute with this context
			// and the version.
			GeneXus.Metadata.ClassLoader.Execute("agamreorgafter", "GeneXus.Security.API", "agamreorgafter", new object[]{ context}, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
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

		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string AV2LastReorgVersion ;
		private object[] args ;
	}

	[System.EnterpriseServices.Transaction( System.EnterpriseServices.TransactionOption.NotSupported )]
	public class agamreorgafterQC : System.EnterpriseServices.ServicedComponent, IagamreorgafterQC
	{
		public void execute( string aP0_LastReorgVersion )
		{
			try
			{
				new GeneXus.Security.API.agamreorgafter().execute( aP0_LastReorgVersion);
			}
			catch ( Exception e )
			{
				// A queued call has no caller waiting for it, so failures are written to the event
				// log instead of rethrown.
				GeneXus.Utils.GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
			}
		}

	}

}
