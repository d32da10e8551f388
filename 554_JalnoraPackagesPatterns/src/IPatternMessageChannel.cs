/*
 * Reports build progress per object: sections are started and ended with a success flag. Between
 * them, objects are processed or marked as having nothing to do.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Patterns
{
	public interface IPatternMessageChannel
	{
		void StartSection(KBObjectDescriptor descriptor);
		void ProcessObject(KBObject obj);
		void EndSection(KBObjectDescriptor descriptor, bool sectionSuccess);
		void NothingToDo(KBObject obj);
	}
}
