/*
 * Base type for knowledge base objects, identified by model id, class and object id, with a name,
 * description, folder id and last update time. Three internal key classes give different
 * identities: the id key (model, class, id) drives hashing, CompareTo and GXObjectIdComparer; the
 * modified key (last update, class, id) drives Equals; the name key (model, class,
 * case-insensitive name) drives GXObjectNameComparer. Properties are fetched on demand from
 * KnowledgeBase.KB.ObjectLookup and cached per object in a case-insensitive dictionary that
 * subclasses also use.
 */
using System;

namespace GXKnowledgeBase
{
	/// <summary>
	/// Base class for KB objects.
	/// </summary>
	public class GXObject : System.IComparable
	{
		readonly int m_Model;
		readonly GXClass m_ObjClass;
		readonly int m_Id;
		readonly string m_Name;
		string m_Description;
		int m_FolderId;
		System.DateTime m_LastUpdate;

		/// <summary>
		/// Description starts empty, the folder id at 0 and LastUpdate at DateTime.MinValue until
		/// they are set through their properties.
		/// </summary>
		internal GXObject(int model, GXClass objClass, int id, string name)
		{
			m_Model = model;
			m_ObjClass = objClass;
			m_Id = id;
			m_Name = name;
			m_Description = "";
			m_FolderId = 0;
			m_LastUpdate = System.DateTime.MinValue;
		}
		internal GXObjectIdKey GetIdKey()
		{
			return new GXObjectIdKey(Model, ObjClass, Id);
		}
		internal GXObjectModifiedIdKey GetModifiedKey()
		{
			return new GXObjectModifiedIdKey(this.LastUpdate, ObjClass, Id);
		}
		internal GXObjectNameKey GetNameKey()
		{
			return new GXObjectNameKey(Model, ObjClass, Name);
		}
		/// <summary>
		/// Gets the name of the object.
		/// </summary>
		public override string ToString()
		{
			return this.Name;
		}
		/// <summary>
		/// Gets the class prefix and the name of the object.
		/// </summary>
		public string ToLongString()
		{
			// Joins the class's GXClassInfo name and the object name with a single space.
			return GXClassInfo.GetInfo(ObjClass).Name + " " + this.Name;
		}
		public override bool Equals(object obj)
		{
			// Two objects are equal only when LastUpdate, class and id all match; the model id is
			// not part of this comparison, while GetHashCode below uses model, class and id.
			return obj != null && obj is GXObject && this.GetModifiedKey().Equals(((GXObject)obj).GetModifiedKey());
		}
		public override int GetHashCode()
		{
			return this.GetIdKey().GetHashCode();
		}
		public int CompareTo(object obj)
		{
			if (obj is GXObject)
			{
				// Orders by model, then class, then id; a null or non-GXObject argument throws
				// ArgumentException.
				return this.GetIdKey().CompareTo(((GXObject)obj).GetIdKey());
			}
			else
			{
				throw new ArgumentException("obj is not an instance of the GXObject class.");
			}
		}
		/// <summary>
		/// Gets the model id to which the object belongs.
		/// </summary>
		internal int Model
		{
			get { return m_Model; }
		}
		/// <summary>
		/// Gets the object class.
		/// </summary>
		public GXClass ObjClass
		{
			get { return m_ObjClass; }
		}
		/// <summary>
		/// Gets the object id.
		/// </summary>
		public int Id
		{
			get { return m_Id; }
		}
		/// <summary>
		/// Gets the object name.
		/// </summary>
		public string Name
		{
			get { return m_Name; }
		}
		/// <summary>
		/// Gets or sets the object description.
		/// </summary>
		public string Description
		{
			get { return m_Description; }
			set { m_Description = value; }
		}
		/// <summary>
		/// Gets the last update date of the object.
		/// </summary>
		public System.DateTime LastUpdate
		{
			get { return m_LastUpdate; }
			set { m_LastUpdate = value; }
		}
		/// <summary>
		/// Gets the folder where the object is defined.
		/// </summary>
		public virtual GXFolder Folder
		{
			// Resolves the folder through the knowledge base on every read rather than storing it;
			// objects keep folder id 0 unless FolderId is set.
			get { return KnowledgeBase.KB.GetFolder(this.Model, m_FolderId); }
		}
		/// <summary>
		/// Gets the Folder Id where the object is defined.
		/// </summary>
		internal int FolderId
		{
			get { return m_FolderId; }
			set { m_FolderId = value; }
		}
		/// <summary>
		/// Object properties
		/// </summary>
		protected internal System.Collections.Specialized.HybridDictionary m_Properties
		{
			get
			{
				// Created on first use; the true argument makes key lookup case-insensitive, so
				// "Name" and "NAME" share one entry.
				if (m_prvProperties == null)
				{
					m_prvProperties = new System.Collections.Specialized.HybridDictionary(true);
				}
				return m_prvProperties;
			}
		}
		System.Collections.Specialized.HybridDictionary m_prvProperties;
		/// <summary>
		/// Gets the importance and permissions associated with the object.
		/// </summary>
		public GXClassInfo ClassInfo
		{
			get
			{
				return GXClassInfo.GetInfo(ObjClass);
			}
		}
		/// <summary>
		/// Gets a property of the object.
		/// </summary>
		public virtual string GetProperty(string propName)
		{
			// Nothing is fetched while the knowledge base is closed, and a null result is not
			// remembered, so a later call after opening tries again.
			if (m_Properties[propName] == null && KnowledgeBase.KB.IsOpen)
			{
				m_Properties[propName] = KnowledgeBase.KB.ObjectLookup.GetProperty(m_Model, ObjClass, Id, propName);
			}
			return (string)m_Properties[propName];
		}
	}
	
