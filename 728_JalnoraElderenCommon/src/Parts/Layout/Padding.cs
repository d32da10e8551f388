namespace Jalnora.Elderen.Common.Parts.Layout
{
	using System;

	/// <summary>
	/// A geometric margin.
	/// </summary>
	/// <remarks>
	/// Note: this is not thread safe!
	/// </remarks>
	[Serializable]
	public struct Padding
	{
		/// <summary>
		/// Left, top, right and bottom are stored as given, with no range check, so negative values
		/// are kept.
		/// </summary>
		int left;
		int top;
		int right;
		int bottom;
		/// <summary>
		/// Stored alongside the sides; the struct does not use it to scale them.
		/// </summary>
		float dpi;

		/// <summary>
		/// Creates a geometric margin.
		/// </summary>
		public Padding(int left, int top, int right, int bottom, float dpi)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
			this.dpi = dpi;
		}

		public int Left
		{
			get { return left; }
			set { left = value; }
		}

		public int Top
		{
			get { return top; }
			set { top = value; }
		}

		public int Right
		{
			get { return right; }
			set { right = value; }
		}

		public int Bottom
		{
			get { return bottom; }
			set { bottom = value; }
		}

		public float DotsPerInch
		{
			get { return dpi; }
			set { dpi = value; }
		}
	}
}
