using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.Common
{
	/// <summary>
	/// A schema node that holds attributes.
	/// </summary>
	public interface IGxAttributeContainer
	{
		void AddAttribute(GxSchemaValue att);
	}
}
