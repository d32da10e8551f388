/*
 * Small types shared by the word diff: the HTML span tags that mark deleted and inserted words,
 * half-open index ranges, the middle-snake result and an int array that accepts negative diagonal
 * indices.
 */
using System;

namespace Jalnora.Wiki.UI.Common.Diff
{
	#region Control tags

	internal class CommentOff
	{
		public CommentOff()
		{
		}

		public static String BeginTag = "<span style=\"text-decoration: line-through; color: red\">";
		public static String EndTag = "</span>";
	}

	internal class Added
	{
		public Added()
		{
		}

		public static String BeginTag = "<span style=\"background: SpringGreen\">";
		public static String EndTag = "</span>";

	}

	#endregion // control tags
   
    internal class MiddleSnake
	{
		public Sequence Source;
		public Sequence Destination;
		/// <summary>
		/// Edit count of the path through this snake, either 2D-1 or 2D.
		/// </summary>
		public int SES_Length; // Shortest Edit Script
   
		public MiddleSnake()
		{
			Source = new Sequence();
			Destination = new Sequence();
		}
	}

    internal class Sequence
    {
        /// <summary>
        /// Ranges are half-open: words from StartIndex up to, but not including, EndIndex.
        /// </summary>
        public int StartIndex;
        public int EndIndex;
   
        public Sequence()
        {
        }

        public Sequence (int startIndex, int endIndex)
        {
            StartIndex = startIndex;
            EndIndex = endIndex;
        }
    }

    internal class IntVector
    {
		private int[] data;
		private int N;
      
		public IntVector(int N)
		{
			data = new int[2*N];
			this.N = N;
		}
      
		/// <summary>
		/// The index is shifted by N, so -N through N-1 are valid; with N=5, index -5 maps to
		/// data[0] and 4 maps to data[9].
		/// </summary>
		public int this[int index]
		{
			get { return data[N+index]; }
			set { data[N+index] = value; }
		}
    }
}
