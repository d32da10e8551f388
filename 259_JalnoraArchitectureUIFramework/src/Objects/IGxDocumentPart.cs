using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// A part of a document.
	/// </summary>
	public interface IGxDocumentPart
	{
		KBObjectPart Part { get; }
		Guid Type { get; }
		string Description { get; }
		bool Dirty { get; set; }
		bool Visible { get; }
		IGxDocument GetDocument();
		void CreateDefault();
	}
}
