using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Core.UI.Documents;

namespace Jalnora.Core.UI.Commands
{
	/// <summary>
	/// Tells the part's listeners of new information about its data, without marking it dirty.
	/// </summary>
	public class ChangeInfoCommand : GxCommand
	{
		private readonly GxDocumentPart m_Part;
		private readonly object m_Info;

		public ChangeInfoCommand(GxDocumentPart part, object info) : base(UIPackageGuid.Core, "ChangeInfoCommand")
		{
			m_Part = part;
			m_Info = info;
		}

		public override bool Do()
		{
			m_Part.OnPartDataChanged(m_Part, m_Info);
			return true;
		}
	}
}
