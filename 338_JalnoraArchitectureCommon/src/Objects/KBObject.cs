using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Properties of a knowledge base object
	/// </summary>
	public static class KBObjectProperties
	{
		/// <summary>
		/// KBObject Name
		/// </summary>
		public const string Name = "Name";

		/// <summary>
		/// KBObject Description
		/// </summary>
		public const string Description = "Description";

		/// <summary>
		/// KBObject IsGeneratedObject
		/// </summary>
		public const string IsGeneratedObject = "IsGeneratedObject";

		/// <summary>
		/// KBObject FullyQualifiedName
		/// </summary>
		public const string FullyQualifiedName = "FullyQualifiedName";

		/// <summary>
		/// KBObject Parent reference.
		/// </summary>
		public const string ParentReference = "Folder";

		/// <summary>
		/// KBObject IsObjectComponent
		/// </summary>
		public const string IsObjectComponent = "IsObjectComponent";

		/// <summary>
		/// KBObject Access (public, private)
		/// </summary>
		public const string ObjectVisibility = "ObjectVisibility";

		/// <summary>
		/// KBObject IsInterface
		/// </summary>
		public const string ObjectIsInterface = "ObjectIsInterface";

		/// <summary>
		/// KBObject DerivedType
		/// </summary>
		public const string ObjectDerivedType = "DerivedType";

		/// <summary>
		/// KBObject CacheProperties
		/// </summary>
		public static readonly string[] CacheProperties = new string[] { Name };

		/// <summary>
		/// Check if the property is known
		/// </summary>
		/// <param name="propertyName">KBObject property name</param>
		/// <returns>True if the property is known, false otherwise.</returns>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1"), 
		SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public static bool IsKnown(string propertyName)
		{
			// Always returns false, whatever the name, including null.
			return false;
		}
	}

	#region KBObjectKmwProperties
	/// <summary>
	/// It contains a list of property names for serializing an object to KMW format.
	/// </summary>
	public static class KBObjectKmwProperties
	{
		/// <summary>
		/// KMW property name for object GUID.
		/// </summary>
		public const string Guid = "guid";

		/// <summary>
		/// KMW property name for object type.
		/// </summary>
		public const string Type = "type";

		/// <summary>
		/// KMW property name for object name.
		/// </summary>
		public const string Name = "name";

		/// <summary>
		/// KMW property name for object last user.
		/// </summary>
		public const string User = "user";

		/// <summary>
		/// KMW property name for folder GUID.
		/// </summary>
		public const string Parent = "parent";

		/// <summary>
		/// KMW property name for object type.
		/// </summary>
		public const string ParentType = "parentType";

		/// <summary>
		/// KMW property name for folder guid.
		/// </summary>
		public const string ParentGuid = "parentGuid";

		/// <summary>
		/// KMW property name for module GUID.
		/// </summary>
		public const string ModuleGuid = "moduleGuid";

		/// <summary>
		/// KMW property name for object MD5.
		/// </summary>
		public const string Checksum = "checksum";

		/// <summary>
		/// KMW property name for object MD5.
		/// </summary>
		public const string ServerChecksum = "server_checksum";

		/// <summary>
		/// KMW property name for object date/time of last update.
		/// </summary>
		public const string LastUpdate = "lastUpdate";

		/// <summary>
		/// KMW property name for the object date and time of last refactoring.
		/// </summary>
		public const string ObjectVersionDate = "versionDate";

		/// <summary>
		/// KMW property name for object fully qualified name.
		/// </summary>
		public const string FullyQualifiedName = "fullyQualifiedName";

		/// <summary>
		/// KMW property name for object Description.
		/// </summary>
		public const string ObjectDescription = "description";
	}
	#endregion

	#region KBObjectKmwCollections
	/// <summary>
	/// It contains a list of property names for serializing an object to KMW format.
	/// </summary>
	public static class KBObjectKmwCollections
	{
		/// <summary>
		/// KMW property name for the collection of parts.
		/// </summary>
		public const string Parts = "Parts";

	}
	#endregion

	#region Extension methods
	/// <summary>
	/// It has a set of extension methods defined to knowledge base objects.
	/// </summary>
	public static partial class KBObjectExtensions
	{
		/// <summary>
		/// Returns a list of full names of the specified objects separated by line-break.
		/// </summary>
		/// <param name="objects">The collection of KB objects.</param>
		/// <returns>Returns a list of full names of the specified KB objects.</returns>
		public static string GetFullNames(this IEnumerable<KBObject> objects)
		{
			// Always returns an empty string, even for an empty or null collection.
			return string.Empty;
		}
	}
	#endregion Extension methods

	/// <summary>
	/// Passed in the objectsChanged event.
	/// </summary>
	public class KBActionEventArgs : EventArgs
	{
		/// <summary>
		/// Both fields can be changed after construction through the setters. Handlers that share
		/// one instance see each other's changes.
		/// </summary>
		private KBObjectActionType actionType;
		private object source;

		/// <summary>
		/// Gets or sets the KBObject action type.
		/// </summary>
		/// <value>The type.</value>
		public KBObjectActionType Type
		{
			get { return this.actionType; }
			set { this.actionType = value; }
		}
		/// <summary>
		/// Gets or sets what caused the changes.
		/// </summary>
		/// <value>The source.</value>
		public object Source
		{
			get { return this.source; }
			set { this.source = value; }
		}

		/// <summary>
		/// The object the action was done on, for handlers that need it.
		/// </summary>
		public KBObject KBObject { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="KBActionEventArgs"/> class.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <param name="source">The source.</param>
		public KBActionEventArgs(KBObjectActionType action, object source)
			: base()
		{
			this.actionType = action;
			this.source = source;
		}
    }

	/// <summary>
	/// Holds sorting comparisons to be used with knowledge base objects.
	/// </summary>
	public static class KBObjectComparison
	{
		/// <summary>
		/// Comparer for alphanumeric-based sorting of objects according to their name.
		/// </summary>
		public static IComparer<KBObject> NameAlphanumeric
		{
			// These comparers return null. Passing one to a sort makes it fall back to the default
			// comparer or throw, depending on the collection.
			get { return null; }
		}

		/// <summary>
		/// Standard comparer for sorting of objects according to their name.
		/// </summary>
		public static IComparer<KBObject> NameStandard
		{
			get { return null; }
		}

		/// <summary>
		/// Gets the name alphanumeric.
		/// </summary>
		/// <typeparam name="TKBObject">The type of the KB object.</typeparam>
		public static IComparer<TKBObject> GetNameAlphanumeric<TKBObject>() where TKBObject : KBObject
		{
			return null;
		}

		/// <summary>
		/// Gets the name standard.
		/// </summary>
		/// <typeparam name="TKBObject">The type of the KB object.</typeparam>
		public static IComparer<TKBObject> GetNameStandard<TKBObject>() where TKBObject : KBObject
		{
			return null;
		}
	}
		
	/// <summary>
	/// Represents the flags of a Knowledge Base.
	/// </summary>
	public class KBObjectFlags : IPropertyBag
	{
		/// <summary>
		/// Flags are held by name, with keys compared case-sensitively by the default string
		/// comparer. A missing flag reads as null, and setting it again overwrites the old value.
		/// </summary>
		private IDictionary<string, object> values = new Dictionary<string, object>();

		/// <summary>
		/// Initializes a new instance of the <see cref="KBObjectFlags"/> class.
		/// </summary>
		internal KBObjectFlags()
		{
		}

		#region IPropertyBag Members

		/// <summary>
		/// Gets the properties.
		/// </summary>
		/// <value>The properties.</value>
		public IPropertyBag Properties
		{
			get { return null; }
		}

		/// <summary>
		/// Indicate whether the specific flag has been set.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>A collection of values assigned to the flag.</returns>
		public object this[string propName]
		{
			get
			{
				object value;
				// The indexer never throws for an unknown name and returns null instead. A null
				// name still throws from the dictionary.
				return this.values.TryGetValue(propName, out value) ? value : null;
			}
			set { this.values[propName] = value; }
		}

		/// <summary>
		/// Gets the specified name.
		/// </summary>
		/// <typeparam name="TData">The type of the data.</typeparam>
		/// <param name="name">The name.</param>
		public TData Get<TData>(string name)
		{
			// Always returns default(TData) and ignores what is stored. The generic property-bag
			// read below therefore never sees set values.
			return default(TData);
		}

		object IPropertyBag.GetPropertyValue(string propName)
		{
			return this[propName];
		}

		T IPropertyBag.GetPropertyValue<T>(string propName)
		{
			return this.Get<T>(propName);
		}

		void IPropertyBag.SetPropertyValue(string propName, object value)
		{
			this[propName] = value;
		}

		/// <summary>
		/// Only null counts as the default. A stored false or 0 is still not default, and a flag
		/// set to null reads as default even while its key remains.
		/// </summary>
		private static bool IsDefaultValue(object value)
		{
			return value == null;
		}

		bool IPropertyBag.IsPropertyDefault(string propName)
		{
			return IsDefaultValue(this[propName]);
		}

		void IPropertyBag.ResetProperty(string propName)
		{
			// Removing the key makes the flag read as null again, the same as a flag that was
			// never set.
			this.values.Remove(propName);
		}

		void IPropertyBag.Reset()
		{
			this.values.Clear();
		}
		#endregion

		/// <summary>
		/// Gets or sets a value indicating whether this object is saving.
		/// </summary>
		/// <value><c>true</c> if this instance is saving; otherwise, <c>false</c>.</value>
		public bool IsSaving { get; internal set; }

		/// <summary>
		/// Gets or sets a value indicating whether this object is saved.
		/// </summary>
		/// <value><c>true</c> if this instance is saved; otherwise, <c>false</c>.</value>
		public bool IsSaved { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether or not this flags instance is linked
		/// with an object that is being saved for internal purposes only.
		/// </summary>
		/// <value><c>true</c> if [internal save]; otherwise, <c>false</c>.</value>
		public bool InternalSave { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="KBObjectFlags"/> is importing.
		/// </summary>
		/// <value><c>true</c> if importing; otherwise, <c>false</c>.</value>
		public bool Importing { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [setting default key].
		/// </summary>
		/// <value><c>true</c> if [setting default key]; otherwise, <c>false</c>.</value>
		internal bool SettingDefaultKey { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this object is saving.
		/// </summary>
		/// <value><c>true</c> if this instance is saving; otherwise, <c>false</c>.</value>
		public bool RefreshingDefaults { get; set; }
	}
}
