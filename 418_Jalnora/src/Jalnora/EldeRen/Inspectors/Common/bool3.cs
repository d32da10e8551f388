using System;

namespace Jalnora.EldeRen.Inspectors.Common
{
	public enum bool3
	{
		TRUE,
		FALSE,
		UNKNOWN
	}
}
