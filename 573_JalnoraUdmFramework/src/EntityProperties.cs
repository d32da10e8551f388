namespace Jalnora.Udm.Framework
{
	public class EntityProperties
	{
	}
}
