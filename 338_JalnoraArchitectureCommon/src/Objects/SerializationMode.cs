using System;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Bit flags; composite members are unions of single bits.
	/// </summary>
	[Flags]
	public enum SerializationMode
	{
		Default = 0,
		NoMetadata = 1,
		ExpandDefault = 2,
		FullContent = 4,
		SkipDependencies = 8,
		SkipMappings = 16,
		/// <summary>
		/// 24 is SkipDependencies (8) plus SkipMappings (16).
		/// </summary>
		InternalSerialization = 24,
		/// <summary>
		/// 48 is SkipMappings (16) plus bit 32, which has no name of its own.
		/// </summary>
		IdentifiableInfoOnly = 48,
		/// <summary>
		/// 12 is FullContent (4) plus SkipDependencies (8).
		/// </summary>
		FullContentWithoutDependencies = 12,
		OriginalFormat = 64,
		ReferencesAsGuids = 128,
		/// <summary>
		/// 272 is bit 256 plus SkipMappings (16).
		/// </summary>
		Interface = 272,
		NoChildrenInModuleInterface = 512,
		/// <summary>
		/// 645 is 512 + 128 + 4 + 1: NoChildrenInModuleInterface, ReferencesAsGuids, FullContent
		/// and NoMetadata.
		/// </summary>
		Checksum = 645,
		// Serializing for the Excel mapping export, and with the wiki option (documentation as wiki text).
		ForExcelMapping = 1024,
		WikiOption = 2048,
		/// <summary>
		/// Names the parts give: the ordinary mode; a source written with its references as
		/// Guids; the extended table information; and the values of a form extracted with their
		/// objects as Guid strings (the last two are values made for this build).
		/// </summary>
		Normal = Default,
		Source = ReferencesAsGuids,
		Extended = 4096,
		ExtractObjects = 8192,
		/// <summary>
		/// Without the external objects, and without a table's data (511's TeamWorkService2Handler
		/// exports an object's revision with them; values made for this build).
		/// </summary>
		NoExternalObject = 16384,
		DontSerializeTableData = 32768
	}
}
