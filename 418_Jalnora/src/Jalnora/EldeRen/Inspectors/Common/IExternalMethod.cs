using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.Common
{
	/// <summary>
	/// The method an external operation is called through.
	/// </summary>
	public interface IExternalMethod
	{
		List<IExternalMethodParameter> Parameters { get; }
		IExternalMethodParameter ReturnValue { get; }
		string XmlName { get; }
		string XmlNameResponse { get; }
	}
}
