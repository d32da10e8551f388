using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.Common
{
	/// <summary>
	/// An external web service read into the schema model.
	/// </summary>
	public interface IExternalWebService
	{
		string Name { get; }
		string URL { get; }
		List<IExternalOperation> Operations { get; }
		List<IGxXmlType> GetRelatedTypes();
	}
}
