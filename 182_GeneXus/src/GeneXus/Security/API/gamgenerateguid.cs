/*
 * Produces a new random GUID as a string. cleanup closes connections only when the procedure
 * created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamgenerateguid : GXProcedure
	{
		public gamgenerateguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgenerateguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_GUID )
		{
			this.AV8GUID = "" ;
			initialize();
			ExecutePrivate();
			aP0_GUID=this.AV8GUID;
		}

		/// <summary>
		/// The aP0_GUID field only serves as the out slot; the value is returned directly.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_GUID);
			return AV8GUID ;
		}

		public void executeSubmit( out string aP0_GUID )
		{
			this.AV8GUID = "" ;
			SubmitImpl();
			aP0_GUID=this.AV8GUID;
		}

		protected override void ExecutePrivate( )
		{
			// Guid.ToString() gives the 36-character hyphenated form: 32 hex digits in 8-4-4-4-12
			// groups.
			AV9GXGUID = Guid.NewGuid( );
			AV8GUID = StringUtil.Trim( AV9GXGUID.ToString());
			cleanup();
		}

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
			AV8GUID = "";
			// Holds Guid.Empty until ExecutePrivate assigns a new value.
			AV9GXGUID = (System.Guid)(System.Guid.Empty);
		}

		private string AV8GUID ;
		private Guid AV9GXGUID ;
		private string aP0_GUID ;
	}
}
