/*
 * Value object naming one method or property of an external object, with equality over all five
 * properties and a hash code taken from its colon-joined string form.
 */
using System;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Helpers
{
	public class ExternalObjectMapping
	{

		public enum MemberType
		{
			Method,
			Property,
		}

		public ExternalObjectMapping()
		{

		}

		public ExternalObjectMapping(KBObject eo, MemberType type, string name)
		{
			this.Guid = eo.Guid;
			this.Object = eo.QualifiedNameString;
			this.Type = type;
			this.Name = name;
			// Constructed mappings default to the "All" platform.
			this.Platform = "All";
		}

		public Guid Guid { get; set; }
		public string Object { get; set; }
		public MemberType Type { get; set; }
		public string Name { get; set; }
		public string Platform { get; set; }

		/// <summary>
		/// All string comparisons are ordinal and case-sensitive; any differing field makes the
		/// mappings unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			ExternalObjectMapping o = obj as ExternalObjectMapping;
			if (o != null)
			{
				if (this.Platform.Equals(o.Platform))
				{
					if (this.Guid.Equals(o.Guid) && this.Object.Equals(o.Object))
					{
						if (this.Type.Equals(o.Type))
						{
							if (this.Name.Equals(o.Name))
							{
								return true;
							}
						}
					}

				}
			}

			return false;
		}

		public override int GetHashCode()
		{
			// Consistent with Equals because ToString joins the same five fields, so equal
			// mappings give identical strings.
			return this.ToString().GetHashCode();
		}

		public override string ToString()
		{
			return String.Format("{0}:{1}:{2}:{3}:{4}", this.Platform, this.Guid, this.Object, this.Type, this.Name);
		}
	}
}
