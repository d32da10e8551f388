/*
 * Reads the boolean "Update" and "Commit" entries from an import task's option settings, telling
 * callers which mode the task requests.
 */
using Jalnora.Architecture.Common.Services;

namespace NormeTra.Common.Extensions
{
	public static class KnowledgeManagerTaskExtensions
	{
		public static bool GetIsUpdate(this IKnowledgeManagerImport task)
		{
			return task.Options.Settings.GetPropertyValue<bool>("Update");
		}

		public static bool GetIsCommit(this IKnowledgeManagerImport task)
		{
			return task.Options.Settings.GetPropertyValue<bool>("Commit");
		}

	}
}
