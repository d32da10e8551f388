/*
 * Holds an object name as a module name plus an object name, optionally with the module's key and
 * the model it was built against. The full name joins the two with SEPARATOR, or is the object
 * name alone when the module name is empty, and Partition splits a string back in the same way.
 * ParseModule and GetModule resolve the module part to a Module of a model, using the key before
 * the name. Equality and hashing ignore case, while CompareTo, StartsWith and EndsWith use
 * culture-sensitive string comparison, so "sales.x" equals "Sales.X" but does not start with
 * "Sales".
 */
using System;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Udm.Framework;
using System.Globalization;
using Jalnora.Architecture.Common.Modules;

namespace Jalnora.Architecture.Common.Objects
{
    [KmwElement(CustomSerializerType = typeof(Jalnora.Architecture.Common.Modules.QualifiedNameKmwSerializer))]
	public partial class QualifiedName : IComparable, IComparable<QualifiedName>, IEquatable<QualifiedName>
	{
		public const string SEPARATOR = ".";
		/// <summary>
		/// Stays empty unless the name is built from an object or module, copied from another name,
		/// or filled in by ParseModule.
		/// </summary>
		private EntityKey m_moduleKey;
		private string m_moduleName;
		private string m_objectName;

		internal string FullName
		{
			get
			{
				return QualifiedName.BuildFullName(ModuleName, ObjectName);
			}
		}

		/// <summary>
		/// The model the name was built against, when it was built against one.
		/// </summary>
		public KBModel Model { get; private set; }

		/// <summary>
		/// Example: ("Sales", "Customer") gives "Sales.Customer", and a null or empty module name
		/// gives "Customer".
		/// </summary>
		internal static string BuildFullName(string moduleName, string objectName)
		{
			return string.IsNullOrEmpty(moduleName) ? objectName : moduleName + SEPARATOR + objectName;
		}

        internal EntityKey ModuleKey
        {
            get { return m_moduleKey; }
            private set { m_moduleKey = value; }
        }

        public string ModuleName
		{
            get { return m_moduleName; }
            private set { m_moduleName = value; }
		}

        public string ObjectName
		{
            get { return m_objectName; }
            private set { m_objectName = value; }
		}

		public QualifiedName(KBObject obj) : this(obj.Module.Name, obj.Name)
		{
			this.m_moduleKey = obj.Module.Key;			
		}

        public QualifiedName(Objects.Module module, string objectName)
            : this(module.Name, objectName)
        {
            this.m_moduleKey = module.Key;
        }

		public QualifiedName(string fullName)
		{
			Partition(fullName, out m_moduleName, out m_objectName);
		}

		public QualifiedName(Guid objectType, string fullName) : this(fullName)
		{
			// Types limited to the root module drop any parsed prefix. Other types with no prefix
			// get Module.RootModuleName, so "Customer" is placed in the root module.
			if (ObjectModuleHelper.OnlyRootModule(objectType))
			{
				ModuleName = string.Empty;
			}
			else if (string.IsNullOrEmpty(ModuleName))
			{
				ModuleName = Module.RootModuleName;
			}
		}

		public QualifiedName(KBModel model, string fullName) : this(fullName)
		{
			Model = model;
		}

		public QualifiedName(KBModel model, QualifiedName name) : this(name.ModuleName, name.ObjectName)
		{
			Model = model;
			// Copies the other name's module key, but the model comes from the argument.
			m_moduleKey = name.m_moduleKey;
		}

		public QualifiedName(string moduleName, string objectName)
		{
			m_moduleName = moduleName;
			m_objectName = objectName;
		}

        private void SetModule(EntityKey key, string name)
        {
            ModuleKey  = key;
            ModuleName = name;
        }

        internal bool ParseModule(KBModel model)
        {
            // Returns false without a lookup when the key is already set, and also when no module
            // matches the name. On success it fills in the key and takes the name as it is stored
            // on the module.
            if (!EntityKey.IsNullOrEmpty(ModuleKey))
                return false;

            Module module = model.Modules.Get(new QualifiedName(ModuleName));
            if (module == null)
                return false;

            SetModule(module.Key, module.Name);
            return true;
        }

        public Module GetModule(KBModel model)
        {
            Module module = null;
            if (!EntityKey.IsNullOrEmpty(ModuleKey))
                module = model.Modules.Get(ModuleKey.UdmEntityId);

            // Falls back to a lookup by name when there is no key or the key finds no module.
            if (module == null && !string.IsNullOrEmpty(ModuleName))
                module = model.Modules.Get(new QualifiedName(ModuleName));

            return module;
        }

		public override string ToString()
		{
			return FullName;
		}

		public bool StartsWith(QualifiedName name)
		{
			// This is a plain text prefix test, so "Sales.Customer" also starts with "Sal", not
			// only with whole module names.
			return FullName.StartsWith(name.FullName);
		}

		public bool EndsWith(QualifiedName name)
		{
			return FullName.EndsWith(name.FullName);
		}

		public static void Partition(string qualifiedName, out string moduleName, out string objectName)
		{
			string namePattern = @"(([^\.]+)|(^$))";
			// The optional module group takes the run of non-dot characters before the first dot,
			// and everything after it, including further dots, is the object name. Examples:
			// "Sales.Customer" gives "Sales" and "Customer"; "A.B.C" gives "A" and "B.C";
			// "Customer" gives an empty module name.
			string pattern = @"(?<moduleName>"+namePattern+@"\.)?(?<objectName>.*)";
			Match partition = Regex.Match(qualifiedName, pattern, RegexOptions.Singleline);
			objectName = partition.Groups["objectName"].Value;
			moduleName = partition.Groups["moduleName"].Value.TrimEnd('.');
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(this, obj))
			{
				return true;
			}
			QualifiedName other = obj as QualifiedName;
			if (other == null)
			{
				return false;
			}
			return Equals(other);
		}

		public bool Equals(QualifiedName other)
		{
			return string.Equals(FullName, other.FullName, StringComparison.OrdinalIgnoreCase);
		}

		public override int GetHashCode()
		{
            // Lower-casing with the invariant culture gives names that Equals treats as equal,
            // such as "Sales.X" and "sales.x", the same hash.
            return FullName.ToLower(CultureInfo.InvariantCulture).GetHashCode();
		}

		public static bool operator ==(QualifiedName left, QualifiedName right)
		{
			if (ReferenceEquals(left, null) && ReferenceEquals(right, null))
			{
				return true;
			}
			if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
			{
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(QualifiedName left, QualifiedName right)
		{
			return !(left == right);
		}

		#region IComparable Members
		public int CompareTo(object obj)
		{
			return CompareTo(obj as QualifiedName);
		}
		#endregion

		#region IComparable<QualifiedName> Members

		public int CompareTo(QualifiedName other)
		{
			return FullName.CompareTo(other.FullName);
		}

		#endregion
	}
}