	#region	Internal classes

	internal sealed class GXObjectModifiedIdKey : System.IComparable
	{
		System.DateTime m_modified;
		GXClass m_ObjClass;
		int m_Id;
		public GXObjectModifiedIdKey(System.DateTime modified, GXClass objClass, int id)
		{
			m_modified = modified;
			m_ObjClass = objClass;
			m_Id = id;
		}
		public System.DateTime Modified
		{
			get { return m_modified; }
		}
		public GXClass ObjClass
		{
			get { return m_ObjClass; }
		}
		public int Id
		{
			get { return m_Id; }
		}
		public override string ToString()
		{
			// Formats the date with the invariant culture so the text does not depend on the
			// current locale.
			return string.Format("[Modified:{0} {1}:{2}]", m_modified.ToString(System.Globalization.CultureInfo.InvariantCulture), GXClassInfo.GetInfo(m_ObjClass).ClassPrefix, m_Id);
		}
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == GetType())
			{
				GXObjectModifiedIdKey info = (GXObjectModifiedIdKey)obj;
				return this.Modified == info.Modified && this.ObjClass == info.ObjClass && this.Id == info.Id;
			}
			else
			{
				return false;
			}
		}
		public override int GetHashCode()
		{
			return m_modified.GetHashCode() ^ m_ObjClass.GetHashCode() ^ m_Id.GetHashCode();
		}
		public int CompareTo(object obj)
		{
			if (obj is GXObjectModifiedIdKey)
			{
				int res = 0;
				GXObjectModifiedIdKey tmp = (GXObjectModifiedIdKey)obj;
				// Compares the update time first, then the class, then the id; e.g. an object with
				// an older LastUpdate sorts before a newer one whatever their ids.
				res = this.Modified.CompareTo(tmp.Modified);
				res = (res == 0) ? this.ObjClass.CompareTo(tmp.ObjClass) : res;
				res = (res == 0) ? this.Id.CompareTo(tmp.Id) : res;
				return res;
			}
			else
			{
				throw new ArgumentException("obj is not an instance of the GXObjectModifiedIdKey class.");
			}
		}
	}
	
	internal sealed class GXObjectIdKey : IComparable
	{
		int m_Model;
		GXClass m_ObjClass;
		int m_Id;
		public GXObjectIdKey(int model, GXClass objClass, int id)
		{
			m_Model = model;
			m_ObjClass = objClass;
			m_Id = id;
		}
		public int Model
		{
			get { return m_Model; }
		}
		public GXClass ObjClass
		{
			get { return m_ObjClass; }
		}
		public int Id
		{
			get { return m_Id; }
		}
		public override string ToString()
		{
			return string.Format("[Mdl:{0} {1}:{2}]", m_Model, GXClassInfo.GetInfo(m_ObjClass).ClassPrefix, m_Id);
		}
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == GetType())
			{
				GXObjectIdKey info = (GXObjectIdKey)obj;
				return this.Model == info.Model && this.ObjClass == info.ObjClass && this.Id == info.Id;
			}
			else
			{
				return false;
			}
		}
		public override int GetHashCode()
		{
			return m_Model.GetHashCode() ^ m_ObjClass.GetHashCode() ^ m_Id.GetHashCode();
		}
		public int CompareTo(object obj)
		{
			if (obj is GXObjectIdKey)
			{
				int res = 0;
				GXObjectIdKey tmp = (GXObjectIdKey)obj;
				// Model decides first, so every object of model 1 sorts before any of model 2;
				// class and then id break ties.
				res = this.Model.CompareTo(tmp.Model);
				res = (res == 0) ? this.ObjClass.CompareTo(tmp.ObjClass) : res;
				res = (res == 0) ? this.Id.CompareTo(tmp.Id) : res;
				return res;
			}
			else
			{
				throw new ArgumentException("obj is not an instance of the GXObjectIdKey class.");
			}
		}
	}
	
	internal sealed class GXObjectNameKey : IComparable
	{
		int m_Model;
		GXClass m_ObjClass;
		string m_Name;
		public GXObjectNameKey(int model, GXClass objClass, string name)
		{
			m_Model = model;
			m_ObjClass = objClass;
			m_Name = name;
		}
		public int Model
		{
			get { return m_Model; }
		}
		public GXClass ObjClass
		{
			get { return m_ObjClass; }
		}
		public string Name
		{
			get { return m_Name; }
		}
		public override string ToString()
		{
			return string.Format("[Mdl:{0} {1}:{2}]", m_Model, GXClassInfo.GetInfo(m_ObjClass).ClassPrefix, m_Name);
		}
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == GetType())
			{
				GXObjectNameKey info = (GXObjectNameKey)obj;
				// Names are compared in lower case, so "Customer" and "CUSTOMER" are the same key;
				// GetHashCode lowercases too, so equal keys hash alike.
				return this.Model == info.Model && this.ObjClass == info.ObjClass && this.Name.ToLower() == info.Name.ToLower();
			}
			else
			{
				return false;
			}
		}
		public override int GetHashCode()
		{
			return m_Model.GetHashCode() ^ m_ObjClass.GetHashCode() ^ m_Name.ToLower().GetHashCode();
		}
		public int CompareTo(object obj)
		{
			if (obj is GXObjectNameKey)
			{
				int res = 0;
				GXObjectNameKey tmp = (GXObjectNameKey)obj;
				res = this.Model.CompareTo(tmp.Model);
				res = (res == 0) ? this.ObjClass.CompareTo(tmp.ObjClass) : res;
				// Ordering uses String.CompareTo on the names as stored, not the lowercased form
				// that Equals uses.
				res = (res == 0) ? this.Name.CompareTo(tmp.Name) : res;
				return res;
			}
			else
			{
				throw new ArgumentException("obj is not an instance of the GXObjectNameKey class.");
			}
		}
	}
	
	internal sealed class GXObjectIdComparer : System.Collections.IComparer
	{
		public int Compare(object x, object y)
		{
			if (x is GXObject && y is GXObject)
			{
				GXObject info1 = (GXObject)x;
				GXObject info2 = (GXObject)y;
				// Used by GXObjectList.SortById; gives the same model, class, id order as
				// GXObject.CompareTo.
				return info1.GetIdKey().CompareTo(info2.GetIdKey());
			}
			else
			{
				throw new ArgumentException("The objects are not instances of the GXObject class.");
			}
		}
	}
	
	internal sealed class GXObjectNameComparer : System.Collections.IComparer
	{
		public int Compare(object x, object y)
		{
			// Used by GXObjectList.SortByName; both arguments must be GXObject instances, else
			// ArgumentException, and the order is model, then class, then name.
			if (x is GXObject && y is GXObject)
			{
				GXObject info1 = (GXObject)x;
				GXObject info2 = (GXObject)y;
				return info1.GetNameKey().CompareTo(info2.GetNameKey());
			}
			else
			{
				throw new ArgumentException("The objects are not instances of the GXObject class.");
			}
		}
	}
	
	#endregion
}
