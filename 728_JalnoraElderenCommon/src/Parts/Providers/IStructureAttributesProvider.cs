/*
 * Provides a structure's attributes; Attribute here is not System.Attribute, since System is not
 * imported.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.Providers
{
	public interface IStructureAttributesProvider : ICodeDocumentInfoProvider
	{
		bool HasAttributes { get; }
		IEnumerable<Attribute> Attributes { get; }
	}
}
