/*
 * Wraps a GXGraphics object so it can be passed as IGraphics and returned as its peer.
 */
using System;
using com.elderen.uifactory;

namespace com.elderen.uifactory.net
{
	public class NetGraphics : IGraphics
	{
		private com.elderen.ui.GXGraphics g;

		public NetGraphics(com.elderen.ui.GXGraphics g)
		{
			this.g = g;
		}

		public Object getUIPeer()
		{
			return g;
		}
	}
}
