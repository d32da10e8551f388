/*
 * Identifies a command by a package Guid plus a name, with value equality over both fields and
 * matching == and != operators.
 */
using System;

namespace Jalnora.Common.Framework.Commands
{
	/// <summary>
	/// Command Key struct
	/// </summary>
	public struct CommandKey
	{
		public Guid Package;
		public string Name;
		/// <summary>
		/// Shared Empty value with an empty Guid and an empty name. A default CommandKey has a null
		/// name instead, so it is not equal to Empty.
		/// </summary>
		private static readonly CommandKey empty = new CommandKey(Guid.Empty, string.Empty);

		public CommandKey(Guid packageId, string cmdName)
		{
			Package = packageId;
			Name = cmdName;
		}

		public static CommandKey Empty
		{
			get { return empty; }
		}

		#region System object overrides
		/// <summary>
		/// Returns only the name, so keys from different packages print alike.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

		public override int GetHashCode()
		{
			// A null name contributes 0, so a default key hashes without throwing.
			return Package.GetHashCode() ^ (Name != null ? Name.GetHashCode() : 0);
		}

		public override bool Equals(object o)
		{
			if (o == null)
			{
				return false;
			}
			CommandKey ck2 = (CommandKey)o;
			// string.Equals compares the names ordinally and case-sensitively.
			return string.Equals(this.Name, ck2.Name) && this.Package.Equals(ck2.Package);
		}
			
		#endregion

		#region Equals & Operators
		public static bool operator == (CommandKey ck1, CommandKey ck2)
		{
			return ck1.Equals(ck2);
		}

		public static bool operator != (CommandKey ck1, CommandKey ck2)
		{
			return !ck1.Equals(ck2);
		}

		#endregion
	}
}
