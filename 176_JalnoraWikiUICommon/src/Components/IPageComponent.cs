/*
 * Contract for page fragments, each returning HTML built from a documentation.
 */
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Wiki.UI.Common.Components
{
	public interface IPageComponent
	{
		string GetContent(IDocumentation doc);
	}
}
