namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// How a knowledge base versions its objects: each object on its own, or by module (where
	/// name resolution goes by per-object visibility instead of the closest using level).
	/// </summary>
	public enum ObjectsVersioningMethod
	{
		ObjectBased,
		ModuleBased
	}
}
