/*
 * Declares XML writing and reading back of optional extra information, with a switch to enable it.
 */
using System.Xml;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	public interface IExtraInfoContainer
	{
		bool HasExtraInfo {get;}
		void WriteExtraInfo(XmlTextWriter writer);
		void ReadExtraInfo(XmlNode extraInfoNode);
		bool ExtraInfoEnabled {get; set;}
	}
}
