/*
 * Defines a knowledge-base object part whose descriptor marks it not visible, whose type id comes
 * from its Guid attribute and whose name is fixed.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.GXplorer.Common.Parts
{
	[Guid("025B1AFC-982F-4BDB-8FA0-4C1712CB94FC")]
	[KBObjectPartDescriptor("QueryVersion3", Description = "Query Version 3", Visible = false)]
	public class QueryVersion3Part : KBObjectPart
	{
		/// <summary>
		/// typeof(QueryVersion3Part).GUID reads the Guid attribute above, so editing that attribute
		/// changes the id passed to the base constructor.
		/// </summary>
		public QueryVersion3Part(KBObject kbObject)
			: base(typeof(QueryVersion3Part).GUID, kbObject)
		{
		}

		public override string Name
		{
			get
			{
				return "QueryVersion3";
			}
			// Assignments are discarded, so Name keeps returning the constant.
			set 
			{
			}
		}
		
	}
}
