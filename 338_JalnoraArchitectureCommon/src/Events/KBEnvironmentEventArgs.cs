using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// This event args are used to notify about an environment event.
	/// </summary>
	/// <example>
	/// When a new model is opened taking into account the current model an the target model.
	/// </example>
	public class KBEnvironmentEventArgs : KBEventArgs
	{
		/// <summary>
		/// Model open for design. TargetModel is the other model involved when a model is opened.
		/// </summary>
		public KBModel DesignModel { get; }

		/// <summary>
		/// Model the environment event targets, paired with DesignModel.
		/// </summary>
		public KBModel TargetModel { get; }
	}
}
