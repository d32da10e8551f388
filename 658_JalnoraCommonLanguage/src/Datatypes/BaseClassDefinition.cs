/*
 * Abstract base for class-like type definitions in the language's datatype layer. Subclasses
 * supply the names, visibility, modifiers, ids, control type and the three-argument member lookup,
 * and the base builds the rest on top of them. HasInfo and GetPEMs both go through the
 * two-argument GetPEMsByType, which passes the Visible flag to the abstract lookup. The string and
 * integer type ids both come from the single GetTypeId hook.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Common.Language.Datatypes
{
	[ObjectTypeCategory(ObjectBaseTypeValue.Program)]
	public abstract class BaseClassDefinition : IClassDefinition, ITypedObjectInfo, IExtendedDataType, IGxControl
	{
		/// <summary>
		/// Set once by the constructor and kept for subclasses.
		/// </summary>
		protected DatatypesManager m_Manager;

		public BaseClassDefinition(DatatypesManager manager)
		{
			m_Manager = manager;
		}

		public abstract string Name { get; }
		public abstract string Namespace { get; }
		public abstract string FullName { get; }
		public abstract bool IsPublic { get; }
		public virtual bool IsBasicType { get { return false; } }

		#region ITypedObjectInfo Members

		string ITypedObjectInfo.TypeId { get { return GetTypeId(); } }

		/// <summary>
		/// Stops at the first member yielded, so only existence is checked; an empty sequence gives
		/// false.
		/// </summary>
		public virtual bool HasInfo(PEMType type, PEMModifier modifier)
		{
			foreach (var member in GetPEMsByType(type, modifier))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Asks for all member kinds with no modifier, so the default Visible flag applies.
		/// </summary>
		public IEnumerable<IMemberInfo> GetPEMs()
		{
			return GetPEMsByType(PEMType.All, PEMModifier.None);
		}

		public abstract IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags);
		/// <summary>
		/// Overriding this overload changes what both HasInfo and GetPEMs return.
		/// </summary>
		public virtual IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return GetPEMsByType(type, modifier, PEMFlags.Visible);
		}

		public abstract object TypedObject { get; }
		#endregion

		#region IExtendedDataType Members

		/// <summary>
		/// Parses the string id: "42" gives 42, while the default empty id or any non-numeric text
		/// gives 0, because TryParse sets the out value to 0 when it fails.
		/// </summary>
		int IExtendedDataType.TypeId
		{
			get
			{
				int type = 0;
				int.TryParse(GetTypeId(), out type);
				return type;
			}
		}

		#endregion

		#region IClassDefinition Members

		public abstract IEnumerable<IModifierDefinition> Modifiers { get; }

		#endregion

		#region ISerializableDataType Members

		public PropertiesObject Properties { get { return null; } }
		public abstract int Id { get; }
		public abstract int AttributeId { get; }
		#endregion

		#region IGxControl Members

		public IGxControl IGxControlParent
		{
			get
			{
				throw new System.NotImplementedException();
			}
		}

        public abstract Jalnora.Elderen.Common.Types.RuntimeControlType Type
        {
            get;
        }

        #endregion

        #region ITypedObjectInfo Members


        /// <summary>
        /// The default empty id makes the integer TypeId 0.
        /// </summary>
        internal virtual string GetTypeId()
        {
            return string.Empty;
        }


        #endregion
    }
}
