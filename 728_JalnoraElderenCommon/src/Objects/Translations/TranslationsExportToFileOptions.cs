/*
 * Bundles a KBModel, a target file name, an IncludeXRef flag and a list of Language values into
 * one mutable options object.
 */
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Objects.Translations
{
	public class TranslationsExportToFileOptions
	{
		private List<Language> m_languages = new List<Language>();
		private KBModel m_model;
		private string m_exportFile;
		private bool m_includeXRef;

		public KBModel Model
		{
			get { return m_model; }
			set { m_model = value; }
		}
		/// <summary>
		/// The list is created with the object and has no setter, so callers add languages to it in
		/// place. It is never null.
		/// </summary>
		public List<Language> Languages
		{
			get { return m_languages; }
		}
		public bool IncludeXRef
		{
			get { return m_includeXRef; }
			set { m_includeXRef = value; }
		}
		public string FileName
		{
			get { return m_exportFile; }
			set { m_exportFile = value; }
		}
	}
}
