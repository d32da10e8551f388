using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// The document of a KB object opened in the environment.
	/// </summary>
	public interface IGxDocument
	{
		KBObject Object { get; }
		EntityKey Key { get; }
		int Id { get; }
		string Name { get; }
		string Title { get; }
		bool Dirty { get; set; }
		bool IsSaving { get; }
		ICollection<IGxDocumentPart> GetDocumentParts();
		IGxDocumentPart GetDocumentPart(Guid partType);
		bool Save();
	}
}
