/*
 * A store of user control definitions. Definitions can be looked up by id, name or description and
 * added from a string or a built object for a KB model. It also keeps the SD and web theme
 * extension lists and, for a theme class name, gives the definition, its property definition
 * extension and its style serializer.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.Elderen.Services.UserControls
{
    public interface IUserControlsContainer
    {
        IEnumerable<ControlDefinition> Controls { get; }
        IEnumerable<ControlDefinition> ControlInfos { get; }

        ControlDefinition GetControlById(int id);

        ControlDefinition GetControlByName(string name);

        ControlDefinition GetControlByDesc(string desc);

        /// <summary>
        /// Both overloads add a definition for the given model: one takes it as a string, the other
        /// as an already built ControlDefinition.
        /// </summary>
        void AddControlDefinition(KBModel model, string controlDef);

        void AddControlDefinition(KBModel model, ControlDefinition controlDef);

        List<IUserControlThemeExtension> SDThemeExtensions { get; }

        List<IUserControlThemeExtension> WebThemeExtensions { get; }

        ControlDefinition GetControlDefinitionForThemeClassName(string themeClassName);

        Jalnora.Common.Properties.PropertiesDefinition DefinitionExtensionForThemeClassName(string themeClassName);

        IControlThemeStyleSerializer ThemeStyleSerializerForClass(string themeClassName);

        string UserControlsPath { get; }

        void Reset();
        bool IsUserControlType(int controlId);
    }
}
