/*
 * Accept leaves the collection it is given untouched: it adds no property definitions and sets no
 * context resolver.
 */
using System.Windows.Forms;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class NotificationTemplateDefinitionLoader : IDefinitionLoader
    {
        #region IDefinitionLoader Members

        public void Accept(PropDefinitionCollection properties)
        {
        }

        #endregion
    }
}
