/*
 * Defaults the property to the diagram's PWFTaskSubprocessTxt value through the base class lookup.
 */
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class SubprocessDeclDescriptionDefaultResolver : BaseAppDeclarationDescriptionDefaultResolver
    {
        protected override string GetPropertyName()
        {
            return "PWFTaskSubprocessTxt";
        }
    }
}
