using Jalnora.Architecture.UI.Framework.Services.Comparer;

// Written from its callers: UIServices.Comparer (the UI comparer, under UIServicesGuid.SComparerService),
// whose ColorOptions and CompareStructNodes 160's diff and blame views call; 215's ComparerService implements it.
namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// The UI comparer: the colors the diff views paint with, and the matching of struct trees.
	/// </summary>
	public interface IComparerService
	{
		/// <summary>
		/// Colors and brushes the diff views paint with.
		/// </summary>
		IComparerColors ColorOptions { get; }

		/// <summary>
		/// Marks each node of both trees as equal, modified or orphan against its counterpart by key.
		/// </summary>
		void CompareStructNodes(StructNodes leftNodes, StructNodes rightNodes);
	}
}
