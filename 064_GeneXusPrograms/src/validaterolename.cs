using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Checks a name for a new role: it must not be empty and no role of the repository may
	/// already have it. A rejected name comes back with one error telling why, so that the
	/// caller can try another name.
	/// </summary>
	public class validaterolename : GXProcedure
	{
		public validaterolename( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public validaterolename( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Name ,
							out bool aP1_IsValid ,
							out IGxCollection aP2_GXqueryErrors )
		{
			this.AV8Name = aP0_Name;
			this.AV9IsValid = false ;
			this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP1_IsValid=this.AV9IsValid;
			aP2_GXqueryErrors=this.AV10GXqueryErrors;
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(StringUtil.Trim( AV8Name), "") == 0 )
			{
				AV11Message = "The role name is empty.";
			}
			else if ( new existsrolebyname(context).executeUdp( AV8Name) )
			{
				AV11Message = StringUtil.StringReplace( "A role named {0} already exists.", "{0}", AV8Name);
			}
			AV9IsValid = ( StringUtil.StrCmp(AV11Message, "") == 0 );
			if ( ! AV9IsValid )
			{
				SdtGXqueryError error = new SdtGXqueryError(context);
				error.gxTpr_Message = AV11Message;
				AV10GXqueryErrors.Add(error, 0);
			}
			cleanup();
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
			AV11Message = "";
			context.Gx_err = 0;
		}

		private string AV8Name ;
		private bool AV9IsValid ;
		private string AV11Message ;
		private IGxCollection AV10GXqueryErrors ;
	}

}
