namespace Jalnora.Architecture.Common.Services.Comparer
{
	/// <summary>
	/// The definition of a component that the comparer compares, registered and found by name.
	/// </summary>
	public class ModelComponent
	{
		public string Name { get; set; }
	}
}
