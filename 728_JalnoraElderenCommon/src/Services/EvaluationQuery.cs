/*
 * Serializable request and result types for generating evaluation code. Each request carries a
 * model id, a generator id and the EvaluationResult spec, plus a temporary output file. The result
 * holds a success flag, prologue text and assignment code.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using System;
using System.IO;

namespace Jalnora.Elderen.Common.Services
{
	[Serializable]
	public class EvaluationQueryGen
	{
		public enum EvaluationType { SDTItem };

		public int ModelId { get; set; }
		public EvaluationType QueryType { get; set; }
		public int GenId { get; set; }
		public EvaluationResult SpecEval { get; set; }
		public string OutFileName { get; set; }

		/// <summary>
		/// The evalType argument is not stored here.
		/// </summary>
		public EvaluationQueryGen(int modelId, int genId, EvaluationType evalType, EvaluationResult specEval )
		{
			this.ModelId = modelId;
			this.SpecEval = specEval;
			this.GenId = genId;
			// Path.GetTempFileName creates a new zero-byte file on disk on every construction and
			// returns its unique path.
			this.OutFileName = Path.GetTempFileName();
		}
		static public EvaluationQueryGen GetSDTInitialValueQuery(KBModel model, int genId, EvaluationResult specEval)
		{
			EvaluationQueryGen eq = new EvaluationQueryGen(model.Id, genId, EvaluationType.SDTItem, specEval);
			return eq;
		}
	}

	[Serializable]
	public class EvaluationResultGen
	{
		/// <summary>
		/// Success flag, with Prologue and AssignCode holding the produced code text.
		/// </summary>
		public bool Result;
		public string Prologue;
		public string AssignCode;
	}
}
