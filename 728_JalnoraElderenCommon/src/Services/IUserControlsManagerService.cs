/*
 * The manager service mirrors the user controls container's lookups, each taking the KB model to
 * answer for. It finds definitions by id, name or description, gives the SD and web theme
 * extension lists, and gives theme-class-based definitions, property extensions and style
 * serializers. It can be initialized for a model, optionally generating support files. It can also
 * be reset or refresh one model's container. Separately it adds control properties for a
 * generator, reports a model's last update time and copies a model's resources.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Services
{
    public interface IUserControlsManagerService
    {
        void PostInitialize();

        IEnumerable<ControlDefinition> GetControlDefinitionCollection(KBModel model);
        IEnumerable<ControlDefinition> GetControlInfoDefinitionCollection(KBModel model);
        IEnumerable<ControlDefinition> ControlDefinitionCollection { get; }
        void Initialize(KBModel model);

        ControlDefinition GetControlInfoById(KBModel model, int id);

        ControlDefinition GetDefinition(KBModel model, string name);

        ControlDefinition GetDefinitionByDesc(KBModel model, string description);

        bool IsUserControlType(KBModel model, int controlId);

        List<IUserControlThemeExtension> GetSDThemesExtensions(KBModel model);

        List<IUserControlThemeExtension> GetWebThemeExtensions(KBModel model);

        ControlDefinition GetControlDefinitionForThemeClassName(KBModel model, string themeClassName);

        PropertiesDefinition GetDefinitionExtensionForThemeClassName(KBModel model, string themeClassName);

        IControlThemeStyleSerializer GetThemeStyleSerializerForClass(KBModel model, string themeClassName);
        /// <summary>
        /// The generator is given as an int, together with the base property definitions.
        /// </summary>
        void AddControlProperties(int generator, PropertiesDefinition baseProperties);

        DateTime GetLastUpdate(KBModel currentModel);

        void CopyResources(KBModel model);

        string InstallationUserControlsPath { get; }

        void Reset();
        void RefreshModelContainer(KBModel model);
        void Initialize(KBModel kbModel, bool generateSupportFiles);
    }
}
