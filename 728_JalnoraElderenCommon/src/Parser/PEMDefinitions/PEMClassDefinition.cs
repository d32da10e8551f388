/*
 * Supplies the shared base for typed-object descriptions. Subclasses provide Name, Namespace and
 * the three-argument GetPEMsByType. The shorter overloads chain into it using PEMType.Any,
 * PEMModifier.Any and PEMFlags.CaseInsens.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common.Parser.PEMDefinitions
{
	public abstract class PEMClassDefinition : ITypedObjectInfo
	{
		#region ITypedObjectInfo Members

		public abstract string Name { get; }
		public abstract string Namespace { get; }

		public abstract IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags);


		public virtual string FullName
		{
			get { return BaseInfo.FullName(this); }
		}
		public virtual bool IsBasicType
		{
			get { return false; }
		}
		public virtual bool IsPublic
		{
			get { return false; }
		}
		/// <summary>
		/// Reading TypeId throws GxException unless a subclass overrides it.
		/// </summary>
		public virtual string TypeId
		{
			get { throw new GxException("Unsupported operation"); }
		}
		/// <summary>
		/// The base always claims info. CompositeClassDefinitions narrows this to what its
		/// contained classes report.
		/// </summary>
		public virtual bool HasInfo(PEMType type, PEMModifier modifier)
		{
			return true;
		}
		public virtual IEnumerable<IMemberInfo> GetPEMs()
		{
			return GetPEMsByType(PEMType.Any, PEMModifier.Any);
		}
		public virtual IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return GetPEMsByType(type, modifier, PEMFlags.CaseInsens);
		}
		public virtual object TypedObject
		{
			get { return null; }
		}
		#endregion
	}
}
