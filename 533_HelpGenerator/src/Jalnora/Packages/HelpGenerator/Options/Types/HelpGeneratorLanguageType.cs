using System.ComponentModel;

using Jalnora.Packages.HelpGenerator.Options.Converters;

using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Packages.HelpGenerator.Options.Types
{
	/// <summary>
	/// A language choice for generation: a specific language, or all languages when the reference
	/// is null.
	/// </summary>
	[TypeConverter( typeof(HelpGeneratorLanguageTypeConverter) )]
	public sealed class HelpGeneratorLanguageType
	{
		//By default is instancied a LanguageReference representing the AllLanguages selection
		private readonly LanguageReference m_Reference;
		/// <summary>
		/// Shared all-languages instance; the converter compares against it by reference and by its
		/// display text.
		/// </summary>
		private static HelpGeneratorLanguageType m_AllLanguagesRef = new HelpGeneratorLanguageType();

		public static HelpGeneratorLanguageType AllLanguages { get{return m_AllLanguagesRef;} }

		/// <summary>
		/// By default, you get an All Languages selection
		/// </summary>
		private HelpGeneratorLanguageType()
			:this(null)
		{
			
		}

		public HelpGeneratorLanguageType(LanguageReference lngRef)
		{
            m_Reference = lngRef;
		}

		public LanguageReference Language { get{return m_Reference;} }


		public override string ToString()
		{
			if (m_Reference == null)
				return "All languages";

			return m_Reference.ToString();
		}
	}
}
