/*
 * Routes the parameterless JSON serialization call to its boolean overload.
 */
using System.Xml.Serialization;

namespace Jalnora.Security.API.PostgreSQL 
{ 
	public partial class SdtUser : GeneXus.Utils.GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		public override void ToJSON()
		{
			// Always passes true to the overload.
			ToJSON(true) ;
		}
	}
}
