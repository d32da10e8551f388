/*
 * Provides the reference type and the converter for properties that point to a web component,
 * meaning a web panel or transaction whose WEB_COMP property equals "Yes". GetStandardValues scans
 * the design model and adds each qualifying object once per name. ConvertFrom relies on the base
 * reference converter and rewraps any result as a WebComponentReference. When a KMString cannot be
 * resolved, it builds an "object does not exist" message and either reports it through the context
 * or throws, depending on a running import's Commit setting. ConvertTo only changes SpecString
 * results, tagging them as an object.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
    [TypeConverter(typeof(WebComponentConverter))]
	public class WebComponentReference : KBObjectReference
	{
        public WebComponentReference(EntityKey key)
            : base(key)
        {
        }
        public WebComponentReference(KBObject kbObject)
            : base(kbObject)
        {
        }
	}

	public class WebComponentConverter : KBObjectReferenceConverter
	{
		/// <summary>
		/// Names added during the latest GetStandardValues call, mapped to their keys; it is
		/// cleared at the start of each call and belongs to this converter instance.
		/// </summary>
		private Hashtable m_LastValues = new Hashtable();

        public static bool IsWebComponent(IKBObject wbp)
        {
            string property = wbp.GetPropertyValue<string>("WEB_COMP");
            // Case-sensitive exact match, so only "Yes" qualifies, while null, empty text or "yes"
            // do not.
            return (!string.IsNullOrEmpty(property) && property.Equals("Yes"));
        }
        private void AddWebComponent(IList values, Hashtable lastValues, KBObject obj)
        {
            // Deduplicates by name; web panels are scanned before transactions, so a transaction
            // with the same name as an earlier panel is skipped.
            if (IsWebComponent(obj) && !lastValues.ContainsKey(obj.Name))
            {
                WebComponentReference resource = new WebComponentReference(obj);
                values.Add(resource);
                lastValues.Add(obj.Name, obj.Key);
            }
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            ArrayList listToReturn = new ArrayList();
            m_LastValues.Clear();

            // Candidates always come from the design model of the context's model.
            KBModel model = ContextWebProp.GetModel(context).GetDesignModel();

            foreach (WebPanel wbp in WebPanel.GetAll(model))
            {
                AddWebComponent(listToReturn, m_LastValues, wbp);
            }

            foreach (Transaction trn in Transaction.GetAll(model))
            {
                AddWebComponent(listToReturn, m_LastValues, trn);
            }

            return new StandardValuesCollection(listToReturn);
    	}

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            KBObjectReference resource = base.ConvertFrom(context, culture, value) as KBObjectReference;

            if (resource == null)
            {
                if (value is KMString)
                {
                    KBModel model = KBObjectReferenceHelper.GetModel(context);
                    string objName = value.ToString();
                    // Blank text and the "(none)" marker mean no selection and give null without
                    // any message.
                    if (objName != null && objName.Trim() != string.Empty && objName != "(none)")
                    {
                        Guid fatherType;
                        string objDescriptor;
                        // The composite key inside the KMString's StringStorage data yields a type
                        // guid, used to look up the descriptor name, and a descriptor text used in
                        // the message.
                        KBObjectReferenceConverter.GetObjectInfoFromCompositeKey(((StringStorage)(KMString)value).Data, out fatherType, out objDescriptor);

                        KBObjectDescriptor descriptor = KBObjectDescriptor.Get(fatherType);
                        string errorMessage = Jalnora.Common.Properties.Resources.Messages.FormatPropertyInvalidValueEx(objDescriptor,
                            context == null || context.PropertyDescriptor == null ? Jalnora.Common.Properties.Resources.Messages.Unknown : context.PropertyDescriptor.Name,
                            Resources.Messages.FormatObjectDoesNotExist(descriptor == null ? Jalnora.Common.Properties.Resources.Messages.Unknown : descriptor.Name, objDescriptor));

                        // Commit is true only when the model exists, the knowledge manager is
                        // available, an import is running for the model's KB, and that import's
                        // Commit setting is true.
                        bool commit = (model != null && BLServices.IsKnowledgeManagerAvailable && BLServices.KnowledgeManager.GetCurrentImport(model.KB) != null && BLServices.KnowledgeManager.GetCurrentImport(model.KB).Options.Settings.GetPropertyValue<bool>("Commit"));

                        // With a notification sink, a failed lookup never throws: it becomes an
                        // error under Commit and a warning otherwise. Without a sink, only Commit
                        // throws; otherwise the result is just null.
                        if (context is IOutputNotification)
                        {
                            if (commit) ((IOutputNotification)context).AddError(errorMessage);
                            else ((IOutputNotification)context).AddWarning(errorMessage);
                        }
                        else
                        {
                            if (commit) throw new GxException(errorMessage);
                        }
                    }
                }
                return null;
            }

            return new WebComponentReference(resource.EntityKey);
        }

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			object toReturn = base.ConvertTo(context, culture, value, destinationType);
			// Rebuilds the SpecString from the base text with an "object" tag; results for other
			// destination types pass through unchanged.
			if (toReturn != null && destinationType == typeof(SpecString))
			{
				toReturn = new SpecString(((SpecString)toReturn).Value, "object");
			}
			return toReturn;
		}
	}
}
