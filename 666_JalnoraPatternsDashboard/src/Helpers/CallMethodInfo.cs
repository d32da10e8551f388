/*
 * Describes a single parameterless method named Call to the language layer: no parameters, no type
 * information, signature "Call()" and status deprecated. Its full name is built by BaseInfo from
 * this object's own properties.
 */
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using System;
using System.Collections.Generic;

namespace Jalnora.Patterns.Dashboard.Helpers
{
	public class CallMethodInfo : IMethodInfo
	{
		#region IMethodInfo

		public int MinParameterCount
		{
			get { return 0; }
		}
		public int MaxParameterCount
		{
			get { return 0; }
		}
		public IEnumerable<IParameterInfo> Parameters
        {
			// An iterator holding only yield break, so each enumeration returns an empty sequence,
			// matching the zero minimum and maximum counts.
			get { yield break; }
        }
		#endregion
        #region IMemberInfo
		public PEMType PEMType
		{
			get { return PEMType.Method; }
		}
		public ITypedObjectInfo Type
		{
			get { return null; }
		}
		public string TypeName
		{
			get { return ""; }
		}
		public string Signature
		{
			get { return $"{Name}()"; }
		}
		public MemberStatus Status
		{
			get { return MemberStatus.Deprecated; }
		}
        #endregion
        #region IBaseInfo

        public string Name
        {
            get { return "Call"; }
        }
        public string Namespace
        {
            get { return null; }
        }
		public string FullName
		{
            get { return BaseInfo.FullName(this); }
		}
        #endregion
    }
}
