/*
 * Ensures the resources a control definition needs for a KB object and its properties. The
 * definition is given either as an object or as a string. The longer overloads also take the
 * variables part and a callback for when it changes. They pass the events source by ref, so an
 * implementation can replace the caller's string.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using VariablesPart = Jalnora.Elderen.Common.Parts.VariablesPart;

namespace Jalnora.Elderen.Common.Services
{
    public interface IUserControlsManagerServiceResources
    {
        void EnsureResources(ControlDefinition definition, KBObject @object, PropertiesObject properties);

        void EnsureResources(ControlDefinition definition, KBObject @object, VariablesPart variablesPart,
            Action onVariablesPartChanged, ref string eventsSource, PropertiesObject properties);

        void EnsureResources(string definition, KBObject @object, PropertiesObject properties);

        void EnsureResources(string definition, KBObject @object, Parts.VariablesPart variablesPart, Action onVariablesPartChanged, ref string eventsSource,
            PropertiesObject properties);
    }
}
