using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Core.UI.Documents;

namespace Jalnora.Core.UI.Commands
{
	/// <summary>
	/// An editor changed its part's data: the part tells its listeners and is marked dirty.
	/// </summary>
	public class DocumentDataChangedCommand : GxCommand
	{
		private readonly GxDocumentPart m_Part;
		private readonly object m_Data;

		public DocumentDataChangedCommand(GxDocumentPart part, object data) : base(UIPackageGuid.Core, "DocumentChangedCommand")
		{
			m_Part = part;
			m_Data = data;
		}

		public override bool Do()
		{
			m_Part.OnPartDataChanged(m_Part, m_Data);
			m_Part.Dirty = true;
			return true;
		}
	}
}
