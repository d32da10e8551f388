/*
 * Represents a help keyword with a map string. Equality and hash code use only Name, so two
 * keywords with the same name but different maps are equal.
 */
using System;

namespace Jalnora.Core.UI.Help
{
	public class Keyword
	{
		public Keyword(string name, string map)
		{
			Name = name;
			Map = map;			
		}

		public string Name
		{
			get;
			private set;
		}

		public string Map
		{
			get;
			private set;
		}

		public override bool Equals(object obj)
		{
			Keyword kObj = obj as Keyword;
			if (kObj == null)
				return base.Equals(obj);

			return kObj.Name == Name;
		}

		public override int GetHashCode()
		{
			return Name.GetHashCode();
		}
	}
}
