/*
 * Gives SdtUser a parameterless ToJSON override that delegates to its boolean overload, passing
 * true.
 */
namespace Jalnora.Security.API.Db2ISeries
{
	#region SdtUser.cs
	public partial class SdtUser : GeneXus.Utils.GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
	}
	#endregion
}
