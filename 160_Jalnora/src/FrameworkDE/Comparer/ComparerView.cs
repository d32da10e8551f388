using Jalnora.Architecture.UI.Framework.Services.Comparer;

namespace Jalnora.FrameworkDE.Comparer
{
	/// <summary>
	/// Base for views that compare two parts side by side: each view compares the parts, can swap
	/// its sides and may step to its first difference.
	/// </summary>
	public abstract class ComparerView : DiffBaseView, IComparerView
	{
		protected ComparerView(string viewName)
			: base(viewName)
		{
		}

		/// <summary>
		/// Whether the view lets its parts be edited; set by the comparer service before comparing.
		/// </summary>
		public bool EditionEnabled { get; set; }

		public abstract PartMode CompareParts();

		public abstract void SwapSides();

		/// <summary>
		/// Moves to the first difference; a view with nothing to step through stays where it is.
		/// </summary>
		public virtual void GoToFirstDiff()
		{
		}
	}
}
