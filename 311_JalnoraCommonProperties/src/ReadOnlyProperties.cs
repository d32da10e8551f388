using System;
using System.ComponentModel;
using Jalnora.Common.Helpers;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Class that receives an object that extends <see cref="ICustomTypeDescriptor"/>.
	/// The PropertyGrid handles the properties of the object as ReadOnly
	/// </summary>
	public class ReadOnlyProperties : ICustomTypeDescriptor, IExtendsProperties, IDescriptive
	{
		/// <summary>
		/// Reference object
		/// </summary>
		protected object m_Object;

		/// <summary>
		/// Contructor
		/// </summary>
		/// <param name="obj">Object</param>
		public ReadOnlyProperties(object obj)
		{
			m_Object = obj;
		}

		/// <summary>
		/// Tells if this component supports ReadOnly
		/// </summary>
		public bool IsReadOnly => true;

		/// <summary>
		/// Gets the underlying reference object
		/// </summary>
		public object Object => m_Object;

		#region ICustomTypeDescriptor Members

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetAttributes"/>
		/// </summary>
		/// <returns></returns>
		public AttributeCollection GetAttributes()
		{
			// Every descriptor call is delegated to the wrapped object's own descriptor when it
			// has one, otherwise to TypeDescriptor on the object.
			ICustomTypeDescriptor t = GetPropertiesExtender();
			return t != null ? t.GetAttributes() : TypeDescriptor.GetAttributes(m_Object);
		}

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetClassName"/>
		/// </summary>
		/// <returns></returns>
		public string GetClassName()
		{
			ICustomTypeDescriptor t = GetPropertiesExtender();
			return t != null ? t.GetClassName() : TypeDescriptor.GetClassName(m_Object);
		}

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetComponentName"/>
		/// </summary>
		/// <returns></returns>
		public string GetComponentName()
		{
			ICustomTypeDescriptor t = GetPropertiesExtender();
			return t != null ? t.GetComponentName() : TypeDescriptor.GetComponentName(m_Object);
		}

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetConverter"/>
		/// </summary>
		/// <returns></returns>
		public TypeConverter GetConverter()
		{
			ICustomTypeDescriptor t = GetPropertiesExtender();
			return t != null ? t.GetConverter() : TypeDescriptor.GetConverter(m_Object);
		}

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetDefaultEvent"/>
		/// </summary>
		/// <returns></returns>
		public EventDescriptor GetDefaultEvent()
		{
			ICustomTypeDescriptor t = GetPropertiesExtender();
			return t != null ? t.GetDefaultEvent() : TypeDescriptor.GetDefaultEvent(m_Object);
		}

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetDefaultProperty"/>
		/// </summary>
		/// <returns></returns>
		public PropertyDescriptor GetDefaultProperty()
		{
			ICustomTypeDescriptor t = GetPropertiesExtender();
			return t != null ? t.GetDefaultProperty() : TypeDescriptor.GetDefaultProperty(m_Object);
		}

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetEditor(Type)"/>
		/// </summary>
		/// <returns></returns>
		public object GetEditor(Type editorBaseType)
		{
			ICustomTypeDescriptor t = GetPropertiesExtender();
			return t != null ? t.GetEditor(editorBaseType) : TypeDescriptor.GetEditor(m_Object, editorBaseType);
		}

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetEvents(Attribute[])"/>
		/// </summary>
		/// <param name="attributes"></param>
		/// <returns></returns>
		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			ICustomTypeDescriptor t = GetPropertiesExtender();
			return t != null ? t.GetEvents(attributes) : TypeDescriptor.GetEvents(m_Object, attributes);
		}

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetEvents"/>
		/// </summary>
		/// <returns></returns>
		public EventDescriptorCollection GetEvents()
		{
			ICustomTypeDescriptor t = GetPropertiesExtender();
			return t != null ? t.GetEvents() : TypeDescriptor.GetEvents(m_Object);
		}

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetProperties(Attribute[])"/>
		/// </summary>
		/// <param name="attributes"></param>
		/// <returns></returns>
		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			ICustomTypeDescriptor t = GetPropertiesExtender();
			return t != null ? t.GetProperties(attributes) : TypeDescriptor.GetProperties(m_Object, attributes);
		}

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetProperties"/>
		/// </summary>
		/// <returns></returns>
		public PropertyDescriptorCollection GetProperties()
		{
			ICustomTypeDescriptor t = GetPropertiesExtender();
			return t != null ? t.GetProperties() : TypeDescriptor.GetProperties(m_Object);
		}

		/// <summary>
		/// <see cref="ICustomTypeDescriptor.GetPropertyOwner"/>
		/// </summary>
		/// <param name="pd"></param>
		/// <returns></returns>
		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			// Unlike the other members there is no TypeDescriptor fallback, so the result is null
			// when no extender is found.
			return GetPropertiesExtender()?.GetPropertyOwner(pd);
		}

		/// <summary>
		/// Gets the underlying or itself <see cref="PropertiesObject"/>
		/// </summary>
		/// <returns></returns>
		public PropertiesObject GetPropertiesObject()
		{
			return PropertiesObject.GetFrom(m_Object);
		}

		/// <summary>
		/// Returns the underlying or itself object that implements <see cref="ICustomTypeDescriptor"/>
		/// </summary>
		/// <returns></returns>
		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			// An object that describes itself is preferred over the properties object taken from
			// it.
			ICustomTypeDescriptor ctd = m_Object as ICustomTypeDescriptor;
			if (ctd == null)
			{
				// May be null when the object neither describes itself nor yields a properties
				// object.
				ctd = GetPropertiesObject();
			}
			return ctd;
		}

		#endregion

		/// <summary>
		/// <see cref="IDescriptive.Type"/>
		/// </summary>
		public string Type
		{
			get
			{
				// Same lookup order as the extender: the object first, then its properties object;
				// null when neither is descriptive.
				IDescriptive dtp = m_Object as IDescriptive;
				if (dtp == null)
					dtp = GetPropertiesObject() as IDescriptive;

				return dtp == null ? null : dtp.Type;
			}
		}

		/// <summary>
		/// <see cref="IDescriptive.Description"/>
		/// </summary>
		public string Description
		{
			get
			{
				IDescriptive dtp = m_Object as IDescriptive;
				if (dtp == null)
					dtp = GetPropertiesObject() as IDescriptive;

				return dtp == null ? null : dtp.Description;
			}
		}
	}

	/// <summary>
	/// Class that receives an object that extends <see cref="ICustomTypeDescriptor"/>.
	/// The PropertyGrid handles the properties of the object as ReadOnly
	/// </summary>
	public class ReadOnlyProperties<T> : ReadOnlyProperties where T : PropertiesObject, IDescriptive
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="obj"></param>
		public ReadOnlyProperties(T obj) : base(obj)
		{ }

		/// <summary>
		/// Gets the underlying reference object
		/// </summary>
		public new T Object => (T)m_Object;
	}
}
