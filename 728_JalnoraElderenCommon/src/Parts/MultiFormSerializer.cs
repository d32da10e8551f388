using System;
using System.Collections.Generic;
using System.Xml;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// Reads and writes the multi-form XML of a web form.
	/// </summary>
	public static class MultiFormSerializer
	{
	}
}
