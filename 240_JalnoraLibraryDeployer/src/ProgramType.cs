namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// The kind of a reorganization program, written by name by the serializers.
	/// </summary>
	public enum ProgramType
	{
		StructureReorg,
		DataReorg
	}

	/// <summary>
	/// Raised by the serializers' readers after a ProgramType has been read.
	/// </summary>
	public delegate void ProgramTypeDeserializedHandler(ProgramType programType);
}
