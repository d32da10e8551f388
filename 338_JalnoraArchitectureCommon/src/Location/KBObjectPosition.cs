using System;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using System.Xml.Serialization;
using Jalnora.Common.Location;

namespace Jalnora.Architecture.Common.Location
{
	/// <summary>
	/// Physical position on a KnowledgeBase object part.
	/// </summary>
	[Serializable()]
	public class KBObjectPosition : IKBObjectPosition
	{
		/// <summary>
		/// The object identity.
		/// </summary>
		private EntityKey m_Key;

		/// <summary>
		/// The part
		/// </summary>
		protected Guid m_Part;

		/// <summary>
		/// The position string.
		/// </summary>
		private string m_PositionString;

		/// <summary>
		/// Creates a new instance of KBObjectPosition.
		/// </summary>
		public KBObjectPosition()
		{ }

		/// <summary>
		/// Creates a new instance of KBObjectPosition.
		/// </summary>
		/// <param name="part">Part</param>
		public KBObjectPosition(KBObjectPart part)
		{
			// The key comes from the part's apartment reference target, so the position names the
			// object that owns the part.
			m_Key = part.KBObject.Key;
			// Only the part type's Guid is kept, so positions on two parts of the same type on one
			// object compare by object and type alone.
			m_Part = part.TypeDescriptor.Id;
		}

		/// <summary>
		/// Returns the position string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return PositionString;
		}

		/// <summary>
		/// Returns the position string.
		/// </summary>
		public string PositionString
		{
			get
			{
				// The string is built on first read and cached, so later changes to ObjectId,
				// ObjectType or Part do not change it once it has been read or set.
				if (String.IsNullOrEmpty(m_PositionString))
					m_PositionString = String.Format("{0}::{1}", Object.ToString(), Part.ToString());

				return m_PositionString;
			}
			// Setting null or an empty string makes the next read rebuild the default
			// "object::part" form.
			set { m_PositionString = value; }
		}

		/// <summary>
		/// Returns an entity description.
		/// </summary>
		public Guid ObjectType
		{
			get { return Object.Type; }
			// The id is carried over from the current key; a missing key gives id 0.
			set { m_Key = new EntityKey(value, m_Key?.Id ?? 0); }
		}

		/// <summary>
		/// Gets or sets the objects id.
		/// </summary>
		public int ObjectId
		{
			get { return Object.Id; }
			// This reads Object.Type, so ObjectType must be set first when the key is still null,
			// as the KBObjectAnyPosition constructor does.
			set { m_Key = new EntityKey(Object.Type, value); }
		}

		/// <summary>
		/// Gets the object identity.
		/// </summary>
		public EntityKey Object
		{
			get { return m_Key; }
		}

