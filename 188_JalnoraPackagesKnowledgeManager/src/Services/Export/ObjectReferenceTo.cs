/*
 * Single reference target, written as a ReferenceTo element whose GUID attribute names the
 * referenced object.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
	[KmwElement("ReferenceTo")]
	public sealed class ObjectReferenceTo
	{
		public ObjectReferenceTo(Guid guid)
		{
			Guid = guid;
		}

		[KmwElement("GUID", Type = KmwElementType.Attribute)]
		public Guid Guid{ get; set;}
	}
}
