using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.Common
{
	/// <summary>
	/// A parameter or return value of an external method.
	/// </summary>
	public interface IExternalMethodParameter
	{
		XmlQualifiedName QualifiedName { get; }
		XmlQualifiedName Type { get; }
		GxType GxType { get; }
		string InOut { get; set; }
		bool IsCollection { get; }
	}
}
