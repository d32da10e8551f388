using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Architecture.Common.Helpers.Check;

namespace Jalnora.Architecture.Common.Helpers.Check
{
	/// <summary>
	/// Output operations for a Knowledge Base check operation.
	/// </summary>
	public interface IOutput
	{
		/// <summary>
		/// Found an issue.
		/// </summary>
		void FoundIssue();

		/// <summary>
		/// Fixed an issue.
		/// </summary>
		void FixedIssue();
	}
}
