/*
 * Keeps a picture box's image in step with its ReportImage component: when the component's
 * imagereference property changes, the image is reloaded into the control and a control change is
 * signalled.
 */
using System.Drawing;
using Jalnora.Common.Properties;
using DevExpress.XtraReports.UI;
using Jalnora.Elderen.Common.Parts.Layout;

namespace Jalnora.Packages.ReportEditor.Controls
{
	internal class ImagePropertySynchronizer : PropertySynchronizer
	{
		readonly XRPictureBox m_ImageControl;
		readonly ReportImage m_ImageComponent;
		public ImagePropertySynchronizer(XRPictureBox imageControl, ReportImage imageComponent) : base(imageControl, imageComponent)
		{
			m_ImageControl = imageControl;
			m_ImageComponent = imageComponent;
		}

		protected override void OnComponentPropertyChanged(object sender, PropertyValueChangedArgs e)
		{
			base.OnComponentPropertyChanged(sender, e);

			// After the base handling, changes whose events are paused for that property name are
			// ignored.
			if (IsComponentEventPaused(e.Name))
				return;

			if (e.Name == "imagereference")
			{
				// The control gets its own Bitmap copy, and the wrapper is disposed as soon as the
				// copy is made.
				using (Common.ImageWrapper img = m_ImageComponent.GetImage())
				{
					m_ImageControl.Image = new Bitmap(img.Image);
				}
				FireControlChanged();
			}
		}
	}
}
