namespace Jalnora.Udm.Framework
{
	/// <summary>Marks the state an entity is in while the knowledge base works on it.</summary>
	internal class State
	{
		internal static void SetCurrentlyDeleted(Entity entity, bool deleted)
		{
			entity.CurrentlyDeleted = deleted;
		}
	}
}
