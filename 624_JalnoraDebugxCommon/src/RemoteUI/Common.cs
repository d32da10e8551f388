/*
 * Builds the JSON text of notifications sent to remote UI devices.
 * SDNotificationData.GetStringData writes the shared header members (Type, optional KBUUID,
 * DeviceId, Gzip) and then calls the virtual WriteData, where each subclass adds its own members.
 * When WriteData returns false, the whole notification becomes null. Design system subclasses
 * route their payload through two abstract hooks. KB object part subclasses first write the object
 * and part identity and then their specific data. NotificationJsonWriter lets callers splice
 * prebuilt JSON text straight into the output.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Session;
using Jayrock.Json;
using System.IO;
using System.ComponentModel;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Cache;


namespace Jalnora.Debugx.Common.RemoteUI
{
	/// <summary>
	/// Clase que encapsula la información de las SDNotificaciones enviadas a los
	/// dispositivos que solicitan soporte de RemoteUI.
	/// </summary>
	public class SDNotificationData : INotificationData
	{
		private SDNotificationType m_type;

		public SDNotificationType NotificationType
		{
			get { return m_type; }
		}

		/// <summary>
		/// Written as KBUUID only when non-empty. The part and design system constructors fill it
		/// from the KB's Guid.
		/// </summary>
		public string KnowledgeBaseId { get; set; }

        public SDNotificationData(SDNotificationType type)
		{
			m_type = type;
		}

		/// <summary>
		/// The result has the shape {"Type":"KBOK","DeviceId":...,"Gzip":true,...}, with subclass
		/// members inserted before the closing brace. Type is the enum member's name.
		/// </summary>
		public string GetStringData(RemoteSubscription target)
		{
			StringBuilder sb = new StringBuilder();

			using (TextWriter tw = new StringWriter(sb))
			{
				using (NotificationJsonWriter jw = new NotificationJsonWriter(tw))
				{
					jw.WriteStartObject();
					jw.WriteMember("Type");

					jw.WriteString(Enum.GetName(typeof(SDNotificationType), m_type));
					if (!String.IsNullOrEmpty(KnowledgeBaseId))
					{
						jw.WriteMember("KBUUID");
						jw.WriteString(KnowledgeBaseId);
					}
					jw.WriteMember("DeviceId");
					// A fixed identifier string, the same for every notification and target.
					jw.WriteString("GeneXus IDE");

					jw.WriteMember("Gzip");
					jw.WriteBoolean(true);

					// Returning here exits both using blocks, so the writers are disposed and the
					// partly built text is discarded.
					if (!WriteData(jw, target))
						return null;

					jw.WriteEndObject();
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// The base version returns false, so a plain SDNotificationData always yields null.
		/// Subclasses must override and return true to be sent.
		/// </summary>
		public virtual bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
		{
			return false;
		}
	}

	public class NotificationJsonWriter : JsonTextWriter
	{
		/// <summary>
		/// Keeps its own reference to the TextWriter so WriteRawJson can write around the JSON
		/// writer.
		/// </summary>
		private readonly TextWriter m_writer;

		public NotificationJsonWriter(TextWriter writer)
			: base(writer)
		{
			m_writer = writer;
		}

		/// <summary>
		/// Writes the text as is, with no escaping and no separator or member name added. The
		/// caller must supply the comma and the member itself.
		/// </summary>
		public void WriteRawJson(string json)
		{
			m_writer.Write(json);
		}
	}

    public abstract class SDNotificationDataDesignSystem : SDNotificationData
    {
        private readonly DesignSystem m_DesignSystem;
        private readonly string m_Source;

        /// <summary>
        /// WriteData does not consult this, so callers check it before sending.
        /// </summary>
        public bool IsValid => IsValidSource(m_DesignSystem, m_Source);

        /// <summary>
        /// Reads designSystem.KB.Guid right away, so designSystem must not be null.
        /// </summary>
        public SDNotificationDataDesignSystem(DesignSystem designSystem, string source, SDNotificationType type) : base(type)
        {
            m_DesignSystem = designSystem;
            m_Source = source;
            this.KnowledgeBaseId = designSystem.KB.Guid.ToString();
        }

        /// <summary>
        /// Writes ObjType and ObjName, opens a Data object, and lets the subclass fill it. This
        /// override always returns true.
        /// </summary>
        public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
        {
            writer.WriteMember("ObjType");
            writer.WriteString(m_DesignSystem.Key.Type.ToString());
            writer.WriteMember("ObjName");
            writer.WriteString(m_DesignSystem.QualifiedName.ToString());
            writer.WriteMember("Data");
            writer.WriteStartObject();

            OutputMessages output = new OutputMessages();
            WriteJson(m_DesignSystem, m_Source, writer, output);

            // With the trace flag on, errors are lowered to Info and copied into the "Live
            // Editing" output. The previously selected output group is then selected again, so
            // select, add and restore must stay in this order.
            if(HiddenFeatureFlag.LiveEditingTrace)
            {
                foreach(BaseMessage msg in output)
                {
                    if(msg.Level == MessageLevel.Error)
                        msg.Level = MessageLevel.Info;
                }

                string previousOutputGroupName = CommonServices.Output.SelectedOutput;
                CommonServices.Output.SelectOutput("Live Editing");
                CommonServices.Output.AddAll(output, false);
                CommonServices.Output.SelectOutput(previousOutputGroupName);
            }

            writer.WriteEndObject();
            return true;
        }

        protected abstract bool IsValidSource(DesignSystem designSystem, string source);

        protected abstract void WriteJson(DesignSystem designSystem, string source, NotificationJsonWriter writer, OutputMessages output);
    }

    public class SDNotificationDataDesignTokens : SDNotificationDataDesignSystem
    {
        public SDNotificationDataDesignTokens(DesignSystem designSystem, string source) : base(designSystem, source, SDNotificationType.DesignTokensChanged)
        {
        }

        protected override bool IsValidSource(DesignSystem designSystem, string source)
        {
            return DesignTokensJsonWriter.IsValid(designSystem, source);
        }

        protected override void WriteJson(DesignSystem designSystem, string source,
                                          NotificationJsonWriter writer, OutputMessages output)
        {
            var tokensWriter = new DesignTokensJsonWriter(designSystem.DesignTokens, writer, false, output);
            tokensWriter.WriteJson(source);
        }
    }

    public class SDNotificationDataDesignStyles : SDNotificationDataDesignSystem
    {
        public SDNotificationDataDesignStyles(DesignSystem designSystem, string source) : base(designSystem, source, SDNotificationType.DesignStylesChanged)
        {
        }

        protected override bool IsValidSource(DesignSystem designSystem, string source)
        {
            return DesignStylesJsonWriter.IsValid(designSystem.DesignStyles, source);
        }

        protected override void WriteJson(DesignSystem designSystem, string source,
                                          NotificationJsonWriter writer, OutputMessages output)
        {
            var stylesWriter = new DesignStylesJsonWriter(designSystem.DesignStyles, writer, false, output);
            stylesWriter.WriteJson(source);
        }
    }

	/// <summary>
	/// Sends only the header; the Type member alone carries the meaning.
	/// </summary>
	public class SDNotificationDataInspectUI : SDNotificationData
	{
		public SDNotificationDataInspectUI() : base(SDNotificationType.InspectUI)
		{

		}
		public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
		{
			//nothing to do here
			return true;
		}
	}

	/// <summary>
	/// Sends only the header with type KBDoesNotMatchGUID.
	/// </summary>
	public class SDNotificationDataConnectionResultFail : SDNotificationData
	{
        public SDNotificationDataConnectionResultFail() : base(SDNotificationType.KBDoesNotMatchGUID)
        {
        }

        public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
        {
            return true;
        }
    }

    /// <summary>
    /// Sends only the header with type KBOK.
    /// </summary>
    public class SDNotificationDataConnectionResultOk : SDNotificationData
    {
        public SDNotificationDataConnectionResultOk() : base(SDNotificationType.KBOK)
        {
        }

        public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
        {
            return true;
        }
    }

    public class SDNotificationDataServiceInformation : SDNotificationData
	{
		private int m_imagePort;

		public SDNotificationDataServiceInformation(int imagePort) :
			base(SDNotificationType.ServiceInfo)
		{
			m_imagePort = imagePort;
		}

		/// <summary>
		/// Data is the bare port number; for example, port 8080 is written as "Data":8080.
		/// </summary>
		public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
		{
			writer.WriteMember("Data");
			writer.WriteNumber(m_imagePort);
			return true;
		}
	}

	public class SDNotificationDataKBObjectPart : SDNotificationData
	{
		private Guid m_partType;
        private Guid m_objType;
		private string m_objName;

		/// <summary>
		/// The translation subclass reads this as a language name.
		/// </summary>
		protected string ObjName { get { return m_objName; } }

        /// <summary>
        /// Copies the type guids and qualified name when constructed, so the payload reflects the
        /// object as it was then.
        /// </summary>
        public SDNotificationDataKBObjectPart(KBObjectPart part, SDNotificationType type) : base(type)
        {
            m_partType = part.Key.Type;
            m_objType = part.KBObject.Key.Type;
            m_objName = part.KBObject.QualifiedName.ToString();
			this.KnowledgeBaseId = part.KBObject.KB.Guid.ToString();
        }

		public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
		{
			writer.WriteMember("ObjType");
			writer.WriteString(m_objType.ToString());
			writer.WriteMember("PartType");
			writer.WriteString(m_partType.ToString());
			writer.WriteMember("ObjName");
			writer.WriteString(m_objName);
			return true;
		}
	}

	public class SDNotificationDataSDLayout : SDNotificationDataKBObjectPart
	{
		/// <summary>
		/// Looked up with the keys "apple" and "android" only.
		/// </summary>
		private readonly IDictionary<string, IPatternCustomSerialization> m_helpers;
		private PatternBase m_instance;
		/// <summary>
		/// Set after the first clone attempt, even one that fails or is skipped, so cloning happens
		/// at most once per notification.
		/// </summary>
		private bool m_cloned;
		private System.Xml.XmlElement m_instanceCloneRootElem;

		public SDNotificationDataSDLayout(KBObjectPart part, PatternBase instance, IDictionary<string, IPatternCustomSerialization> serializers) :
            base(part, SDNotificationType.LayoutChanged)
		{
			m_helpers = serializers;
			m_instance = instance;
		}

		/// <summary>
		/// Builds a new PatternInstance from the original's XML and keeps a full XML copy of the
		/// original's root element. m_instance then points at the clone. Any exception sets
		/// m_instance to null, which WriteData turns into an empty Data object and a false result.
		/// </summary>
		private void CloneInstance()
		{
			using (new ScopedModelObjectCache())
			{
				using (new ScopedValuesCache())
				{
					try
					{
						PatternInstance clone = new PatternInstance(m_instance.Model, m_instance.Definition.Id);
						clone.DeserializeFromXml(m_instance.SerializeToXml());
						clone.OwnerObject = m_instance.OwnerObject;
						System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
						m_instanceCloneRootElem = doc.CreateElement(m_instance.PatternPart.RootElement.Name);
						m_instance.PatternPart.RootElement.ToXml(m_instanceCloneRootElem, SerializationFormat.Full);
						m_instance = clone;
					}
					catch
					{
						m_instance = null;
					}
				}
			}
		}

		/// <summary>
		/// Runs CloneInstance through the environment's Invoke. If the clone exists, it reloads the
		/// clone's root element from the saved copy and then drops that copy. Without an
		/// environment, m_instance stays the original object.
		/// </summary>
		private void CheckClonedInstance()
		{
			if (!m_cloned)
			{
				if (UIServices.IsEnvironmentAvailable)
				{
					UIServices.Environment.Invoke(CloneInstance);
					//restaurar estado original de la instancia
					if (m_instance != null)
					{
						m_instance.PatternPart.RootElement.FromXml(m_instanceCloneRootElem, SerializationFormat.Full);
					}
					m_instanceCloneRootElem = null;
				}
				m_cloned = true;
			}
		}

		/// <summary>
		/// Picks a serializer from the target's OS name. The five names in the first test use
		/// "apple", "Android" uses "android", and any other name gets no helper. It returns false,
		/// which nulls the whole notification, when there is no helper, no instance, or the helper
		/// reports failure.
		/// </summary>
		public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
		{
			bool base_ret = base.WriteData(writer, target);
			if (!base_ret)
				return false;

			IPatternCustomSerialization helper = null;

			if (target.OSName == "iPad" ||
				target.OSName == "iPhone" ||
				target.OSName == "iPod" ||
                target.OSName == "tvOS" ||
                target.OSName == "watchOS")
			{
				if (m_helpers.ContainsKey("apple")) helper = m_helpers["apple"];
			}
			else if (target.OSName == "Android")
			{
				if (m_helpers.ContainsKey("android")) helper = m_helpers["android"];
			}
			// Written raw because the JSON comes prebuilt, so the comma and member name are added
			// by hand after ObjName.
			writer.WriteRawJson(",\r\n   \"Data\" : ");

			if (helper != null)
			{
				using (new ScopedModelObjectCache())
				using (new ScopedValuesCache())
				{
					CheckClonedInstance();

					if (m_instance != null)
					{
						// Success is checked only after ToJson has run. On failure nothing follows
						// the member name, and GetStringData discards the text anyway.
						string json = InstanceToJson.ToJson(m_instance, helper);
						if (helper.Success)
						{
							writer.WriteRawJson(json);
							return true;
						}
						else
						{
							return false;
						}
					}
					else
					{
						writer.WriteRawJson("{}");
						return false;
					}
				}
			}
			else
			{
				writer.WriteRawJson("{}");
				return false;
			}
		}
	}

    public class SDNotificationDataThemeColor : SDNotificationDataKBObjectPart
    {
        private ThemeColorsPart m_part;
        private Theme m_theme;
        public SDNotificationDataThemeColor(ThemeColorsPart part, Theme theme)
            : base(part, SDNotificationType.ThemeColorChanged)
        {
            m_part = part;
            m_theme = theme;
        }

        /// <summary>
        /// Web targets get the theme's CSS text as a string. Other targets get a Data array with
        /// each style's JSON and a Colors array of name/color pairs. Colors whose conversion
        /// returns null are left out.
        /// </summary>
        public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
        {
            base.WriteData(writer, target);
            if (target.OSName ==  "Web")
            {
                writer.WriteMember("Data");
                writer.WriteString(m_theme.ThemeStyles.GetCssSource());
            }
            else
            {
                writer.WriteMember("Data");
                writer.WriteStartArray();
                foreach (var item in m_theme.ThemeStyles.Styles)
                {
                    item.WriteJsonSource(writer);
                }
                writer.WriteEndArray();


                TypeDescriptorContext tdc = new TypeDescriptorContext(null, m_part.KBObject);
                TypeConverter cc = TypeDescriptor.GetConverter(typeof(Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2));

                writer.WriteMember("Colors");
                writer.WriteStartArray();
                foreach (PaletteColor current in m_part.PaletteColors)
                {
                    // Converts through the ColorType2 converter with invariant culture, with the
                    // part's KB object as context, to a JsonString value that is written as a
                    // string.
                    var jsonvalue = cc.ConvertTo(tdc, System.Globalization.CultureInfo.InvariantCulture, current.Color, typeof(Jalnora.Elderen.Common.CustomTypes.JsonString));
                    if (jsonvalue != null)
                    {
                        writer.WriteStartObject();
                        writer.WriteMember("Name");
                        writer.WriteString(current.Name);
                        writer.WriteMember("Color");
                        writer.WriteString(jsonvalue.ToString());
                        writer.WriteEndObject();
                    }
                }
                writer.WriteEndArray();
            }
            return true;
        }
    }

    public class SDNotificationDataThemeStyle : SDNotificationDataKBObjectPart
    {
        private Jalnora.Elderen.Common.Objects.Themes.ThemeStyle m_style;
        /// <summary>
        /// Resolves the style's ResponsiveRuleId to that rule's content by scanning
        /// part.ResponsiveRules. The first match wins, and no match or no id leaves the rule empty.
        /// </summary>
        public SDNotificationDataThemeStyle(ThemeStylesPart part, Jalnora.Elderen.Common.Objects.Themes.ThemeStyle style) : 
            base(part, SDNotificationType.ThemeStyleChanged)
        {
            m_style = style;
            m_rule = string.Empty;
            var ruleId = style.GetPropertyValue<string>("ResponsiveRuleId");
            if (!string.IsNullOrEmpty(ruleId))
            {
                foreach (var item in part.ResponsiveRules)
                {
                    if (item.RuleId == ruleId)
                    {
                        m_rule = item.RuleContent;
                        break;
                    }
                }
            }
        }
        string m_rule = string.Empty;

        public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
        {
            base.WriteData(writer, target);
            writer.WriteMember("StyleName");
            writer.WriteString(m_style.Name);
            if (m_style.Parent != null)
            {
                writer.WriteMember("Parent");
                writer.WriteString(m_style.Parent.Name);
            }
            writer.WriteMember("Data");
            if (target.OSName == "Web")
            {
                if (!string.IsNullOrEmpty(m_rule))
                {
                    // The doubled braces are literal braces. For rule "(max-width: 600px)" and
                    // style text ".a{x:1}", the result is "@media (max-width: 600px) {.a{x:1}}".
                    writer.WriteString(string.Format("@media {0} {{{1}}}", m_rule, m_style.GetStyleRule(false, null)));
                }
                else                
                    writer.WriteString(m_style.GetStyleRule(false, null));

            }
            else
                m_style.WriteJsonSource(writer);

            return true;
        }
    }

    public class SDNotificationDataThemeTransform : SDNotificationDataKBObjectPart
    {
        private Jalnora.Elderen.Common.Objects.Themes.ThemeTransform m_transform;
        public SDNotificationDataThemeTransform(ThemeStylesPart part, Jalnora.Elderen.Common.Objects.Themes.ThemeTransform transform) :
            base(part, SDNotificationType.ThemeTransformChanged)
        {
            m_transform = transform;
        }

        /// <summary>
        /// Writes the identity, TransformName, and then the transform's own JSON as Data.
        /// </summary>
        public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
        {
            base.WriteData(writer, target);
            writer.WriteMember("TransformName");
            writer.WriteString(m_transform.Name);
            writer.WriteMember("Data");
            m_transform.WriteJsonSource(writer);
            return true;
        }
    }

    public class SDNotificationDataTouchEvent : SDNotificationData
	{
		private string m_eventData;
		private int m_z;

		public SDNotificationDataTouchEvent(int controlZ, string eventData)
			: base(SDNotificationType.TouchEvent)
		{
			m_eventData = eventData;
			m_z = controlZ;
		}

		public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
		{
			writer.WriteMember("Z");
			// Z is sent as a string; for example, control Z 3 becomes "3".
			writer.WriteString(m_z.ToString().Trim());

			writer.WriteMember("Event");
			writer.WriteString(m_eventData);

			return true;
		}
	}

    public class SDNotificationDataTranslation : SDNotificationDataKBObjectPart
    {
        private Translation m_translation;

        public SDNotificationDataTranslation(LNGStructurePart part, Translation translation) :
            base(part, SDNotificationType.TranslationChanged)
        {
            m_translation = translation;
        }

        public override bool WriteData(NotificationJsonWriter writer, RemoteSubscription target)
        {
            base.WriteData(writer, target);
            writer.WriteMember("LangCode");
            // The language comes from the LNG object's qualified name, passed through
            // GetLanguageCode.
            writer.WriteString(GetLanguageCode(ObjName));
            writer.WriteMember("Data");
            writer.WriteStartObject();
            writer.WriteMember("M");
            writer.WriteString(m_translation.Message);
            writer.WriteMember("T");
            writer.WriteString(m_translation.TranslatedMsg);
            writer.WriteEndObject();
            return true;
        }

        /// <summary>
        /// Maps seven known names to three-letter codes. Any other name is lower-cased, for example
        /// "French" becomes "french", and null or empty is returned unchanged.
        /// </summary>
        private static string GetLanguageCode(string languageId)
        {
            switch (languageId)
            {
                case "English":
                    return "eng";
                case "Spanish":
                    return "spa";
                case "Portuguese":
                    return "por";
                case "Italian":
                    return "ita";
                case "SimplifiedChinese":
                    return "chs";
                case "TraditionalChinese":
                    return "cht";
                case "Japanese":
                    return "jap";
                default: 
                    return !String.IsNullOrEmpty(languageId) ? languageId.ToLower() : languageId;
            }
        }
    }
}
