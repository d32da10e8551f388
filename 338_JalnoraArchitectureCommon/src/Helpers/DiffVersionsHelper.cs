using System.Linq;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// Compares what two versions of a knowledge base's models hold.
	/// </summary>
	public static class DiffVersionsHelper
	{
		/// <summary>
		/// Whether one model holds an object the other lacks, or holds it at another version
		/// (told apart by the version's timestamp).
		/// </summary>
		public static bool ModelsAreDifferent(KBModel fromModel, KBModel toModel)
		{
			var fromObjects = fromModel.Objects.GetAll().ToDictionary(obj => obj.Key, obj => obj.Timestamp);
			var toObjects = toModel.Objects.GetAll().ToList();
			return fromObjects.Count != toObjects.Count || toObjects.Any(obj => !fromObjects.TryGetValue(obj.Key, out var timestamp) || timestamp != obj.Timestamp);
		}
	}
}
