/*
 * Event arguments for saving an object, adding the save type to the object details.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	public class KBObjectSaveEventArgs : KBObjectEventArgs
	{
		public KBObject.SaveType SaveType { get; }
	}
}
