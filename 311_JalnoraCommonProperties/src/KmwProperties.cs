/*
 * Loads property values from XML into the PropertiesObject behind an arbitrary object, and
 * re-raises each per-property "before deserialize" notification through one static event. The
 * XmlNode overload looks for a "Properties" child and passes its outer XML to the string overload.
 * The string overload attaches a forwarding handler, deserializes with KMString, detaches the
 * handler, then turns error messages into an exception and copies any other messages only when a
 * feature flag allows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Common.Properties
{
    public class KmwProperties
    {
        /// <summary>
        /// Static, so every subscriber sees the notifications from every Read call, whatever object
        /// is being loaded.
        /// </summary>
        public static event EventHandler<PropertiesObject.PropertyEventArgs> BeforeDeserializeProperty;

        public static void Read(object objProps, XmlNode source, OutputMessages importMessages)
        {
            // A null source or a missing "Properties" child makes the call a silent no-op.
            XmlNode xmlPropertiesRoot = source != null ? source.SelectSingleNode("Properties") : null;
            if (xmlPropertiesRoot == null)
                return;

            Read(objProps, xmlPropertiesRoot.OuterXml, importMessages);
        }

        public static void Read(object objProps, string source, OutputMessages importMessages)
        {
            PropertiesObject properties = PropertiesObject.GetFrom(objProps);
            // Objects with no PropertiesObject, or a null source, are skipped without any message.
            if (properties != null && source != null)
            {
                OutputMessages messages = new OutputMessages();
                // The handler is attached only around the deserialize call, so the static event
                // fires just for this object's properties during this load.
                properties.BeforeDeserializeProperty += new EventHandler<PropertiesObject.PropertyEventArgs>(properties_BeforeDeserializeProperty);
                properties.DeserializeFromXml<KMString>(source, messages);
                properties.BeforeDeserializeProperty -= new EventHandler<PropertiesObject.PropertyEventArgs>(properties_BeforeDeserializeProperty);

                // Any error aborts the load with all collected messages; warnings are copied only
                // when ShowPropertyErrors is on.
                if (messages.HasErrors)
                    throw new ValidationException(Resources.Messages.MMError, messages);
				if(HiddenFeatureFlag.ShowPropertyErrors && messages.Count > 0)
					importMessages.AddRange(messages);
            }
        }

        private static void OnBeforeDeserializeProperty(object sender, PropertiesObject.PropertyEventArgs e)
        {
            // Copied to a local so a subscriber removed between the check and the call cannot
            // cause a null invocation.
            EventHandler<PropertiesObject.PropertyEventArgs> eh = BeforeDeserializeProperty;
            if (eh != null)
                eh(sender, e);
        }

        private static void properties_BeforeDeserializeProperty(object sender, PropertiesObject.PropertyEventArgs e)
        {
            OnBeforeDeserializeProperty(sender, e);
        }
    }
}
