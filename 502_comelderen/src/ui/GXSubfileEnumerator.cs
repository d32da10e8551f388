/*
 * Walks a FastVector of subfile elements and stops only on selected ones. MoveNext skips
 * unselected entries, and Current returns the element at the cursor, throwing once the cursor is
 * past the end. Reset clears the vector itself and sets the cursor back to -1.
 */
using System;
using com.elderen.util;
namespace com.elderen.ui
{
	public  class GXSubfileEnumerator : System.Collections.IEnumerator
	{
		private FastVector vector;
		private int count;
		
		public GXSubfileEnumerator(FastVector vector)
		{
			this.vector = vector;
			count = - 1;
		}
		
		public   bool hasMoreElements()
		{
			do 
			{
				count++;
			}
			while (count < vector.size() && !((GXSubfileElement) vector.elementAt(count)).isSelected());
			
			if (count < vector.size())
				return true;
			return false;
		}
		
		public  object nextElement()
		{
			if (count < vector.size())
				return vector.elementAt(count);
			
			throw new System.ArgumentOutOfRangeException("GXSubfileSelectedEnumerator");
		}
		
		public  void  Reset()
		{
			vector.removeAllElements();
			count = - 1;
		}
		
		public  object Current
		{
			get
			{
				return nextElement();
			}
		}
		
		public  bool MoveNext()
		{
			return hasMoreElements();
		}
	}
}
