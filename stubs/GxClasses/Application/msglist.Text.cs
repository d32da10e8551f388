// Stand-in for GeneXus.Application.msglist of GxClasses.dll (see msglist.cs): a message added by its
// text alone.
namespace GeneXus.Application
{
	public partial class msglist
	{
		public void addItem(string message)
		{
			Add(message);
		}
	}
}
