using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Core.UI
{
	/// <summary>
	/// Puts an entity in a selection so that the navigator saves it when its properties change.
	/// </summary>
	public class SaveableEntityWraper : ISaveableNodeData
	{
		public SaveableEntityWraper(Entity entity)
		{
			Entity = entity;
		}

		public Entity Entity { get; }

		/// <summary>A model tree node's data (279's environment, data store, generator and deployment unit nodes) is saved by saving its entity.</summary>
		public void Save()
		{
			Entity.Save();
		}
	}
}
