namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Text forms of names used inside qualified names.
	/// </summary>
	public static class QualifiedNameHelper
	{
		/// <summary>
		/// The name with each separator doubled, e.g. "Sales.Orders" gives "Sales..Orders", so a
		/// module name that holds separators is kept apart from the single separator that joins it
		/// to an object name.
		/// </summary>
		public static string DoubleQualify(string name)
		{
			return name?.Replace(QualifiedName.SEPARATOR, QualifiedName.SEPARATOR + QualifiedName.SEPARATOR);
		}
	}
}
