/*
 * Defaults the property to the diagram's PWFTaskSDAppTxt value through the base class lookup.
 */
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class IntActivitySDDeclDescriptionDefaultResolver : BaseAppDeclarationDescriptionDefaultResolver
    {
        protected override string GetPropertyName()
        {
            return "PWFTaskSDAppTxt";
        }
    }
}
