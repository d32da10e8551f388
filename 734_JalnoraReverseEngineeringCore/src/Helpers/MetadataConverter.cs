/*
 * Keeps the selected database objects and two GX collections handed to its constructor. Because
 * only references are stored, it works on the caller's own collections, and Convert takes no
 * arguments of its own.
 */
using System;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Core.GX;

namespace Jalnora.ReverseEngineering.Core.Helpers
{
	/// <summary>
	/// Summary description for MetadataConverter.
	/// </summary>
	public class MetadataConverter
	{
		private DBObjectCollection selectedObjects;
		private GXObjectCollection SyneNor;
		private GXAttributeCollection GXAttributes;

		public MetadataConverter(DBObjectCollection selObjects, GXObjectCollection syneNor, GXAttributeCollection gxAttributes)
		{
			selectedObjects = selObjects;
			SyneNor = syneNor;
			GXAttributes = gxAttributes;
		}

		public void Convert()
		{
		}
	}
}
