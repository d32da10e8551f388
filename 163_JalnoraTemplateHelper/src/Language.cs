/*
 * Describes the languages the helper can target. A flags enum identifies each language. Language
 * pairs that id with a CodeDOM provider, the name used in aspx pages and a display description.
 * GetAvailableLanguages builds new instances on every call. FilterLanguages keeps those whose id
 * shares a bit with the given mask.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
namespace Jalnora.Template.Helper
{
	/// <summary>
	/// Values are single bits so they can be OR-ed into a mask; VB is an alias with the same value
	/// as VisualBasic.
	/// </summary>
	public enum LanguageId
	{
		CSharp = 1 << 0,
		VisualBasic = 1 << 1,
		VB = VisualBasic
	}
	/// <summary>
	/// Language object, to be use in DeveloperStudio.
	/// </summary>
	[Serializable]
	public class Language
	{
		public static Language[] GetAvailableLanguages()
		{
			return new Language [] { new Language(LanguageId.CSharp, new CSharpCodeProvider(), "c#", "C#"), new Language(LanguageId.VisualBasic, new VBCodeProvider(), "vb", "Visual Basic") };
		}
        public static ArrayList FilterLanguages(LanguageId languageId)
        {
            ArrayList languages = new ArrayList();
            foreach (Language language in GetAvailableLanguages())
            {
                // Bitwise test: a mask of CSharp|VisualBasic (3) keeps both languages, while a
                // mask of 0 returns an empty list.
                if ((language.Id & languageId) > 0)
                    languages.Add(language);
            }
            return languages;
        }
        private Language(LanguageId id, CodeDomProvider codeDomProvider, string aspxName, string description)
        {
            this.id = id;
            this.codeDomProvider = codeDomProvider;
            this.description = description;
            this.aspxName = aspxName;
        }
        /// <summary>
		/// Dot Extension
		/// </summary>
		public string DotExtension
		{
			get
			{
				// The provider's FileExtension has no leading dot, so one is prepended, e.g. "cs"
				// becomes ".cs".
				return "." + this.codeDomProvider.FileExtension;
			}
		}
		/// <summary>
		/// Language Id
		/// </summary>
		public LanguageId Id
		{
			get
			{
				return this.id;
			}
		}
		/// <summary>
		/// CodeProvider
		/// </summary>
		public CodeDomProvider CodeDomProvider
		{
			get
			{
				return this.codeDomProvider;
			}
		}
		/// <summary>
		/// Description
		/// </summary>
		public string Description
		{
			get
			{
				return this.description;
			}
		}
		/// <summary>
		/// Name when a language reference in aspx page.
		/// </summary>
		public string AspxName
		{
			get
			{
				return this.aspxName;
			}
		}
		/// <summary>
		/// ToString
		/// </summary>
		public override string ToString()
		{
			// Returns the enum member name rather than the Description.
			return this.id.ToString();
		}

		private LanguageId id = LanguageId.CSharp;
		private CodeDomProvider codeDomProvider = null;
		private string description;
		private string aspxName;
	}
}
