/*
 * Writes notification deploy data as two XML elements: a templates element listing every
 * notification template in the design model, and a notifications element holding lines gathered
 * earlier. OnVisitBPD reads each diagram's properties and its activities, and buffers notification
 * lines in the shared delayedLines list. Do then writes all templates, followed by those buffered
 * lines. Diagrams must therefore be visited before Do runs, or the notifications element is
 * written empty. Template ids are shifted by a fixed base in both places so that references match.
 */
using System;
using System.Collections.Generic;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Objects;
using System.Xml;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Aldanix.Interop.Deploy
{
	internal class ExportNotificationsCommand : ExportEntityCommand<BusinessProcessDiagramObject>
	{
		/// <summary>
		/// Added to a template Id both where the template is written and where a notification
		/// refers to it, so the two match; template Id 7 is written and referenced as 107.
		/// </summary>
		const int NOTIFICATION_TEMPLATE_BASE_ID = 100;
		/// <summary>
		/// Filled only by OnVisitBPD and read only in Do, which writes the lines in the order the
		/// diagrams and activities were visited.
		/// </summary>
		private List<DataLines> delayedLines = new List<DataLines>();
		
		private enum NotificationTriggerType
		{
			NEW =1,
			NEW_VERSION = 5,
		}
		private class NotificationTemplateDeployProperties
		{
			public const string ID = "PWFNotTplId ";
			public const string NAME = "PWFNotTplName ";
			public const string DESCRIPTION = "PWFNotTplDsc";
		}


		private enum NotificationObjectType
		{
			ACTIVITY=10,
			PROCESS_INSTANCE=2
		}

		private class NotificationDeployProperties
		{
			public const string OBJECT_ID = "PWFNotObjId";
			public const string OBJECT_TYPE = "PWFNotObjType";
			public const string TRIGGER = "PWFNotTrigger";
			public const string TEMPLATE_ID = "WFNotTplId";
		}

		public ExportNotificationsCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, IOutputTargetPlus output, object context):base(targetModel, deployPath, options, writer, output, context)
		{
		}
		public ExportNotificationsCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, IEnumerable<BusinessProcessDiagramObject> entities, IOutputTargetPlus output, object context):base(targetModel, deployPath, options, writer, entities, output, context)
		{
		}
		const string TAG_NOTIFICATION_TEMPLATES = "templates";
		const string TAG_NOTIFICATION_TEMPLATE = "template";
		const string TAG_NOTIFICATIONS = "notifications";
		const string TAG_NOTIFICATION = "Notification";
		public override bool Do()
		{
			KBModel model = TargetModel.GetDesignModel();
			Writer.WriteStartElement(TAG_NOTIFICATION_TEMPLATES);
			// When a cancel is pending, the templates element is still opened and closed but left
			// empty, and the buffered notifications are still written below.
			if (!CancelPending)
			{
				IEntityList<NotificationTemplateObject> notificationTemplates = NotificationTemplateObject.GetAll(model);
				foreach (NotificationTemplateObject nt in notificationTemplates)
				{
					DataLines td = new DataLines() { Type="Template" };
					td.Add(NotificationTemplateDeployProperties.ID, (nt.Id + NOTIFICATION_TEMPLATE_BASE_ID).ToString());
					td.Add(NotificationTemplateDeployProperties.NAME, nt.Name);
					td.Add(NotificationTemplateDeployProperties.DESCRIPTION, 	nt.Description);
					DataLines.Serialize(Writer, td);
				}
			}
			Writer.WriteEndElement();
			Writer.WriteStartElement(TAG_NOTIFICATIONS);
			foreach(DataLines dl in delayedLines)
			{
				DataLines.Serialize(Writer, dl);
			}
			Writer.WriteEndElement();

			return true;
		}

		/// <summary>
		/// Builds one Notification line holding the object id, the object type and trigger as their
		/// enum numbers, and the template id exactly as given, so callers must already have added
		/// the base offset.
		/// </summary>
		static DataLines CreateNotificationDataLines(string objId, NotificationObjectType objType, NotificationTriggerType triggerType, int id)
		{
			DataLines rd = new DataLines() { Type=TAG_NOTIFICATION };
			rd.Add(NotificationDeployProperties.OBJECT_ID, objId.ToString());
			rd.Add(NotificationDeployProperties.OBJECT_TYPE, ((int)objType).ToString());
			rd.Add(NotificationDeployProperties.TRIGGER, ((int)triggerType).ToString());
			rd.Add(NotificationDeployProperties.TEMPLATE_ID, id.ToString());
			return rd;
		}

		public override void OnVisitBPD(BusinessProcessDiagramObject diagram)
		{
			if (!CancelPending)
			{
				KBModel model = TargetModel.GetDesignModel();

				// A process-level default template yields a NEW-trigger line for the process
				// instance; a missing reference, or one that does not resolve to a notification
				// template, adds nothing.
				KBObjectReference r = diagram.GetPropertyValue<KBObjectReference>("PWFDefaultNotificationTemplate");
				if (r != null)
				{
					NotificationTemplateObject ntd = KBObject.Get(model, r.EntityKey) as NotificationTemplateObject;
					if (ntd != null)
					{
						DataLines rd = CreateNotificationDataLines(diagram.Id.ToString(), NotificationObjectType.PROCESS_INSTANCE, NotificationTriggerType.NEW, ntd.Id + NOTIFICATION_TEMPLATE_BASE_ID);
						delayedLines.Add(rd);
					}
				}
				// Deploy notification
				if (diagram.GetPropertyValue<bool>("PWFPrcSendNotificationOnDeploy"))
				{
					// When sending on deploy is enabled, one NEW_VERSION line is always added: it
					// uses the configured template when the reference resolves, otherwise the
					// fixed template id 3, which is not shifted by the base.
					NotificationTemplateObject template = null;
					r = diagram.GetPropertyValue<KBObjectReference>("PWFPrcDeployNotificationTemplate");
					if (r != null)
					{
						template = KBObject.Get(model, r.EntityKey) as NotificationTemplateObject;
					}
					DataLines rd;
					if (template != null)
						rd = CreateNotificationDataLines(diagram.Id.ToString(), NotificationObjectType.PROCESS_INSTANCE, NotificationTriggerType.NEW_VERSION, template.Id + NOTIFICATION_TEMPLATE_BASE_ID);
					else
						rd = CreateNotificationDataLines(diagram.Id.ToString(), NotificationObjectType.PROCESS_INSTANCE, NotificationTriggerType.NEW_VERSION, 3);

					delayedLines.Add(rd);
				}
				
				// Activities
				foreach (Activity activityElement in diagram.DiagramPart.BPDiagramDocument.GetElements<Activity>())
				{	
					// Only activities with the e-mail flag set are considered; each one with a
					// resolvable default template gets its own line, whose object id joins diagram
					// and activity ids with "@", so diagram 12 and activity 5 give "12@5".
					if (activityElement.GetPropertyValue<bool>("PWFTaskEMail"))
					{
						r = activityElement.GetPropertyValue<KBObjectReference>("PWFTaskDefaultNotificationTemplate");
						if (r != null)
						{
							NotificationTemplateObject ntd = KBObject.Get(model, r.EntityKey) as NotificationTemplateObject;
							if (ntd != null)
							{
								DataLines rd = CreateNotificationDataLines(diagram.Id.ToString() +"@" + activityElement.Id.ToString(), NotificationObjectType.ACTIVITY, NotificationTriggerType.NEW, ntd.Id + NOTIFICATION_TEMPLATE_BASE_ID);
								delayedLines.Add(rd);
							}
						}
					}
				}
			}
		}
	}
}
