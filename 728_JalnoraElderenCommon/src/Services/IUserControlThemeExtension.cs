/*
 * Pairs an XML theme definition document with a control definition.
 */
using System.Xml;

namespace Jalnora.Elderen.Common.Services
{
    public interface IUserControlThemeExtension
    {
        XmlDocument ThemeDefinition { get; }
        ControlDefinition ControlDefinition { get; }
    }
}
