namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// The reader CreateDbInfoSerializer can be given in place of its default one.
	/// </summary>
	internal class CreateDbInfoReader : CreateDbInfoSerializer.BaseReader
	{
	}
}
