using Jalnora.Package.SmartDevices.Common.Resolvers;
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
using Jalnora.Common.Language;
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
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.VariableCategories;
using Jalnora.Common.Text;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
    /// <summary>
    /// Controls only the visibility of the master panel setting. It supplies no default value and
    /// no allowed choices.
    /// </summary>
    internal sealed class PATTERNMasterPanelResolver : ResolverBase, IVisibleResolver
    {
        /// <summary>
        /// IsMaster is the only property IsVisible reads, so it is the only dependency.
        /// </summary>
        static string[] m_dependencies = { "IsMaster" };

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Shown unless IsMaster is true. IsMain, DeepLinkName and the connectivity setting use
            // the same rule, so these settings appear and disappear together.
            if (TypedCompare(propertyBag, "IsMaster", true) == 0) return false;

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
