using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// The base of the text editor's languages: a language is its name and the managers it
	/// gives. A language gives none of them until it overrides the property, and its context
	/// manager is the plain one.
	/// </summary>
	public abstract class BaseLanguageInfo : ILanguageInfo
	{
		private readonly string m_Name;

		protected BaseLanguageInfo(string name)
		{
			m_Name = name;
		}

		public virtual string Name
		{
			get { return m_Name; }
		}

		public virtual IColorizer Colorizer
		{
			get { return null; }
		}

		public virtual IInfoTipManager InfoTipManager
		{
			get { return null; }
		}

		public virtual IChoiceManager ChoiceManager
		{
			get { return null; }
		}

		public virtual IExpansionManager ExpansionManager { get; set; }

		public virtual IInfoIntelliTipsManager ITipsManager
		{
			get { return null; }
		}

		public virtual ILanguageConfigInitializer ConfigInitializer
		{
			get { return null; }
		}

		public virtual IDragDropManager DragDropManager
		{
			get { return null; }
		}

		public virtual IDefinitionManager LanguageDefinitions
		{
			get { return null; }
		}

		public virtual IContextManager ContextManager
		{
			get { return new BaseContextManager(); }
		}
	}
}
