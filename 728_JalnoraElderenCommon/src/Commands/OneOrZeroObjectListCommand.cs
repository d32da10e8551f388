/*
 * Wraps zero or one entity key as an object-list command: Do and Undo return false, and the build,
 * all-list and specify views all read the same key set.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Commands
{
	internal class OneOrZeroObjectListCommand : IObjectListCommand
	{
		private readonly HashSet<EntityKey> m_Objects;

		public OneOrZeroObjectListCommand(EntityKey entityKey)
		{
			m_Objects = new HashSet<EntityKey> { entityKey };
		}

		/// <summary>
		/// Empty set, so the build, all-list and specify views are all empty.
		/// </summary>
		public OneOrZeroObjectListCommand()
		{
			m_Objects = new HashSet<EntityKey>();
		}

		public ICollection<EntityKey> BuildObjects => m_Objects;

		/// <summary>
		/// Builds a new list on each read, keeping only keys whose type is specifiable.
		/// </summary>
		public ICollection<EntityKey> ObjectsToSpecify => m_Objects.Where(key => key.Type.IsSpecifiable()).ToList();

		public ICollection<EntityKey> AllList => m_Objects;

		public IEnumerable<EntityKey> ObjectsToProcess => throw new System.NotImplementedException();

		public ICollection<EntityKey> MainObjects => null;

		public bool CallSpecifier => true;

		public bool CallGenerator => true;

		public Helpers.SpecificationListHelper SpecHelper => null;

		public CommandKey Key => new CommandKey();

		public bool Do()
		{
			return false;
		}

		public bool Undo()
		{
			return false;
		}
	}
}
