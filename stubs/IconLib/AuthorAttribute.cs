// Stand-in for System.Drawing.IconLib.AuthorAttribute of IconLib.dll: names the author of a type.
using System;

namespace System.Drawing.IconLib
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class AuthorAttribute : Attribute
	{
		public AuthorAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}
}
