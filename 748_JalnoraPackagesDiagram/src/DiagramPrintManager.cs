using Nevron.Diagram.Extensions;

namespace Jalnora.Packages.Diagram
{
	/// <summary>
	/// Prints a diagram document. Written from its caller (the diagram editor's print commands).
	/// </summary>
	internal class DiagramPrintManager : NPrintManager
	{
		public DiagramPrintManager(DiagramDocument document) : base(document)
		{
		}
	}
}
