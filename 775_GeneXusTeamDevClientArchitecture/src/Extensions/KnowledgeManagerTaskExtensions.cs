/*
 * Reads the boolean "Update" and "Commit" flags from a knowledge manager import task's option
 * settings.
 */
using Jalnora.Architecture.Common.Services;

namespace GeneXus.TeamDevClient.Architecture.BL.Extensions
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
