/*
 * Serializable request that names a model id, an entity key and a property name to evaluate. The
 * factory builds the SDTItem kind, which is the enum's only value.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using System;

namespace Jalnora.Elderen.Common.Services
{
	[Serializable]
	public class EvaluationQuery
	{
		public enum EvaluationType { SDTItem };

		public EvaluationType QueryType { get; set; }
		public int ModelId { get; set; }
		public String PropName { get; set; }
		public EntityKey ObjKey { get; set; }

		/// <summary>
		/// Internal, so callers outside this assembly must use the static factory.
		/// </summary>
		internal EvaluationQuery(int modelId, EntityKey objKey, String propName, EvaluationType evalType)
		{
			this.ModelId = modelId;
			this.ObjKey = objKey;
			this.QueryType = evalType;
			this.PropName = propName;
		}

		static public EvaluationQuery GetSDTInitialValueQuery(KBModel model, EntityKey itemObjKey, String propName)
		{
			EvaluationQuery eq = new EvaluationQuery(model.Id, itemObjKey, propName, EvaluationType.SDTItem);
			return eq;
		}
	}
}
