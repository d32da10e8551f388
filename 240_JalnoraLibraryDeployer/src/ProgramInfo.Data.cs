using System.Collections.Generic;

namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// A reorganization program: its descriptions, type and name.
	/// </summary>
	public class ProgramInfo
	{
		public List<LocalizedDescription> Descriptions { get; set; }

		public ProgramType Type { get; set; }

		public string Name { get; set; }
	}

	/// <summary>
	/// Raised by the serializers' readers after a ProgramInfo has been read.
	/// </summary>
	public delegate void ProgramInfoDeserializedHandler(ProgramInfo programInfo);
}
