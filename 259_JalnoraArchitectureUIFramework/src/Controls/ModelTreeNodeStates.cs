using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	/// <summary>
	/// Knowledge Base tree node states
	/// </summary>
	public static class ModelTreeNodeStates
	{
		/// <summary>
		/// Default
		/// </summary>
		public const string DEFAULT_STATE = "default";

		/// <summary>
		/// For nodes in expanded state
		/// </summary>
		public const string EXPANDED_STATE = "expanded";

		/// <summary>
		/// For nodes beeing mouse hot track
		/// </summary>
		public const string HOTTRACKING_STATE = "hottracking";

		/// <summary>
		/// For nodes being active. Examples are: nodes beeing opened, or nodes
		/// with ObjectState.LastModificationTimeStamp greater than 
		/// ObjectState.LastGenerationTimeStamp
		/// </summary>
		public const string ACTIVE_STATE = "active";

		/// <summary>
		/// For nodes beeing selected
		/// </summary>
		public const string SELECTED_STATE = "selected";
	}
}
