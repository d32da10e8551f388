using Jalnora.Package.SmartDevices.Common.Resolvers;
using Jalnora.Common.Language;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Descriptors;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Text;
using Jalnora.Common.Language.Parsing;
using Jalnora.Common.Language.Parsing.Symbols;
using Jalnora.Common.Language.Parsing.Tree;
using Jalnora.Common.Properties;
using Jalnora.Common.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Layout;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Enum;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.DependencyNodes;
using Jalnora.Elderen.Common.App;
using Jalnora.Elderen.Module;
using Jalnora.Elderen.Common.Check;
using Jalnora.Udm.Framework.Templates;
using Jalnora.Udm.Framework.Templates.Wizards;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects.Transactions;
using Jalnora.Common.Globalization;
using Jalnora.Architecture.Common.Helpers.Text;
using Jalnora.Elderen.Common.Objects.Types;
using Jalnora.Patterns.SmartDevices.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Dependencies;
using Jalnora.Architecture.Common.Packaging;
using Jalnora.Architecture.Common.Seguridad;
using Jalnora.Architecture.Common.Types.Attributes.Enums;
using Newtonsoft.Json;

using WWDApex = Jalnora.Patterns.WorkWithDevices.Extensibility.Events.Apex;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
    /// <summary>
    /// Hidden, read-only string setting. It starts empty, and none of these rules lets a user
    /// choose its value.
    /// </summary>
    internal sealed class PATTERNSignaturesResolver : ResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Defaults to an empty string, not null.
            value = "";
            return true;
        }

        /// <summary>
        /// Read-only in every state, not only while hidden, so it stays locked even if IsVisible is
        /// changed to show it.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        /// <summary>
        /// Null because neither rule reads another property.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
