using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Packages
{
	/// <summary>
	/// A widget of visual information about a model (objects by type, the least and most referenced
	/// objects, the database schema) that a package gives through IProvideVisualInformation. Written
	/// from its callers (279's AddWidget.cs and Package.GetWidgets): the name it is shown by, the
	/// control it shows for a model and the commands that control runs.
	/// </summary>
	public abstract class VisualInformationWidget
	{
		public string Name { get; protected set; }

		public abstract Control CreateWidget(KBModel model);

		public abstract ICommandTarget GetCommandTarget();
	}
}