		/// <summary>
		/// Gets or sets the part index.
		/// </summary>
		public Guid Part
		{
			get { return m_Part; }
			set { m_Part = value; }
		}
	}

	/// <summary>
	/// A KnowledgeBase object part position.
	/// </summary>
	public class KBObjectAnyPosition : KBObjectPosition
	{
		/// <summary>
		/// The type name string.
		/// </summary>
		private readonly string m_TypeName;

		/// <summary>
		/// A KnowledgeBase object position.
		/// </summary>
		/// <param name="obj">Object</param>
		public KBObjectAnyPosition(KBObject obj)
		{
			// The type name is used only by ToString to prefix the key.
			m_TypeName = obj.TypeDescriptor.Name;
			// ObjectType goes before ObjectId because the ObjectId setter needs a key to read the
			// type from.
			ObjectType = obj.Key.Type;
			ObjectId = obj.Key.Id;
		}

		/// <summary>
		/// Returns the position string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// With no type name the text is just the key, otherwise "TypeName key".
			return String.IsNullOrEmpty(m_TypeName) ? Object.ToString() : $"{m_TypeName} {Object.ToString()}";
		}
	}

	/// <summary>
	/// A property position, on a KnowledgeBase object.
	/// </summary>
	public class KBObjectPropertyPosition : IKBObjectPropertyPosition
	{
		/// <summary>
		/// The object.
		/// </summary>
		private readonly EntityKey m_ObjectKey;

		/// <summary>
		/// The position string.
		/// </summary>
		private string m_PositionString;

		/// <summary>
		/// The property name.
		/// </summary>
		private readonly string m_PropertyName;

		/// <summary>
		/// Creates a new object issue position.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <param name="propertyName">Name of the property.</param>
		public KBObjectPropertyPosition(KBObject obj, string propertyName)
		{
			m_ObjectKey = obj.Key;
			// Despite its name this field holds the object's type name, which ToString prints
			// first.
			m_PositionString = GetTypeDescription(obj);
			m_PropertyName = propertyName;
		}

		/// <summary>
		/// Gets the an object's type string.
		/// </summary>
		/// <param name="c">The object.</param>
		/// <returns>The type string</returns>
		private string GetTypeDescription(KBObject c)
		{
			return c.TypeDescriptor.Name;
		}

		/// <summary>
		/// Gets the object entity.
		/// </summary>
		/// <value>The object.</value>
		public EntityKey ObjectKey
		{
			get { return m_ObjectKey; }
		}

		/// <summary>
		/// Gets the name of the property.
		/// </summary>
		/// <value>The name of the property.</value>
		public string PropertyName
		{
			get { return m_PropertyName; }
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Example output shape: "TypeName 'key' (property 'Name')".
			return String.Format("{0} '{1}' (property '{2}')", m_PositionString, m_ObjectKey, m_PropertyName);
		}
	}

	/// <summary>
	/// Position in a object's source.
	/// </summary>
	[Serializable()]
	public class SourcePosition : TextPosition, IKBObjectPosition
	{
		/// <summary>
		/// The full object's name.
		/// </summary>
		private string m_FullName;

		/// <summary>
		/// The object identity.
		/// </summary>
		private EntityKey m_Object;

		/// <summary>
		/// The part index.
		/// </summary>
		private Guid m_Part;

		/// <summary>
		/// Initializes a new instance of the "SourcePosition" class.
		/// </summary>
		public SourcePosition()
		{ }


		/// <summary>
		/// Initializes a new instance of the "SourcePosition" class.
		/// </summary>
		/// <param name="part">Part.</param>
		/// <param name="line">Line</param>
		/// <param name="column">Column</param>
		public SourcePosition(KBObjectPart part, int line, int column)
			: this(part.KBObject.Model, part.KBObject.Key, part.TypeDescriptor.Id, line, column)
		{ }

		/// <summary>
		/// Initializes a new instance of the SourcePosition class.
		/// </summary>
		/// <param name="kbObject">The object.</param>
		/// <param name="part">The part.</param>
		/// <param name="position">The position.</param>
		public SourcePosition(KBObject kbObject, Guid part, TextPosition position)
			: this(kbObject, part, position.Line, position.Char)
		{ }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="model">KBModel.</param>
		/// <param name="line">Line.</param>
		/// <param name="column">Column</param>
		/// <param name="objKey">The object key.</param>
		/// <param name="part">The part.</param>
		public SourcePosition(KBModel model, EntityKey objKey, Guid part, int line, int column)
			: this(objKey, model.Objects.Get(objKey)?.Name, part, line, column)
		{ }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="kbObject">The object.</param>
		/// <param name="part">The part.</param>
		/// <param name="line">Line.</param>
		/// <param name="column">Column</param>
		public SourcePosition(KBObject kbObject, Guid part, int line, int column)
			: this(kbObject.Key, kbObject.Name, part, line, column)
		{ }


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="objKey">The object key.</param>
		/// <param name="objName">The object name.</param>
		/// <param name="part">The part.</param>
		/// <param name="line">Line.</param>
		/// <param name="column">Column</param>
		private SourcePosition(EntityKey objKey, string objName, Guid part, int line, int column)
			: base(line, column)
		{
			// The private constructor is the single place all public constructors end, so every
			// field is set the same way.
			m_Object = objKey;
			// The name may be null when the model does not find the key; GetFullName receives that
			// null as it is.
			FullName = KBObject.GetFullName(objKey, objName, null);
			m_Part = part;
		}


		/// <summary>
		/// Gets or sets the full object's name.
		/// </summary>
		public string FullName
		{
			get { return m_FullName; }
			set { m_FullName = value; }
		}

		/// <summary>
		/// Gets or sets the object identity.
		/// </summary>
		[XmlIgnore()]
		public EntityKey Object
		{
			get { return m_Object; }
			set { m_Object = value; }
		}


		/// <summary>
		/// Returns an entity description.
		/// </summary>
		public Guid ObjectType
		{
			get { return m_Object.Type; }
			// As in KBObjectPosition, the id is carried over; unlike there, a null key throws here.
			set { Object = new EntityKey(value, m_Object.Id); }
		}

		/// <summary>
		/// Gets or sets the objects id.
		/// </summary>
		public int ObjectId
		{
			get { return m_Object.Id; }
			// Needs a non-null key to take the type from, so a position made by the parameterless
			// constructor must get Object or ObjectType first.
			set { Object = new EntityKey(m_Object.Type, value); }
		}

		/// <summary>
		/// Gets or sets the part index.
		/// </summary>
		public Guid Part
		{
			get { return m_Part; }
			set { m_Part = value; }
		}

		/// <summary>
		/// Returns the position string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The line and column text comes from TextPosition, giving "FullName::part
			// [position]".
			return String.Format("{0}::{1} [{2}]", FullName, m_Part.ToString(), base.ToString());
		}
	}
}
