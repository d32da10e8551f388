namespace Jalnora.Udm.Framework
{
	public class UdmKnowledgeBase
	{
	}
}
