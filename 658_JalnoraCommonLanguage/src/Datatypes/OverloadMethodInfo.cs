/*
 * Groups the overloads that share one method name and keeps them in insertion order, so an
 * overload index is a position in that list. Definitions can be added as raw MethodData, which is
 * wrapped in a MethodDefinitionInfo built with the weakly held model, or as ready IMethodInfo
 * objects. Null additions are ignored. Signature and parameter queries look up the overload by its
 * index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Cache;

namespace Jalnora.Common.Language.Datatypes
{
	internal class OverloadMethodInfo : IOverloadMethodInfo
	{
		private readonly WeakReference<KBModel> m_Model;
		private List<IMethodInfo> m_Data;
		private string m_Name;

		public OverloadMethodInfo(KBModel model, string name)
		{
			this.m_Model = new WeakReference<KBModel>(model);
			this.Name = name;
		}

		public OverloadMethodInfo(KBModel model, MethodData data) : this(model, data.Name)
		{
			this.AddDefinition(data);
		}

		public OverloadMethodInfo(KBModel model, IMethodInfo data) : this(model, data.Name)
		{
			this.AddDefinition(data);
		}

		private List<IMethodInfo> Definitions
		{
			// The list is created on first access, so OverloadCount is 0 before any definition is
			// added.
			get { return this.m_Data ?? (this.m_Data = new List<IMethodInfo>()); }
		}

		#region IDatatypeInfo Members

		public string Name
		{
			get { return this.m_Name; }
			// Non-null names are passed through StringCache.Get before they are stored.
			private set { this.m_Name = (value != null) ? StringCache.Get(value) : null; }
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

		#region IOverloadMethodInfo Members

		public int OverloadCount
		{
			get { return this.Definitions.Count; }
		}

		public int GetParameterCount(int overloadMethod)
		{
			IList list = this.Definitions[overloadMethod] as IList;
			return (list != null) ? list.Count : 0;
		}

		public IEnumerable<IParameterInfo> GetParameters(int overloadMethod)
		{
			return this.GetParametersFor(overloadMethod);
		}

		public string GetSignature(KBModel model, int methodIndex)
		{
			return TypeMethodHelper.GetMethodSignature(this.GetDefinition(methodIndex));
		}

		#endregion

		public IMethodInfo GetDefinition(int methodIndex)
		{
			// Indexes the list directly, so an index outside 0 to OverloadCount-1 throws
			// ArgumentOutOfRangeException, unlike GetParameters.
			return this.Definitions[methodIndex];
		}

		private IEnumerable<IParameterInfo> GetParametersFor(int overloadMethod)
		{
			// An out-of-range index returns null instead of throwing; with two overloads, both
			// index 2 and index -1 give null.
			if ((this.OverloadCount > overloadMethod) && (overloadMethod >= 0)) { return this.Definitions[overloadMethod].Parameters; }
			return null;
		}

		public void AddDefinition(MethodData newDefinition)
		{
			if (newDefinition != null) { this.AddDefinition(new MethodDefinitionInfo(m_Model.GetTarget(), newDefinition)); }
		}

		public void AddDefinition(IMethodInfo newDefinition)
		{
			if (newDefinition != null) { this.Definitions.Add(newDefinition); }
		}
	}
}
