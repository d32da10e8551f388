/*
 * Wraps a MethodData record as a rule-capable method definition, reading the name, parameter
 * counts, status and condition type straight from the data. The knowledge-base model is held
 * through a weak reference and fetched again on each use. The return type and the parameter
 * wrappers are built lazily and cached, and ToString yields the method signature.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Common.Language.Resources;

namespace Jalnora.Common.Language.Datatypes
{
	public class MethodDefinitionInfo : IRuleDefinitionInfo
    {
		/// <summary>
		/// Held weakly so that this description does not on its own keep the model alive.
		/// </summary>
		private readonly WeakReference<KBModel> m_Model;
		private readonly MethodData m_Data;
		private IParameterInfo[] m_Parameters;
		private AttCustomType m_ReturnType;

		public MethodDefinitionInfo(KBModel model, MethodData data)
		{
			this.m_Model = new WeakReference<KBModel>(model);
			this.m_Data = data;
		}

		private KBModel GetModel()
		{
			return this.m_Model.GetTarget();
		}

		public MethodData Data
		{
			get { return this.m_Data; }
		}

		#region IMethodDefinition Members

		public string Name
		{
			get { return this.Data.Name; }
		}

		public string Namespace
		{
			get { return null; }
		}

		public string FullName
		{
			get { return BaseInfo.FullName(this); }
		}

		public PEMType PEMType
		{
			get { return PEMType.Method; }
		}

		public ITypedObjectInfo Type
		{
			get
			{
				// The return type is looked up from Data.Return only once, while the provider
				// lookup repeats on every read and fetches the model twice more.
				if (this.m_ReturnType == null)
				{
					this.m_ReturnType = DatatypesManager.GetType(this.GetModel(), this.Data.Return);
				}
				return DataTypeProvider.GetProvider(this.GetModel()).GetObjectInfo(this.GetModel(), this.m_ReturnType);
			}
		}

		public string TypeName
		{
			// Uses the name of the resolved type info rather than the raw Data.Return string, so
			// it is null when resolution yields nothing.
			get { return (this.Type != null) ? this.Type.Name : null; }
		}

		public string Signature
		{
			get { return TypeMethodHelper.GetMethodSignature(this); }
		}

		public int MaxParameterCount
		{
			// Counts are returned as stored in the data; nothing here checks them against the
			// parameter list.
			get { return this.Data.MaxCount; }
		}

		public int MinParameterCount
		{
			get { return this.Data.MinCount; }
		}

		public IEnumerable<IParameterInfo> Parameters
		{
			get
			{
				if ((this.m_Parameters == null) && (this.Data != null) && (this.Data.Parameters != null))
				{
					this.m_Parameters = new IParameterInfo[this.Data.Parameters.Length];
					// Each data parameter becomes one ParameterDefinitionInfo, built once; missing
					// data gives an empty sequence.
					for (int i = 0; i < this.Data.Parameters.Length; i++) { this.m_Parameters[i] = new ParameterDefinitionInfo(this.Data.Parameters[i]); }
				}
				if (this.m_Parameters != null)
				{
					foreach (IParameterInfo parameter in this.m_Parameters) { yield return parameter; }
				}
			}
		}

        public MemberStatus Status
		{
			get { return this.m_Data.Status; }
		}

		#endregion

		#region IRuleDefinitionInfo Members

        public int ConditionType
		{
			get { return this.Data.ConditionType; }
		}

        public Boolean SupportsCondition
        {
            // Any nonzero ConditionType counts as supporting a condition.
            get { return this.ConditionType != 0; }
        }

		#endregion

		public override string ToString()
		{
			return Signature;
		}
	}
}
