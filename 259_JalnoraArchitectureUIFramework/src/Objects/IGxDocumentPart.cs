using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// A part of a document; its editor reads the part's data through IViewed.GetData.
	/// </summary>
	public interface IGxDocumentPart : IViewed
	{
		KBObjectPart Part { get; }
		Guid Type { get; }
		string Description { get; }
		bool Dirty { get; set; }
		bool Visible { get; }
		IGxDocument GetDocument();
		void CreateDefault();
		event StatusChanged PartStatusChanged;
	}
}
