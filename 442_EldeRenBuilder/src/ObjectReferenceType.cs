namespace EldeRen.Builder
{
	/// <summary>
	/// How a build description refers to an object. MainProgram is the default (0): JavaObjectBuildDescription.Load
	/// tests a type against default(ObjectReferenceType) where AndroidObjectBuildDescription.Load names MainProgram.
	/// </summary>
	public enum ObjectReferenceType
	{
		MainProgram,
		InnerRef,
		Leaf,
		Copy
	}
}
