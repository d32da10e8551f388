namespace Jalnora.Architecture.Language.Datatypes
{
	/// <summary>
	/// Allowed argument values, given as a list and minimum and maximum bounds.
	/// </summary>
	public interface IParameterValueRangeInfo
	{
		/// <summary>
		/// Gets the valid values
		/// </summary>
		string[] Values { get; }

		/// <summary>
		/// Gets the minimum value
		/// </summary>
		int Mininum { get; }

		/// <summary>
		/// Gets the maximum value
		/// </summary>
		int Maximum { get; }
	}
}
