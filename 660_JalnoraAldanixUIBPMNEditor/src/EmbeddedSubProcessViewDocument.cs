/*
 * Declares a view document type with no behaviour beyond BusinessProcessDiagramViewDocument.
 */
using System;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[Serializable]
	public class EmbeddedSubProcessViewDocument : BusinessProcessDiagramViewDocument
	{
	}
}
