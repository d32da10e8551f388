using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Events;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;

namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// Class that represents the 'Sections' element.
	/// </summary>
	public class SectionsElement : BaseCollection<SectionElement>
	{
		/// <summary>
		/// m_XProperties is declared but never assigned here, so it stays null.
		/// </summary>
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private DetailElement m_Parent;

		/// <summary>
		/// Default constructor
		/// </summary>
		internal SectionsElement()
		{
			Initialize();
		}

		private void Initialize()
		{
			m_ElementName = "<Unknown>";
			// The handler requires Parent to be set before any section is added, and it then
			// stamps that parent onto each added section.
			this.ItemAdded += new EventHandler<CollectionItemEventArgs<SectionElement>>(Collection_ItemAdded);
		}

		/// <summary>
		/// Element instance name
		/// </summary>
		internal string ElementName
		{
			get { return m_ElementName; }
			set { m_ElementName = value; }
		}

		/// <summary>
		/// The containing DetailElement object or null if not in a pattern instance
		/// </summary>
		public DetailElement Parent
		{
			get
			{
				return m_Parent;
			}

			internal set
			{
				m_Parent = value;
			}
		}

		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<SectionElement> e)
		{
			if (this.Parent == null)
				throw new PatternInstanceException("Parent of SectionsElement must be set before adding elements.");
			// Sections get the detail element as their parent, not this collection.
			e.Data.Parent = Parent;
		}

		/// <summary>
		/// Find the specified section
		/// </summary>
		public SectionElement FindSection(string code)
		{
			// Returns the first section whose Code matches exactly. When nothing matches, the
			// result comes from BaseCollection.Find.
			return base.Find((SectionElement sectionItem) => sectionItem.Code == code);
		}

		public override string ToString()
		{
			return "Sections";
		}
	}
}
