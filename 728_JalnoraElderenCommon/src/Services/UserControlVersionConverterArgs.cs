/*
 * Read-only pair of an owner object and a version string, which only code in this assembly can
 * construct.
 */
namespace Jalnora.Elderen.Common.Services
{
	using System;
	using Jalnora.Architecture.Common.Objects;

	public class UserControlVersionConverterArgs
	{
		internal UserControlVersionConverterArgs(KBObject owner, string version)
		{
			Owner = owner;
			Version = version;
		}

		public KBObject Owner { get; private set; }
		public string Version { get; private set; }
	}
}
