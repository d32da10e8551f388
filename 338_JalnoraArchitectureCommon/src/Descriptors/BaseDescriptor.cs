using System;
using System.Drawing;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// What every descriptor of a knowledge-base type has: its id, names, icon and the package that
	/// brought it.
	/// </summary>
	public class BaseDescriptor
	{
		protected Guid id;

		public Guid Id
		{
			get { return id; }
			set { id = value; }
		}

		public string Name { get; set; }

		public string Description { get; set; }

		public string ClassName { get; set; }

		public Icon Icon { get; set; }

		public IGxPackage Package { get; set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
