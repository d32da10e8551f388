using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The value a property of the current repository takes when the repository does not hold
	/// it. The one property read this way is "EncryptionKey", a secret that has no default: every
	/// id gives an empty value.
	/// </summary>
	public class getcurrentrepositorypropertydefaultvalue : GXProcedure {
		public getcurrentrepositorypropertydefaultvalue( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getcurrentrepositorypropertydefaultvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_PropName ,
							 out string aP1_PropValue )
		{
			this.AV8PropName = aP0_PropName;
			this.AV9PropValue = "";
			initialize();
			cleanup();
			aP1_PropValue=this.AV9PropValue;
		}

		public void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8PropName ;
		private string AV9PropValue ;
	}

}
