/*
 * Stores top, right, bottom and left spacing as integers.
 */
namespace LayoutEngines
{
	public class Spacing : ISpacing
	{
		public int	Top	{ get; set; }	
		public int	Right { get; set; }	
		public int	Bottom { get; set; }	
		public int	Left { get; set; }	

		public Spacing(){}

		/// <summary>
		/// Any side below 4 is stored as 0, so 3 becomes 0 and 4 stays 4. The property setters and
		/// the empty constructor do not apply this rule.
		/// </summary>
		public Spacing(int top, int right, int bottom, int left) 
		{	
			this.Top	= top < 4 ? 0 : top;
			this.Right	= right < 4 ? 0 : right;
			this.Bottom	= bottom < 4 ? 0 : bottom;
			this.Left	= left < 4 ? 0 : left;
		}

		public static Spacing Zero()
		{
			return new Spacing(0, 0, 0, 0);
		}
	}
}
