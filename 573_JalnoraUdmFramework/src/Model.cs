namespace Jalnora.Udm.Framework
{
	public class Model
	{
	}
}
