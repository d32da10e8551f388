using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Core.UI.Commands
{
	/// <summary>
	/// Marks a document part dirty or clean; Undo gives it back the state it had.
	/// </summary>
	public class MarkDirtyCommand : GxCommand
	{
		private readonly IGxDocumentPart m_Part;
		private readonly bool m_Dirty;
		private bool m_WasDirty;

		public MarkDirtyCommand(IViewed viewed, bool dirty) : base(UIPackageGuid.Core, "MarkDirty")
		{
			m_Part = (IGxDocumentPart)viewed;
			m_Dirty = dirty;
		}

		public override bool Do()
		{
			m_WasDirty = m_Part.Dirty;
			m_Part.Dirty = m_Dirty;
			return true;
		}

		public override bool Undo()
		{
			m_Part.Dirty = m_WasDirty;
			return true;
		}
	}
}
