/*
 * List of action event records with a fixed XML root element name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Common.Services
{
	[Serializable]
    [XmlRoot(ElementName="ActionEventObjectList")]
	public class ActionEventObjectList : List<ActionEventObject>
	{
	}
}
