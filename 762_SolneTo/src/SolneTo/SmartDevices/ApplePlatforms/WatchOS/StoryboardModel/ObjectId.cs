/*
 * Represents object ids as eight characters from a fixed alphabet, displayed as groups of three,
 * two and three characters separated by dashes. Parsing accepts either the bare eight-character
 * form or the dashed ten-character form. ToString always emits the dashed form, so the output can
 * be parsed back. Equality and hashing both go through the char array held in _value.
 */
namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	
	public partial struct ObjectId
	{
		private static string NewString(Random random)
		{
			// Picks each of the eight characters independently from the shared Random instance.
			return new String(Enumerable.Repeat("abcdefghijklmnopqrstuvwqyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", 8).Select(s => s[random.Next(s.Length)]).ToArray());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ObjectId NewObjectId()
		{
			return new ObjectId(random);
		}

		public static ObjectId Empty = new ObjectId("00000000", false);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsEmpty()
		{
			return this == Empty;
		}

		static Random random = new Random();

		char[] _value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ObjectId(string id, bool validate)
		{
			if (validate)
			{
				switch (id.Length)
				{
					case 8:
						_value = id.ToCharArray();
						break;
					case 10:
						if (!(id[3] == '-' && id[6] == '-'))
							throw new ArgumentException();

						// Removes index 6 before index 3 so the first removal does not shift the
						// second dash, e.g. "abc-de-fgh" becomes "abcdefgh".
						_value = id.Remove(6, 1).Remove(3, 1).ToCharArray();
						break;
					default:
						throw new ArgumentException();
				}

				if(!_value.All(c => "abcdefghijklmnopqrstuvwqyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789".Contains(c)))
					throw new ArgumentException();
			}
			else
				_value = id.ToCharArray();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			return string.Format("{0}{1}{2}-{3}{4}{5}{6}-{7}",
				_value[0], _value[1], _value[2], _value[3],
				_value[4], _value[5], _value[6], _value[7]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int GetHashCode()
		{
			return _value.GetHashCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool Equals(Object obj)
		{
			return ((obj is ObjectId) && (this == (ObjectId)obj));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool operator ==(ObjectId left, ObjectId right)
		{
			// Array Equals is reference equality, so two ids match only when they share one array
			// instance, as copies of Empty do.
			return left._value.Equals(right._value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool operator !=(ObjectId left, ObjectId right)
		{
			return !(left == right);
		}
	}

}
