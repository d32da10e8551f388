using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	namespace Merge
	{
		/// <summary>
		/// Represents the context in which two elements have conflict
		/// </summary>
		/// <seealso cref="Conflict"/>
		public enum ConflictContext
		{
			/// <summary>
			/// Nothing can describe the context of the conflict
			/// </summary>
			Other,

			/// <summary>
			/// Indicates that the knowledge base object parts have conflict
			/// </summary>
			KBObjectPart,

			/// <summary>
			/// Indicates that the two elements have a conflict in one of their properties
			/// </summary>
			Property,

			/// <summary>
			/// Conflict is on a string.
			/// </summary>
			String
		}
	}
}
