/*
 * Carries the revision Guid given to a bring-changes reminder event.
 */
namespace GeneXus.TeamDevClient.Architecture.BL
{
	using System;

	public class BringChangesRemindEventArgs : EventArgs
	{
		public Guid Revision{get;set;}

		public BringChangesRemindEventArgs(Guid revision)
		{
			this.Revision = revision;
		}
	}
}
