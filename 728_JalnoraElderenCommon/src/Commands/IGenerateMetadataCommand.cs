/*
 * A command that collects specification objects, by entity key, for metadata generation.
 */
using Jalnora.Common.Framework.Commands;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Commands
{
	public interface IGenerateMetadataCommand : IGxCommand
	{
		void AddSpecObject(EntityKey key);
	}
}
