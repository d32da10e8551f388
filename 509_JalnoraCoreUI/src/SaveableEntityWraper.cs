using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI
{
	/// <summary>
	/// Puts an entity in a selection so that the navigator saves it when its properties change.
	/// </summary>
	public class SaveableEntityWraper
	{
		public SaveableEntityWraper(Entity entity)
		{
			Entity = entity;
		}

		public Entity Entity { get; }
	}
}
