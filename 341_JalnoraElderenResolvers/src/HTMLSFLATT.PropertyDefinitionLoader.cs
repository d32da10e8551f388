/*
 * Definition loader for HTMLSFLATT whose Accept method returns without reading or changing the
 * property definition collection it receives.
 */
using System.Drawing.Design;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTMLSFLATTDefinitionLoader : IDefinitionLoader
	{
        #region IDefinitionLoader Members

        public void Accept(PropDefinitionCollection properties)
        {
        }
        #endregion

    }
}
