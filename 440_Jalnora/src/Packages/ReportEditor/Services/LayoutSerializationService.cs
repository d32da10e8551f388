/*
 * Reads one layout component from a stream and turns it into a designer control, using a streaming
 * context built from the designer's KBObject.
 */
using System;
using System.ComponentModel.Design;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.ReportEditor.Controls;
using DevExpress.XtraReports.UI;
using System.IO;
using DevExpress.XtraReports.JalnoraHooks;

namespace Jalnora.Packages.ReportEditor.Services
{
	public class LayoutSerializationService : ILayoutSerializationService
	{
		private IDesignerHost _designerHost;

		public LayoutSerializationService(IDesignerHost designerHost)
		{
			if (designerHost == null)
			{
				throw new System.ArgumentException("designerHost");
			}
			this._designerHost = designerHost;
		}

		public XRControl FromStreamInternal(Stream stream, string name)
		{
			// Without the context service or its KBObject, nothing is read and null is returned.
			IKBObjectContextService kbObjectContextService = this._designerHost.GetService(typeof(IKBObjectContextService)) as IKBObjectContextService;
			if (kbObjectContextService == null || kbObjectContextService.KBObject == null)
			{
				return null;
			}
			using (LayoutStreamingContext context = new LayoutStreamingContext(kbObjectContextService.KBObject))
			{
				// The streaming context is disposed when this block ends, after the control has
				// been built.
				ReportComponent component = Jalnora.Elderen.Common.Parts.Layout.ReportLayoutConverter.DeserializeFromStream(stream, context);
				if (component != null)
				{
					// Elements become controls and bands become band controls. A null result or
					// any other component type returns null.
					if (component is ReportElement)
					{
						return ReportControlFactory.CreateControl((ReportElement)component);
					}
					if (component is ReportBand)
					{
						return ReportControlFactory.CreateBand((ReportBand)component);
					}
				}
			}
			return null;
		}
	}
}
