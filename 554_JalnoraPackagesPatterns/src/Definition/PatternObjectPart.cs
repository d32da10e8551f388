/*
 * Describes one part of a pattern object: a part type and the template used to fill it. The type
 * is either given as a Guid or, when read from XML, kept as a Type name that is resolved through
 * PatternEngine whenever Type is read.
 */
using System;
using System.Xml;
using Jalnora.Common.Helpers.Cache;

namespace Jalnora.Packages.Patterns.Definition
{
	public class PatternObjectPart
	{
		#region Members
		Guid? m_TypeGuid;
		#endregion
		#region Constructors
		public PatternObjectPart(PatternObject patternObject, Guid type, string template)
		{
			m_TypeGuid = type;
			this.Template = StringCache.Get(template);
		}
		internal PatternObjectPart(XmlElement partElement)
		{
			this.Name = StringCache.Get(partElement.GetAttribute("Type"));
			this.Template = StringCache.Get(partElement.GetAttribute("Template"));
		}
		#endregion
		#region Properties
		/// <summary>
		/// The XML constructor leaves m_TypeGuid null, so for those parts the Name is looked up
		/// again on every read.
		/// </summary>
		public Guid Type
		{
			get
			{
				return (m_TypeGuid ?? PatternEngine.GetKBObjectPartClass(this.Name));
			}
		}

		public string Name { get; private set; }
		public string Template { get; private set; }
		#endregion
	}
}
