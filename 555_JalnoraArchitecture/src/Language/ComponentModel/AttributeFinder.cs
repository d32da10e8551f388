using System;
using System.Collections.Generic;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Language.ComponentModel
{
	/// <summary>
	/// Attribute finder
	/// </summary>
	public abstract class AttributeFinder : BaseFinder
	{
		public AttributeFinder(ParserInfo info) : base(info) { }

		/// <summary>
		/// Matches names ignoring case and returns the first match. A null list or no match returns
		/// null.
		/// </summary>
		public virtual KBObject GetByName(string name, IEnumerable<KBObject> attributes)
		{
			if (attributes != null)
			{
				foreach (KBObject obj in attributes)
				{
					if (String.Compare(name, obj.Name, true) == 0)
					{
						return obj;
					}
				}
			}

			return null;
		}

		///<summary>
		/// Returns an attribute object using its name
		///</summary>
		public abstract KBObject GetByName(string name);

	} //class
}//namespace Jalnora.Architecture.Language.ComponentModel
