using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Collections
{
	/// <summary>
	/// A window of Length items over an array, starting at Offset; a window of a window keeps
	/// its offset from the start of the whole array.
	/// </summary>
	public class SubArray<T> : IEnumerable<T>
	{
		private readonly T[] m_Array;

		public SubArray(T[] array) : this(array, 0, array.Length)
		{
		}

		public SubArray(T[] array, int offset, int length)
		{
			m_Array = array;
			Offset = offset;
			Length = length;
		}

		public SubArray(SubArray<T> array, int offset, int length) : this(array.m_Array, array.Offset + offset, length)
		{
		}

		public int Offset { get; }

		public int Length { get; }

		public T this[int index]
		{
			get { return m_Array[Offset + index]; }
		}

		public IEnumerator<T> GetEnumerator()
		{
			for (int i = 0; i < Length; i++)
				yield return m_Array[Offset + i];
		}

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
