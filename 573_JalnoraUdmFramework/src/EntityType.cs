namespace Jalnora.Udm.Framework
{
	public class EntityType
	{
	}
}
