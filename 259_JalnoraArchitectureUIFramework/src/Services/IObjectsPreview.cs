using System;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Previews and filters are registered as factories keyed by guid; per the member docs each
	/// factory runs only once. GetPreviewControl and GetFiltersControl look up by the same guid.
	/// </summary>
	public interface IObjectsPreview
	{
		/// <summary>
		/// Adds the preview factory.
		/// </summary>
		/// <param name="guid">The unique id of the object filter</param>
		/// <param name="createFunction">The function to invoke to create the preview. Invoked only one.</param>
		void AddPreviewFactory(Guid guid, Func<IObjectPreview> createFunction);

		/// <summary>
		/// Adds the filters factory.
		/// </summary>
		/// <param name="guid">The unique id of the object filter</param>
		/// <param name="createFunction">The function to invoke to create the filters. Invoked only one.</param>
		void AddFiltersFactory(Guid guid, Func<IObjectFilter> createFunction);

		/// <summary>
		/// Gets the preview control.
		/// </summary>
		/// <param name="guid">The unique id of the object filter</param>
		/// <returns>The preview of the current object filter for show it to the user</returns>
		Control GetPreviewControl(Guid guid);

		/// <summary>
		/// Gets the filters control.
		/// </summary>
		/// <param name="guid">The unique id of the object filter</param>
		/// <returns> Filters of the current object filter for show it to the user</returns>
		Control GetFiltersControl(Guid guid);
	}
}
