/*
 * Handles designer copy and paste of report controls as XML. Serialize keeps selected non-band
 * controls whose parent is not also selected and writes each one's report component as its own
 * UTF-8 XML document. Deserialize parses each document's root element name as a
 * RuntimeControlType. It builds the matching component, reads it from the XML, creates a control
 * and adds it to the designer container. Both directions need an IKBObjectContextService with a
 * KBObject for the streaming context, and return an empty list without one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Elderen.Common.Parts.Layout;
using DevExpress.XtraReports.UI;
using Jalnora.Packages.ReportEditor.Controls;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using System.ComponentModel.Design;

namespace Jalnora.Packages.ReportEditor.Services
{
	public class DesignerSerializationService : IDesignerSerializationService
	{
		private IDesignerHost _designerHost;

		/// <summary>
		/// Copies the selection so that parent lookups can check membership; a control whose parent
		/// is also selected is left out, so only the top-most selected controls are written. Bands
		/// and controls with no ReportComponent are skipped, and results are produced lazily.
		/// </summary>
		private IEnumerable<ReportComponent> GetSerializableObjects(ICollection objects)
		{
			ArrayList initialList = new ArrayList(objects);
			foreach (object component in objects)
			{
				XRControl control = component as XRControl;
				if (control != null && !(control is Band) && !initialList.Contains(control.Parent))
				{
					IReportControl xrControl = control as IReportControl;
					if (xrControl != null)
					{
						ReportComponent componentImpl = xrControl.ReportComponent as ReportComponent;
						if (componentImpl != null)
						{
							yield return componentImpl;
						}
					}
				}
			}
		}

		public DesignerSerializationService(IDesignerHost designerHost)
		{
			if (designerHost == null)
			{
				// A null host throws ArgumentException with the parameter name as its message.
				throw new System.ArgumentException("designerHost");
			}
			this._designerHost = designerHost;
		}

		public ICollection Deserialize(object serializationData)
		{
			ArrayList objects = new ArrayList();
			if (serializationData == null)
			{
				return objects;
			}
			// The data is expected to be the ArrayList of byte arrays made by Serialize; entries
			// that are not byte arrays are skipped.
			ArrayList datas = (ArrayList)serializationData;
			IKBObjectContextService service = this._designerHost.GetService(typeof(IKBObjectContextService)) as IKBObjectContextService;
			if (service == null || service.KBObject == null)
			{
				return objects;
			}
			using (LayoutStreamingContext layoutStreamingContext = new LayoutStreamingContext(service.KBObject))
			{
				for (int i = 0; i < datas.Count; i++)
				{
					byte[] data = datas[i] as byte[];
					if (data != null)
					{
						XmlDocument document = new XmlDocument();
						// With no resolver, external references in the XML are not fetched.
						document.XmlResolver = null;
						document.LoadXml(System.Text.Encoding.UTF8.GetString(data));
						XPathNavigator element = document.CreateNavigator();
						element.MoveToFirstChild();
						// The root element's name must match a RuntimeControlType member, or
						// Enum.Parse throws; a component that is not a ReportElement is dropped.
						ReportElement layoutComponent = ReportComponentFactory.CreateComponent((RuntimeControlType)Enum.Parse(typeof(RuntimeControlType), element.Name)) as ReportElement;
						if (layoutComponent != null)
						{
							((ReportComponent)layoutComponent).ReadFromXml<KMString>(element, layoutStreamingContext);
							XRControl control = ReportControlFactory.CreateControl(layoutComponent);
							objects.Add(control);
							// Each pasted control is added to the designer host's container as
							// well as returned.
							this._designerHost.Container.Add(control);
						}
					}
				}
			}
			return objects;
		}

		public object Serialize(ICollection objects)
		{
			ArrayList data = new ArrayList();
			IKBObjectContextService service = this._designerHost.GetService(typeof(IKBObjectContextService)) as IKBObjectContextService;
			if (service == null || service.KBObject == null)
			{
				return data;
			}
			using (LayoutStreamingContext layoutStreamingContext = new LayoutStreamingContext(service.KBObject))
			{
				foreach (ReportComponent component in GetSerializableObjects(objects))
				{
					using (StringWriter stringWriter = new StringWriter())
					{
						// Each component gets its own writer and XML document, so each list entry
						// can be parsed on its own.
						using (XmlTextWriter writer = new XmlTextWriter(stringWriter))
						{
							writer.WriteStartDocument();
							component.WriteToXml<KMString>(writer, layoutStreamingContext);
							writer.WriteEndDocument();
						}
						data.Add(System.Text.Encoding.UTF8.GetBytes(stringWriter.ToString()));
					}
				}
				return data;
			}
		}
	}
}
