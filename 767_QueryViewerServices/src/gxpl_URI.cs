using System;

namespace QueryViewer.Services
{
	/// <summary>
	/// The external object behind Sdtgxpl_URI: undoes the percent-encoding of a value that came in
	/// a URI.
	/// </summary>
	public class gxpl_URI
	{
		public String Decode(String uri)
		{
			return Uri.UnescapeDataString(uri);
		}
	}
}
