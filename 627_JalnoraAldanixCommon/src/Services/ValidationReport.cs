// Written from its callers: IAldanixValidationService.Validate gives one for a diagram (157's validation service
// makes it with the diagram and adds its messages); BusinessProcessDiagramObject.ValidateData and 157's deploy
// read Messages (HasErrors).
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Aldanix.Common.Services
{
	/// <summary>
	/// The messages that validating a diagram gave.
	/// </summary>
	public class ValidationReport
	{
		private readonly OutputMessages m_Messages = new OutputMessages();

		public ValidationReport(BusinessProcessDiagramObject diagram)
		{
			Diagram = diagram;
		}

		public BusinessProcessDiagramObject Diagram { get; private set; }

		public OutputMessages Messages
		{
			get { return m_Messages; }
		}
	}
}
