/*
 * Defaults the property to the diagram's PWFTaskHTMLAppTxt value through the base class lookup.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class IntActivityDeclDescriptionDefaultResolver : BaseAppDeclarationDescriptionDefaultResolver
    {
        protected override string GetPropertyName()
        {
            return "PWFTaskHTMLAppTxt";
        }
    }
}
