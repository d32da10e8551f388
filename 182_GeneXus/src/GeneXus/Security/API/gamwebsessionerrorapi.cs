/*
 * Moves a list of GAM errors through the web session under the key "GAMError", depending on a mode
 * string. "get" reads the stored JSON into the passed collection and then deletes the key, so a
 * stored list is read only once. "set" stores the collection as JSON, and "rem" deletes the key.
 * Any other mode leaves both the session and the collection untouched.
 */
using System.Collections.Generic;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using Jalnora.Security.API.Oracle;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamwebsessionerrorapi : GXProcedure
	{
		public gamwebsessionerrorapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamwebsessionerrorapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WSMode ,
							 ref GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV12WSMode = aP0_WSMode;
			// The collection arrives by ref and is used in place, so "get" loads into the caller's
			// own collection.
			this.AV14Errors = aP1_Errors;
			initialize();
			ExecutePrivate();
			aP1_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_WSMode )
		{
			execute(aP0_WSMode, ref aP1_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( string aP0_WSMode ,
								   ref GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV12WSMode = aP0_WSMode;
			this.AV14Errors = aP1_Errors;
			SubmitImpl();
			aP1_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV12WSMode, "get") == 0 )
			{
				// The key is removed right after reading, so a later "get" finds nothing until
				// another "set".
				AV14Errors.FromJSonString( AV8WebSession.Get("GAMError"), null);
				AV8WebSession.Remove("GAMError");
			}
			else if ( StringUtil.StrCmp(AV12WSMode, "set") == 0 )
			{
				AV8WebSession.Set("GAMError", AV14Errors.ToJSonString(false));
			}
			else if ( StringUtil.StrCmp(AV12WSMode, "rem") == 0 )
			{
				AV8WebSession.Remove("GAMError");
			}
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
			// The session is taken from the context here, so execute must call initialize before
			// ExecutePrivate uses it.
			AV8WebSession = context.GetSession();
		}

		private string AV12WSMode ;
		private IGxSession AV8WebSession ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
	}

}
