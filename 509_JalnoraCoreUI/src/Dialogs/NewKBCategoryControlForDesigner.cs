using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// New KB Category control for designer.
	/// </summary>
	public class NewKBCategoryControlForDesigner : NewKBCategoryControl
	{
		/// <summary>
		/// Gets the label text.
		/// </summary>
		/// <value>
		/// The label text.
		/// </value>
		public override string LabelText
		{
			// Design-time placeholder with no label; callers always get null.
			get { return null; }
		}

		/// <summary>
		/// Initializes this instance.
		/// </summary>
		public override void Initialize()
		{
		}

		/// <summary>
		/// Adds the new category request.
		/// </summary>
		public override void AddNewCategoryRequest()
		{
		}
	}
}
