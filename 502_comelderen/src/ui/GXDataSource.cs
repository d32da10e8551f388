/*
 * Presents subfile rows followed by placeholder rows as one IList. Indexes below the real row
 * count read subfData, and higher ones read dummies, which SetTotalLines fills with clones of
 * dummyElement. Insert, Remove, Contains, IndexOf, Clear and Add touch only the real rows, so
 * placeholders stay until removed by index. Enumeration yields the doClone result of every row
 * rather than the stored objects.
 */
using System;
using com.elderen.util;
using System.Collections;

namespace com.elderen.ui
{
	public class GXDataSource : IList
	{
		private FastVector subfData;
		private GXSubfileElement dummyElement;
		private FastVector dummies;

		public GXDataSource(FastVector data, GXSubfileElement dummyElement)
		{
			subfData = data;
			this.dummyElement = dummyElement;
			dummies = new FastVector();
		}

		/// <summary>
		/// Appends count new clones on top of any placeholders already present, so calling it twice
		/// with 5 leaves 10.
		/// </summary>
		public void SetTotalLines(int count)
		{
			for (int i = 0; i < count; i++)
			{
				dummies.addElement(dummyElement.doClone());
			}
		}

		#region IList Members

		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		public object this[int index]
		{
			get
			{
				// With 3 real rows and 2 placeholders, index 4 maps to dummies[4 - 3], the second
				// placeholder.
				if (index < subfData.size())
				{
					return subfData.elementAt(index);
				}
				else
					return dummies.elementAt(index - subfData.size());
			}
			set
			{
			}
		}

		public void RemoveAt(int index)
		{
			if (index < subfData.size())
			{
				subfData.removeElementAt(index);
			}
			else
				dummies.removeElementAt(index - subfData.size());
		}

		public void Insert(int index, object value)
		{
			subfData.insertElementAt(value, index);
		}

		public void Remove(object value)
		{
			subfData.removeElement(value);
		}

		public bool Contains(object value)
		{
			return subfData.contains(value);
		}

		/// <summary>
		/// Placeholders survive, so Count can stay above zero after Clear.
		/// </summary>
		public void Clear()
		{
			subfData.removeAllElements();
		}

		public int IndexOf(object value)
		{
			return subfData.indexOf(value);
		}

		public int Add(object value)
		{
			subfData.addElement(value);
			return subfData.indexOf(value);
		}

		#endregion

		#region IList Members

		public bool IsFixedSize
		{
			get
			{
				return false;
			}
		}

		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get
			{
				return false;
			}
		}

		public int Count
		{
			get
			{
				return subfData.size() + dummies.size();
			}
		}

		public void CopyTo(Array array, int index)
		{
			// Copies only the real rows, starting at array[index]; placeholders are not copied.
			if (index < array.Length)
			{
				for (int i = 0; i < subfData.size() && i < array.Length; i++)
				{
					array.SetValue(subfData.elementAt(i), index);		
					index++;
				}							
			}
		}

		public object SyncRoot
		{
			get
			{
				return null;
			}
		}

		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			ArrayList list = new ArrayList();
			for (int i=0; i <  subfData.size() ; i++)
			{
				GXSubfileElement p = (GXSubfileElement)subfData.elementAt(i);
				GXSubfileElement c = p.doClone();
				list.Add(c);
			}
			for (int i=0; i <  dummies.size() ; i++)
			{
				GXSubfileElement p = (GXSubfileElement)dummies.elementAt(i);
				GXSubfileElement c = p.doClone();
				list.Add(c);
			}
			
			return list.GetEnumerator();
		}

		#endregion
	}
}
