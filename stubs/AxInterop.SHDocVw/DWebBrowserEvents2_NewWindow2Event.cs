// Stand-in for AxSHDocVw.DWebBrowserEvents2_NewWindow2Event of AxInterop.SHDocVw: the arguments
// of the browser control's NewWindow2 event, as public fields like the generated class.
namespace AxSHDocVw
{
	public class DWebBrowserEvents2_NewWindow2Event
	{
		public object ppDisp;
		public bool cancel;

		public DWebBrowserEvents2_NewWindow2Event(object ppDisp, bool cancel)
		{
			this.ppDisp = ppDisp;
			this.cancel = cancel;
		}
	}
}
