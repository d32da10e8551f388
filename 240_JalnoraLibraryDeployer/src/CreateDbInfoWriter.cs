namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// The writer CreateDbInfoSerializer can be given in place of its default one.
	/// </summary>
	internal class CreateDbInfoWriter : CreateDbInfoSerializer.BaseWriter
	{
	}
}
