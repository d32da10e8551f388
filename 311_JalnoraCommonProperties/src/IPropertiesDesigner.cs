/*
 * Exposes a set of Windows Forms forms, plus Refresh with a data object and Release.
 */
using System.Collections.Generic;
using System.Windows.Forms;
namespace Jalnora.Common.Properties
{
	public interface IPropertiesDesigner
	{
		IEnumerable<Form> Forms
		{
			get;
		}
		void Refresh(object data);
		void Release();
	}
}
