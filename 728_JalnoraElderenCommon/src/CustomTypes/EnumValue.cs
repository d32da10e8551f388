/*
 * Holds one enumeration entry: a name, a description, a stored value and an optional image
 * reference. The setters intern each string, so entries that share text also share one string
 * instance. Clone passes all four members through the private constructor to build a new entry.
 */
using System;
using System.ComponentModel;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
	public class EnumValue
	{
		private string m_Name, m_Description, m_Value;

		public EnumValue(
		)
		{
		}

		private EnumValue(
			string name,
			string desc,
			string value,
			KBObjectReference image
			)
		{
			this.Name = name;
			this.Description = desc;
			this.Value = value;
			this.Image = image;
		}

		public string Name
		{
			get
			{
				return this.m_Name;
			}

			set
			{
				this.m_Name = string.Intern(value);
			}
		}

		public string Description
		{
			get
			{
				return this.m_Description;
			}
			set
			{
				// When the description equals the name, the name's instance is kept instead of
				// being interned again.
				this.m_Description = value == this.Name
					? this.Name
					: Intern(value);
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				// Reuses the name's instance, or else the description's, when the value equals it;
				// the name is checked first.
				this.m_Value = value == this.Name
					? this.Name
					: value == this.Description
						? this.Description
						: Intern(value);
			}
		}

		private string Intern(string str)
		{
			if (str != null)
				return string.Intern(str);

			return null;
		}

		public KBObjectReference Image { get; set; }

		internal bool HasImage()
		{
			// An image counts only when it has an entity key and that key's id is nonzero.
			return (Image?.EntityKey != null && Image.EntityKey.Id != 0);
		}

		public EnumValue Clone(
		)
		{
			return new EnumValue(this.Name, this.Description, this.Value, this.Image);
		}
	}
}
