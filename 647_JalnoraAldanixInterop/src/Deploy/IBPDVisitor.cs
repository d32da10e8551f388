using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.Interop.Deploy
{
	/// <summary>
	/// A step of the deploy export that DeepBusinessProcessIterator hands each business process
	/// diagram to, in turn.
	/// </summary>
	public interface IBPDVisitor
	{
		void OnVisitBPD(BusinessProcessDiagramObject obj);
	}
}
