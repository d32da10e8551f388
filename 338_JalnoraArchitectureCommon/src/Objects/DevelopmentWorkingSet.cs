/*
 * Holds a design model and a working model together; the single-model constructor uses one model
 * for both, and the parameterless one leaves both null until set.
 */
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public class DevelopmentWorkingSet
	{
		public DevelopmentWorkingSet()
		{
		}

		public DevelopmentWorkingSet(KBModel designModel, KBModel workingModel)
		{
			DesignModel = designModel;
			WorkingModel = workingModel;
		}

		public DevelopmentWorkingSet(KBModel model)
		{
			DesignModel = model;
			WorkingModel = model;
		}

		/// <summary>
		/// These helpers wrap KBModel's static lookups of a model's development instance and final
		/// instance.
		/// </summary>
		private static KBModel GetModel(KBModel model)
		{
			return KBModel.GetDevelopmentInstance(model);
		}

		private static KBModel GetFinalModel(KBModel model)
		{
			return KBModel.GetFinalInstance(model);
		}

		public KBModel DesignModel
		{
			get;
			set;
		}
		public KBModel WorkingModel
		{
			get;
			set;
		}
	}
}
