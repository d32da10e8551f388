using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices.Objects
{
	/// <summary>
	/// Stencil Provider
	/// </summary>
	public interface IStencilProvider
	{
		/// <summary>
		/// Gets the specified stencil.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		Stencil Get(QualifiedName name);

		/// <summary>
		/// Gets the specified sref.
		/// </summary>
		/// <param name="sref">The sref.</param>
		/// <returns></returns>
		Stencil Get(StencilReference sref);
	}
}
