namespace EldeRen.Builder
{
	/// <summary>
	/// What the generated factory does when an object is called.
	/// </summary>
	public enum FactoryAction
	{
		CompileAndExecute,
		CompileOnly
	}
}
