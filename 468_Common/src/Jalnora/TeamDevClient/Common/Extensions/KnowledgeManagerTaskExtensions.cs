/*
 * Reads the boolean Update and Commit flags from an import task's option settings, so callers can
 * tell whether an import is an update or a commit.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Tracing;
using System.Linq.Expressions;

namespace Jalnora.TeamDevClient.Common.Extensions
{
	static public class KnowledgeManagerTaskExtensions
	{
		static public bool GetIsUpdate(this IKnowledgeManagerImport task)
		{
			return task.Options.Settings.GetPropertyValue<bool>("Update");
		}
		static public bool GetIsCommit(this IKnowledgeManagerImport task)
		{
			return task.Options.Settings.GetPropertyValue<bool>("Commit");
		}
	}
}
