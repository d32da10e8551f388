using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Core.UI.Commands
{
	/// <summary>
	/// Saves the document that holds a part; the part is clean once the save succeeded.
	/// </summary>
	public class SavePartCommand : GxCommand
	{
		private readonly IGxDocumentPart m_Part;

		/// <summary>
		/// data and state are the part's data as the editor last gave it and the editor's state;
		/// the document saves the part's own data.
		/// </summary>
		public SavePartCommand(IGxDocumentPart part, object data, object state) : base(UIPackageGuid.Core, "SavePartCommand")
		{
			m_Part = part;
		}

		public override bool Do()
		{
			if (!m_Part.GetDocument().Save())
				return false;
			m_Part.Dirty = false;
			return true;
		}
	}
}
