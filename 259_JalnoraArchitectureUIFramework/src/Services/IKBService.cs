using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Modules;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Holds the current KB and the current model.
	/// </summary>
	public interface IKBService
	{
		KnowledgeBase CurrentKB { get; }
		KBModel CurrentModel { get; }
		Module DefaultModule { get; }
		KBEnvironment WorkingEnvironment { get; }
		event KBEventHandler CurrentKBChanged;
		event ModelEventHandler CurrentModelChanged;
		event KBEventHandler KBPropertiesChanged;
		/// <summary>
		/// Copies one model of the current KB into another (a design model into its working model).
		/// </summary>
		void CopyModel(KBModel fromModel, KBModel toModel);
	}
}
