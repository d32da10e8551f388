using System.Collections.Generic;

namespace Jalnora.Common.Diagnostics
{
	/// <summary>
	/// A list of output messages with its views by level, as OutputMessages keeps it.
	/// </summary>
	public interface IOutputMessages : ICollection<BaseMessage>
	{
		IEnumerable<OutputError> OnlyErrors { get; }
		IEnumerable<OutputError> OnlyWarnings { get; }
		bool HasErrors { get; }
		string ErrorText { get; }
		OutputMessages Filter(MessageLevel level);
		IList<BaseMessage> InternalList { get; }
	}
}
