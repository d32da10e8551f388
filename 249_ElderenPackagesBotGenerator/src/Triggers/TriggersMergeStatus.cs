/*
 * Carries a trigger merge's outcome: whether it succeeded, whether flow triggers changed, and the
 * last synchronized version number used.
 */
namespace Elderen.Packages.BotGenerator.Triggers
{
	internal class TriggersMergeStatus
	{
		public TriggersMergeStatus(bool success, bool hasChanges, int lastSynchronizedVersion)
		{
			Success = success;
			HasChanges = hasChanges;
			LastSynchronizedVersion = lastSynchronizedVersion;
		}

		public bool Success { get; set; }
		public bool HasChanges { get; set; }
		public int LastSynchronizedVersion { get; set; }
	}
}
