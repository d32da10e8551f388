using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.Common
{
	/// <summary>
	/// An operation of an external web service, with its binding's settings.
	/// </summary>
	public interface IExternalOperation
	{
		string Name { get; }
		string Action { get; }
		string Address { get; }
		string InputUse { get; }
		string Style { get; }
		string Protocols { get; }
		string RequestNamespace { get; }
		string ResponseNamespace { get; }
		string PortTypeName { get; }
		string PortTypeNamespace { get; }
		IExternalMethod GetMethod();
	}
}
