using Jalnora.Common.Location;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Patterns.Objects
{
	/// <summary>
	/// Position to identify some element's attribute validation.
	/// </summary>
	/// <remarks>
	/// This position can have an inner <see cref="IPosition"/>, which is used
	/// to find other details of the validation.
	/// For instance, the inner position of a validation of an object reference 
	/// can be an <see cref="Jalnora.Architecture.Common.Location.ICollectionPosition"/> 
	/// to specify which attribute is wrong in the referenced object.
	/// </remarks>
	public class PatternElementValidatePosition : PatternElementPosition
	{
		private string m_AttributeName;
		private IPosition m_InnerPosition;
		private string m_PropertyDisplayName;

		public PatternElementValidatePosition(PatternInstanceElement elem, string attributeName, IPosition innerPosition)
			: this(elem.InstancePart, elem, attributeName, innerPosition, null)
		{
		}

		public PatternElementValidatePosition(PatternInstanceElement elem, string attributeName, IPosition innerPosition,string propName)
			: this(elem.InstancePart, elem, attributeName, innerPosition, propName)
		{
		}

		public PatternElementValidatePosition(KBObjectPart part, PatternInstanceElement elem, string attributeName, IPosition innerPosition, string propName)
			: base(part, elem)
		{
			m_AttributeName = attributeName;
			m_InnerPosition = innerPosition;
			m_PropertyDisplayName = propName;
		}

		
		/// <summary>
		/// Has no part or element, only a path; the property display name stays null, so ToString
		/// omits it.
		/// </summary>
		public PatternElementValidatePosition(string elementPath, string attributeName, IPosition innerPosition)
		{
			ElementPath = elementPath;
			m_AttributeName = attributeName;
			m_InnerPosition = innerPosition;
		}
		/// <summary>
		/// Gets the name of the attribute.
		/// </summary>
		/// <value>The name of the attribute.</value>
		public string AttributeName
		{
			get { return m_AttributeName; }
		}
		/// <summary>
		/// Gets the inner position.
		/// </summary>
		/// <value>The inner position.</value>
		public IPosition InnerPosition
		{
			get { return m_InnerPosition; }
		}

		public override string ToString()
		{
			// Inner detail comes first, then the element position, e.g. "Attr1, Element path"; the
			// display name, when set, is prefixed in front of both.
			string output = (m_InnerPosition == null) ? base.ToString() : m_InnerPosition.ToString() + ", " + base.ToString();
			return (m_PropertyDisplayName != null) ? m_PropertyDisplayName + ", " + output : output;
		}
	}
}
