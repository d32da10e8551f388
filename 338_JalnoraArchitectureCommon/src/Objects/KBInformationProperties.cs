using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Inherits the generic properties base class to represent the Information properties object of
	/// a knowledge base.
	/// </summary>
	[ObjectPropertyDefinition("KBINFO",
		DefinitionLoader = "Jalnora.Elderen.Resolvers.KBINFODefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class KBInformationProperties : PropertiesObject
	{
		#region Constants
		/// <summary>
		/// The version constants have gaps, with no VERSION2 and values jumping from 3 to 5.
		/// OpeningKBEventArgs uses VERSION4, which is 6, as the version needed to open a base.
		/// </summary>
		public const int VERSION0 = 2;
		public const int VERSION1 = 3;
		public const int VERSION3 = 5;
		public const int VERSION4 = 6;
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the value of the .LastOpentVersionID property of the opened knowledge base.
		/// </summary>
		public int LastOpenGXVersionID { get; set; }
		
		/// <summary>
		/// Gets or sets the value of the .LastOpenVersionName property of the opened knowledge base.
		/// </summary>
		public string LastOpenGXVersionName { get; set; }
		
		/// <summary>
		/// Gets or sets the value of the .LastOpentBuild property of the opened knowledge base.
		/// </summary>
		public string LastOpenGXBuild { get; set; }

		/// <summary>
		/// Gets or sets the value of the .GXBuildKBCreated property of the opened knowledge base,
		/// which gets the information of the Build which the KB was created with.
		/// </summary>
		public string GXBuildKBCreated
		{
			// Plain auto-property. It holds the build that created the base, while the LastOpen*
			// properties hold the version that last opened it.
			get;
			set;
		}
		#endregion
	}
}
