/*
 * Serializable list of rename mappings with RenameMappings as its XML root, created empty or from
 * existing mappings.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System;

namespace Jalnora.Elderen.Common.Entities
{
	[Serializable]
	[XmlRoot("RenameMappings")]
	public class RenameMapList : List<RenameMapping>
	{
		public RenameMapList() { }

		public RenameMapList(IEnumerable<RenameMapping> mappings) : base(mappings)
		{
		}
	}
}
