/*
 * Holds the settings and flow list of one conversational pattern instance, and converts them to
 * and from the PatternInstanceElement tree of a PatternInstance. Load builds an object from a
 * PatternInstance and caches it on that instance under INSTANCE_CACHE_PROPERTY. The cache entry is
 * reset when the pattern part raises InstanceChanged, while FastLoad only reuses or builds without
 * caching. Each setting has a value field and an Is...Default flag: Initialize and LoadFrom set
 * both, the public setters clear the flag, and SaveTo writes only values whose flag is false.
 * Flows are stored as FlowElement children named "flow", and GetElement walks a slash path such as
 * /instance/flow[2] down into them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns;
using Jalnora.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;

namespace Elderen.Patterns.Conversational
{
	#region ConversationalInstance  Class

	/// <summary>
	/// Root of the conversational element tree. Through IConversationalInstanceElement it reports
	/// itself as Instance and has no Parent, and each FlowElement added to Flows gets this object
	/// as its Parent through Flows_ItemAdded.
	/// </summary>
	[DataContract]
	public class ConversationalInstance : IConversationalInstanceElement
	{
		#region Pattern - Public Static Members
		#region PersonalityValue - Class
		/// <summary>
		/// Personality strings; the default that Initialize assigns, "&lt;Formal&gt;", equals
		/// Formal.
		/// </summary>
		public static class PersonalityValue
		{
			public const string Formal = "<Formal>";
			public const string Casual = "<Casual>";
			public const string Incremental = "<Incremental>";
		}
		#endregion
		#region ProviderValue - Class
		/// <summary>
		/// Provider names; the default that Initialize assigns equals Watson.
		/// </summary>
		public static class ProviderValue
		{
			public const string Watson = "Watson";
			public const string Dialogflow = "Dialogflow";
		}
		#endregion
		#endregion

		#region  DataMembers
		/// <summary>
		/// Data contract view of Flows. The getter builds a new list on each call, so changing that
		/// list does not change m_Flows. The setter appends each flow to m_Flows without clearing
		/// it first, and the ItemAdded handler subscribed in Initialize then sets each flow's
		/// Parent.
		/// </summary>
		[DataMember(Name = "Flows")]
		public List<FlowElement> InternalFlows
		{
			get
			{
				List<FlowElement> listFlows = new List<FlowElement>();
				foreach (FlowElement flowElement in Flows)
					listFlows.Add(flowElement);
				return listFlows;
			}
			set { value.ForEach(flow => m_Flows.Add(flow)); }
		}
		/// <summary>
		/// Shares m_Name with Name; there is no default flag for the name.
		/// </summary>
		[DataMember(Name = "Name")]
		public string InternalName
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		/// <summary>
		/// Like the other data-contract wrappers below, this writes the field directly and leaves
		/// its Is...Default flag as it is. A value set only this way is not written by SaveTo while
		/// its flag is still true.
		/// </summary>
		[DataMember(Name = "Personality")]
		public string InternalPersonality
		{
			get { return m_Personality; }
			set { m_Personality = value; }
		}
		[DataMember(Name = "NotUnderstoodRedirection")]
		public string InternalNotUnderstoodRedirection
		{
			get { return m_NotUnderstoodRedirection; }
			set { m_NotUnderstoodRedirection = value; }
		}
		/// <summary>
		/// Exposes NotUnderstoodMessages as a list by passing its string form to
		/// SerializationHelper.MessagesFormat. The setter appends each incoming message to the
		/// current value with a ';' separator: current "A" plus ["B", "C"] gives "A;B" and then
		/// "A;B;C". Because it goes through the public setter, the default flag is cleared.
		/// </summary>
		[DataMember(Name = "NotUnderstoodMessages")]
		public List<string> InternalNotUnderstoodMessages
		{
			get { return SerializationHelper.MessagesFormat(NotUnderstoodMessages.ToString()); }
			set { value.ForEach(m => NotUnderstoodMessages = (new StringValue(string.Format("{0};{1}", NotUnderstoodMessages, m)))); }
		}
		[DataMember(Name = "SdGenerationUI")]
		public bool InternalSdGenerationUI
		{
			get { return m_SdGenerationUI; }
			set { m_SdGenerationUI = value; }
		}
		[DataMember(Name = "WebGenerationUI")]
		public bool InternalWebGenerationUI
		{
			get { return m_WebGenerationUI; }
			set { m_WebGenerationUI = value; }
		}
		[DataMember(Name = "FacebookMessenger")]
		public bool InternalFacebookMessenger
		{
			get { return m_FbMessenger; }
			set { m_FbMessenger = value; }
		}
		[DataMember(Name = "FacebookPageToken")]
		public string InternalFacebookPageToken
		{
			get { return m_PageToken; }
			set { m_PageToken = value; }
		}
		[DataMember(Name = "FacebookSecurityToken")]
		public string InternalFacebookSecurityToken
		{
			get { return m_SecurityToken; }
			set { m_SecurityToken = value; }
		}
		#endregion

		#region Cached Object Handling
		/// <summary>
		/// Key under which the loaded object is cached on a PatternInstance. With a definition name
		/// of X it is "Instance::X::Object", and it is rebuilt from
		/// ConversationalPattern.Definition.Name on each read.
		/// </summary>
		private static string INSTANCE_CACHE_PROPERTY
		{
			get { return string.Format("Instance::{0}::Object", ConversationalPattern.Definition.Name); }
		}

		/// <summary>
		/// Returns the cached object when TryGetCached finds one. Otherwise it builds a new object
		/// from the instance, runs Prepare, and subscribes to InstanceChanged so the cache entry is
		/// reset when the instance changes. It then stores the object on the instance with
		/// SilentSetPropertyValue.
		/// </summary>
		public static ConversationalInstance Load(PatternInstance instance)
		{
			if (instance == null)
			{
				throw new ArgumentNullException("instance");
			}

			ConversationalInstance loadedInstance = TryGetCached(instance);
			if (loadedInstance != null)
			{
				return loadedInstance;
			}

			loadedInstance = new ConversationalInstance(instance);
			loadedInstance.Prepare();

			// The subscription goes with the caching below; without it, the stored object would
			// keep being returned after the instance changes.
			instance.PatternPart.InstanceChanged += loadedInstance.AssociatedInstance_InstanceChanged;
			instance.SilentSetPropertyValue(INSTANCE_CACHE_PROPERTY, loadedInstance);
			return loadedInstance;
		}


		/// <summary>
		/// Uses the same cache lookup as Load. On a miss, the new object is not prepared, not
		/// cached and not subscribed to InstanceChanged, so each call that misses builds a fresh
		/// one.
		/// </summary>
		public static ConversationalInstance FastLoad(PatternInstance instance)
		{
			if (instance == null)
			{
				throw new ArgumentNullException("instance");
			}

			ConversationalInstance loadedInstance = TryGetCached(instance);

			if (loadedInstance != null)
			{
				return loadedInstance;
			}

			return new ConversationalInstance(instance);
		}


		private static ConversationalInstance TryGetCached(PatternInstance instance)
		{
			return instance.GetPropertyValue<ConversationalInstance>(INSTANCE_CACHE_PROPERTY);
		}

		/// <summary>
		/// Clears the cache entry on the instance carried by the event args, so the next Load
		/// rebuilds from the changed element tree. The object itself is left unchanged.
		/// </summary>
		private void AssociatedInstance_InstanceChanged(object sender, InstanceChangedEventArgs args)
		{
			args.Instance.ResetProperty(INSTANCE_CACHE_PROPERTY);
		}
		#endregion

		#region Pattern Custom Properties
		/// <summary>
		/// Fetched from the model on every read rather than stored in this object.
		/// </summary>
		public ConversationalSettings Settings
		{
			get
			{
				return ConversationalSettings.Get(this.Model);
			}
		}
		#endregion

		#region Navigation Controls
		/// <summary>
		/// m_Prepared makes SetNavigationOptions run at most once per object.
		/// </summary>
		private void Prepare()
		{
			if (!m_Prepared)
			{
				SetNavigationOptions();
				m_Prepared = true;
			}
		}


		private void SetNavigationOptions()
		{

		}
		#endregion

		#region  Constructor

		private bool m_Prepared = false;

		/// <summary>
		/// Uses the model's RootModule as the module until LoadFrom replaces it with the instance's
		/// own module.
		/// </summary>
		public ConversationalInstance(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			m_Model = model;
			m_Module = model.RootModule;
			Initialize();
		}

		/// <summary>
		/// The chained constructor already runs Initialize, and LoadFrom runs it again before
		/// filling the fields.
		/// </summary>
		public ConversationalInstance(PatternInstance instance)
			: this(instance.Model)
		{
			LoadFrom(instance);
		}

		/// <summary>
		/// Resets every setting to its default with its flag set to true, and replaces
		/// m_XProperties and m_Flows with new empty ones. Calling it on a loaded object therefore
		/// discards its flows and extra properties. It does not touch m_Id, m_Name, m_Module,
		/// m_Model or m_Prepared, which is why values assigned to those survive a later call.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_LastGeneratedVersion = 0;
			m_IsLastGeneratedVersionDefault = true;
			m_Personality = "<Formal>";
			m_IsPersonalityDefault = true;
			m_WebGenerationUI = true;
			m_IsWebGenerationUIDefault = true;
			m_SdGenerationUI = false;
			m_IsSdGenerationUIDefault = true;
			m_FbMessenger = false;
			m_IsFbMessengerDefault = true;
			m_PageToken = "";
			m_IsPageTokenDefault = true;
			m_SecurityToken = "";
			m_IsSecurityTokenDefault = true;
			m_FbMessengerInstance = null;
			m_IsFbMessengerInstanceDefault = true;
			m_NotUnderstoodMessages = null;
			m_IsNotUnderstoodMessagesDefault = true;
			m_NotUnderstoodRedirection = null;
			m_IsNotUnderstoodRedirectionDefault = true;
			m_Provider = "Watson";
			m_IsProviderDefault = true;
			m_WatsonUser = "";
			m_IsWatsonUserDefault = true;
			m_WatsonPassword = "";
			m_IsWatsonPasswordDefault = true;
			m_ConversationalGuids = "";
			m_IsConversationalGuidsDefault = true;
			m_DialogFlowAgent = "";
			m_IsDialogFlowAgentDefault = true;
			m_DialogFlowGoogleCloudProject = "";
			m_IsDialogFlowGoogleCloudProjectDefault = true;
			m_DialogFlowClientId = "";
			m_IsDialogFlowClientIdDefault = true;
			m_DialogFlowClientSecret = "";
			m_IsDialogFlowClientSecretDefault = true;
			m_Flows = new BaseCollection<FlowElement>();
			// Subscribing here means every flow added afterwards gets this object as Parent,
			// whether it comes from AddFlow, LoadFrom, Clone or the data-contract setter.
			m_Flows.ItemAdded += new EventHandler<CollectionItemEventArgs<FlowElement>>(Flows_ItemAdded);
		}

		/// <summary>
		/// Gets the model.
		/// </summary>
		/// <value>The model.</value>
		public KBModel Model
		{
			get { return m_Model; }
		}

		/// <summary>
		/// Gets the module.
		/// </summary>
		/// <value>The module.</value>
		public Module Module
		{
			get { return m_Module; }
		}

		/// <summary>
		/// Gets the id.
		/// </summary>
		/// <value>The id.</value>
		public int Id
		{
			get { return m_Id; }
		}

		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get { return m_Name; }
			internal set { m_Name = value; }
		}

		ConversationalInstance IConversationalInstanceElement.Instance
		{
			get { return this; }
		}

		IConversationalInstanceElement IConversationalInstanceElement.Parent
		{
			get { return null; }
		}

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		/// <summary>
		/// Extra properties are kept apart from the named settings. SaveTo writes each non-null one
		/// as an attribute, before the named settings.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary>
		/// Here and in the setters that follow, each setter stores the value and clears its
		/// Is...Default flag. That is what makes SaveTo write the value, even when it equals the
		/// default.
		/// </summary>
		public int LastGeneratedVersion
		{
			get { return m_LastGeneratedVersion; }
			set
			{
				m_LastGeneratedVersion = value;
				m_IsLastGeneratedVersionDefault = false;
			}
		}
		public string Personality
		{
			get { return m_Personality; }
			set
			{
				m_Personality = value;
				m_IsPersonalityDefault = false;
			}
		}
		public bool WebGenerationUI
		{
			get { return m_WebGenerationUI; }
			set
			{
				m_WebGenerationUI = value;
				m_IsWebGenerationUIDefault = false;
			}
		}
		public bool SdGenerationUI
		{
			get { return m_SdGenerationUI; }
			set
			{
				m_SdGenerationUI = value;
				m_IsSdGenerationUIDefault = false;
			}
		}
		public bool FbMessenger
		{
			get { return m_FbMessenger; }
			set
			{
				m_FbMessenger = value;
				m_IsFbMessengerDefault = false;
			}
		}
		public string PageToken
		{
			get { return m_PageToken; }
			set
			{
				m_PageToken = value;
				m_IsPageTokenDefault = false;
			}
		}
		public string SecurityToken
		{
			get { return m_SecurityToken; }
			set
			{
				m_SecurityToken = value;
				m_IsSecurityTokenDefault = false;
			}
		}
		public string FbMessengerInstance
		{
			get { return m_FbMessengerInstance; }
			set
			{
				m_FbMessengerInstance = value;
				m_IsFbMessengerInstanceDefault = false;
			}
		}
		public StringValue NotUnderstoodMessages
		{
			get { return m_NotUnderstoodMessages; }
			set
			{
				m_NotUnderstoodMessages = value;
				m_IsNotUnderstoodMessagesDefault = false;
			}
		}
		public string NotUnderstoodRedirection
		{
			get { return m_NotUnderstoodRedirection; }
			set
			{
				m_NotUnderstoodRedirection = value;
				m_IsNotUnderstoodRedirectionDefault = false;
			}
		}
		public string Provider
		{
			get { return m_Provider; }
			set
			{
				m_Provider = value;
				m_IsProviderDefault = false;
			}
		}
		public string WatsonUser
		{
			get { return m_WatsonUser; }
			set
			{
				m_WatsonUser = value;
				m_IsWatsonUserDefault = false;
			}
		}
		public string WatsonPassword
		{
			get { return m_WatsonPassword; }
			set
			{
				m_WatsonPassword = value;
				m_IsWatsonPasswordDefault = false;
			}
		}
		public string ConversationalGuids
		{
			get { return m_ConversationalGuids; }
			set
			{
				m_ConversationalGuids = value;
				m_IsConversationalGuidsDefault = false;
			}
		}
		public string DialogFlowAgent
		{
			get { return m_DialogFlowAgent; }
			set
			{
				m_DialogFlowAgent = value;
				m_IsDialogFlowAgentDefault = false;
			}
		}
		public string DialogFlowGoogleCloudProject
		{
			get { return m_DialogFlowGoogleCloudProject; }
			set
			{
				m_DialogFlowGoogleCloudProject = value;
				m_IsDialogFlowGoogleCloudProjectDefault = false;
			}
		}
		public string DialogFlowClientId
		{
			get { return m_DialogFlowClientId; }
			set
			{
				m_DialogFlowClientId = value;
				m_IsDialogFlowClientIdDefault = false;
			}
		}
		public string DialogFlowClientSecret
		{
			get { return m_DialogFlowClientSecret; }
			set
			{
				m_DialogFlowClientSecret = value;
				m_IsDialogFlowClientSecretDefault = false;
			}
		}
		/// <summary>
		/// Returns m_Flows itself, so flows added through this property also reach Flows_ItemAdded.
		/// </summary>
		public IBaseCollection<FlowElement> Flows
		{
			get { return m_Flows; }
		}

		/// <summary>
		/// Creates an empty flow, appends it and returns it for the caller to fill; Flows_ItemAdded
		/// sets its Parent.
		/// </summary>
		public FlowElement AddFlow()
		{
			FlowElement flow = new FlowElement();
			m_Flows.Add(flow);
			return flow;
		}


		
		private void Flows_ItemAdded(object sender, CollectionItemEventArgs<FlowElement> e)
		{
		    e.Data.Parent = this;
		}
		

		#endregion

		#region  Serialization

		/// <summary>
		/// Id, Name and Module come from the PatternInstance, and the remaining settings and flows
		/// come from the root element of its pattern part. The three assigned here survive the
		/// Initialize call made inside the element LoadFrom.
		/// </summary>
		private void LoadFrom(PatternInstance instance)
		{
			Initialize();
			m_Id = instance.Id;
			m_Name = instance.Name;
			m_Module = instance.Module;
			LoadFrom(instance.PatternPart.RootElement);
		}
		/// <summary>
		/// Writes into the root element of the instance's pattern part; the cache entry is not
		/// touched here.
		/// </summary>
		public void SaveTo(PatternInstance instance)
		{
			SaveTo(instance.PatternPart.RootElement);
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}


		/// <summary>
		/// The element must be of type "Instance". After Initialize, each setting is read from the
		/// element attributes together with whether that attribute is default there. A later SaveTo
		/// therefore leaves defaulted settings unwritten.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "Instance")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Instance"));
			}

			Initialize();

			m_ElementName = element.Name;
			m_LastGeneratedVersion = element.Attributes.GetPropertyValue<int>("lastGeneratedVersion");
			m_IsLastGeneratedVersionDefault = element.Attributes.IsPropertyDefault("lastGeneratedVersion");
			m_Personality = element.Attributes.GetPropertyValue<string>("personality");
			m_IsPersonalityDefault = element.Attributes.IsPropertyDefault("personality");
			m_WebGenerationUI = element.Attributes.GetPropertyValue<bool>("webGenerationUI");
			m_IsWebGenerationUIDefault = element.Attributes.IsPropertyDefault("webGenerationUI");
			m_SdGenerationUI = element.Attributes.GetPropertyValue<bool>("sdGenerationUI");
			m_IsSdGenerationUIDefault = element.Attributes.IsPropertyDefault("sdGenerationUI");
			m_FbMessenger = element.Attributes.GetPropertyValue<bool>("fbMessenger");
			m_IsFbMessengerDefault = element.Attributes.IsPropertyDefault("fbMessenger");
			m_PageToken = element.Attributes.GetPropertyValue<string>("pageToken");
			m_IsPageTokenDefault = element.Attributes.IsPropertyDefault("pageToken");
			m_SecurityToken = element.Attributes.GetPropertyValue<string>("securityToken");
			m_IsSecurityTokenDefault = element.Attributes.IsPropertyDefault("securityToken");
			m_FbMessengerInstance = element.Attributes.GetPropertyValue<string>("fbMessengerInstance");
			m_IsFbMessengerInstanceDefault = element.Attributes.IsPropertyDefault("fbMessengerInstance");
			m_NotUnderstoodMessages = element.Attributes.GetPropertyValue<StringValue>("notUnderstoodMessages");
			m_IsNotUnderstoodMessagesDefault = element.Attributes.IsPropertyDefault("notUnderstoodMessages");
			m_NotUnderstoodRedirection = element.Attributes.GetPropertyValue<string>("notUnderstoodRedirection");
			m_IsNotUnderstoodRedirectionDefault = element.Attributes.IsPropertyDefault("notUnderstoodRedirection");
			m_Provider = element.Attributes.GetPropertyValue<string>("provider");
			m_IsProviderDefault = element.Attributes.IsPropertyDefault("provider");
			m_WatsonUser = element.Attributes.GetPropertyValue<string>("watsonUser");
			m_IsWatsonUserDefault = element.Attributes.IsPropertyDefault("watsonUser");
			m_WatsonPassword = element.Attributes.GetPropertyValue<string>("watsonPassword");
			m_IsWatsonPasswordDefault = element.Attributes.IsPropertyDefault("watsonPassword");
			m_ConversationalGuids = element.Attributes.GetPropertyValue<string>("conversationalGuids");
			m_IsConversationalGuidsDefault = element.Attributes.IsPropertyDefault("conversationalGuids");
			m_DialogFlowAgent = element.Attributes.GetPropertyValue<string>("dialogFlowAgent");
			m_IsDialogFlowAgentDefault = element.Attributes.IsPropertyDefault("dialogFlowAgent");
			m_DialogFlowGoogleCloudProject = element.Attributes.GetPropertyValue<string>("dialogFlowGoogleCloudProject");
			m_IsDialogFlowGoogleCloudProjectDefault = element.Attributes.IsPropertyDefault("dialogFlowGoogleCloudProject");
			m_DialogFlowClientId = element.Attributes.GetPropertyValue<string>("dialogFlowClientId");
			m_IsDialogFlowClientIdDefault = element.Attributes.IsPropertyDefault("dialogFlowClientId");
			m_DialogFlowClientSecret = element.Attributes.GetPropertyValue<string>("dialogFlowClientSecret");
			m_IsDialogFlowClientSecretDefault = element.Attributes.IsPropertyDefault("dialogFlowClientSecret");

			// Only children named "flow" are read, in element order; children with any other name
			// are skipped.
			foreach (PatternInstanceElement child in element.Children)
			{
				string name = child.Name;
				switch (name)
				{
					case "flow":
						{
							FlowElement val = new FlowElement();
							val.LoadFrom(child);
							Flows.Add(val);
							break;
						}
				}
			}
		}



		/// <summary>
		/// Runs element.Initialize() before writing, and marks the element with the
		/// PatternInstanceElementIsSerializing attribute until the end. Extra properties are
		/// written first, so a named setting that uses the same attribute name is written after
		/// them.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "Instance")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Instance"));
			}

			element.Initialize();

			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}
			// Each call skips values whose flag is true or that are null. For example, a
			// Personality that was never set or loaded as non-default writes nothing.
			SaveAttribute(element, "lastGeneratedVersion", LastGeneratedVersion, m_IsLastGeneratedVersionDefault);
			SaveAttribute(element, "personality", Personality, m_IsPersonalityDefault);
			SaveAttribute(element, "webGenerationUI", WebGenerationUI, m_IsWebGenerationUIDefault);
			SaveAttribute(element, "sdGenerationUI", SdGenerationUI, m_IsSdGenerationUIDefault);
			SaveAttribute(element, "fbMessenger", FbMessenger, m_IsFbMessengerDefault);
			SaveAttribute(element, "pageToken", PageToken, m_IsPageTokenDefault);
			SaveAttribute(element, "securityToken", SecurityToken, m_IsSecurityTokenDefault);
			SaveAttribute(element, "fbMessengerInstance", FbMessengerInstance, m_IsFbMessengerInstanceDefault);
			SaveAttribute(element, "notUnderstoodMessages", NotUnderstoodMessages, m_IsNotUnderstoodMessagesDefault);
			SaveAttribute(element, "notUnderstoodRedirection", NotUnderstoodRedirection, m_IsNotUnderstoodRedirectionDefault);
			SaveAttribute(element, "provider", Provider, m_IsProviderDefault);
			SaveAttribute(element, "watsonUser", WatsonUser, m_IsWatsonUserDefault);
			SaveAttribute(element, "watsonPassword", WatsonPassword, m_IsWatsonPasswordDefault);
			SaveAttribute(element, "conversationalGuids", ConversationalGuids, m_IsConversationalGuidsDefault);
			SaveAttribute(element, "dialogFlowAgent", DialogFlowAgent, m_IsDialogFlowAgentDefault);
			SaveAttribute(element, "dialogFlowGoogleCloudProject", DialogFlowGoogleCloudProject, m_IsDialogFlowGoogleCloudProjectDefault);
			SaveAttribute(element, "dialogFlowClientId", DialogFlowClientId, m_IsDialogFlowClientIdDefault);
			SaveAttribute(element, "dialogFlowClientSecret", DialogFlowClientSecret, m_IsDialogFlowClientSecretDefault);


			if (m_Flows != null)
			{
				foreach (FlowElement flow in Flows)
				{
					// Each flow gets a new child named "flow", which is the name LoadFrom looks
					// for when reading back.
					PatternInstanceElement newElem = element.Children.AddNewElement("flow");
					flow.SaveTo(newElem);
				}
			}
			// The path is taken after saving, so it reflects the element just written.
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// A value is written only when its flag shows it was set and the value is not null.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Copies the settings through the public setters, so each one is flagged non-default in
		/// the clone and SaveTo will write every non-null value. Id, Name, extra properties and
		/// InternalPath are not copied, and Module is the model's RootModule set by the
		/// constructor. Each flow is cloned and added, which sets the copy's Parent to the clone.
		/// </summary>
		public ConversationalInstance Clone()
		{
			ConversationalInstance clone = new ConversationalInstance(Model);
			clone.LastGeneratedVersion = LastGeneratedVersion;
			clone.Personality = Personality;
			clone.WebGenerationUI = WebGenerationUI;
			clone.SdGenerationUI = SdGenerationUI;
			clone.FbMessenger = FbMessenger;
			clone.PageToken = PageToken;
			clone.SecurityToken = SecurityToken;
			clone.FbMessengerInstance = FbMessengerInstance;
			clone.NotUnderstoodMessages = NotUnderstoodMessages;
			clone.NotUnderstoodRedirection = NotUnderstoodRedirection;
			clone.Provider = Provider;
			clone.WatsonUser = WatsonUser;
			clone.WatsonPassword = WatsonPassword;
			clone.ConversationalGuids = ConversationalGuids;
			clone.DialogFlowAgent = DialogFlowAgent;
			clone.DialogFlowGoogleCloudProject = DialogFlowGoogleCloudProject;
			clone.DialogFlowClientId = DialogFlowClientId;
			clone.DialogFlowClientSecret = DialogFlowClientSecret;

			foreach (FlowElement flow in Flows)
			{
				clone.Flows.Add(flow.Clone());
			}
			return clone;
		}

		IConversationalInstanceElement IConversationalInstanceElement.Clone()
		{
			return Clone();
		}

		#region GetElement 
		/// <summary>
		/// Resolves an element of this tree from the element's InternalPath, whose first segment
		/// must be "instance". For example, "/instance/flow[2]" splits into ["instance",
		/// "flow[2]"], drops the first segment and asks GetElement for flow[2]. A null result, such
		/// as an index past the end, is returned as null, while a non-null result of another type
		/// throws.
		/// </summary>
		public TElement GetElement<TElement>(PatternInstanceElement element) where TElement : class
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			string path = element.InternalPath;
			List<string> pathElems = new List<string>(path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries));

			if (pathElems.Count < 1 || pathElems[0] != "instance")
			{
				throw new PatternInstanceException(string.Format("Element with path {0} not found in instance", element.Path));
			}

			pathElems.RemoveAt(0); //drop "instance"
			object val = GetElement(pathElems);
			if (val != null && !(val is TElement))
			{
				throw new PatternInstanceException(string.Format("Element with path {0} is not of type {1}", path, typeof(TElement).FullName));
			}

			return (TElement)val;
		}

		/// <summary>
		/// Matches a segment as a word name with an optional bracketed number; "flow[3]" gives name
		/// "flow" and index "3".
		/// </summary>
		static Regex ms_Regex = new Regex(@"(?<name>\w*)(\[(?<index>[0-9]+)\])?");


		/// <summary>
		/// Path indexes are 1-based and are turned into 0-based: "flow[3]" gives 2, and "flow" with
		/// no brackets gives 0. If the digits do not fit in an int, TryParse fails and sets the
		/// index to 0, and no decrement happens. When the name group is empty, the whole segment is
		/// kept as the name.
		/// </summary>
		internal static void ParseChildPath(string childPath, out string childName, out int childIndex)
		{
			Match m = ms_Regex.Match(childPath);

			childName = childPath;
			if (m.Groups["name"].Length > 0)
			{
				childName = m.Groups["name"].Value;
			}

			childIndex = 0;
			if (m.Groups["index"].Length > 0 && int.TryParse(m.Groups["index"].Value, out childIndex))
			{
				childIndex--;
			}
		}

		/// <summary>
		/// Consumes the first segment and hands the rest to the chosen flow; an empty path means
		/// this object itself. The list is shortened in place, so callers cannot reuse it
		/// afterwards.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childName = null;
			int childIndex = -1;
			ParseChildPath(path[0], out childName, out childIndex);

			path.RemoveAt(0);
			switch (childName)
			{
				case "flow":
					{
						// An out-of-range index returns null rather than throwing; for example,
						// flow[5] with three flows gives index 4, which is past the end.
						if (Flows != null && childIndex >= 0 && childIndex < Flows.Count)
						{
							return Flows[childIndex].GetElement(path);
						}
						return null;
					}

			}

			// Any segment name other than flow is an error.
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
		}


		#endregion
		#endregion

		#region Object Overrides

		/// <summary>
		/// Returns fixed text, the same for every instance.
		/// </summary>
		public override string ToString()
		{
			return "Conversational Flows Instance";
		}
		#endregion

		/// <summary>
		/// Each Is...Default flag pairs with the value field of the same name below. A flag is true
		/// while its value came from Initialize or was default in the loaded element.
		/// </summary>
		private bool m_IsLastGeneratedVersionDefault;
		private bool m_IsPersonalityDefault;
		private bool m_IsWebGenerationUIDefault;
		private bool m_IsSdGenerationUIDefault;
		private bool m_IsFbMessengerDefault;
		private bool m_IsPageTokenDefault;
		private bool m_IsSecurityTokenDefault;
		private bool m_IsFbMessengerInstanceDefault;
		private bool m_IsNotUnderstoodMessagesDefault;
		private bool m_IsNotUnderstoodRedirectionDefault;
		private bool m_IsProviderDefault;
		private bool m_IsWatsonUserDefault;
		private bool m_IsWatsonPasswordDefault;
		private bool m_IsConversationalGuidsDefault;
		private bool m_IsDialogFlowAgentDefault;
		private bool m_IsDialogFlowGoogleCloudProjectDefault;
		private bool m_IsDialogFlowClientIdDefault;
		private bool m_IsDialogFlowClientSecretDefault;
		private readonly KBModel m_Model;
		private Module m_Module;
		private int m_Id;
		private string m_Name;
		/// <summary>
		/// Element name read from the loaded element; it stays "&lt;Unknown&gt;" until LoadFrom
		/// runs.
		/// </summary>
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private int m_LastGeneratedVersion;
		private string m_Personality;
		private bool m_WebGenerationUI;
		private bool m_SdGenerationUI;
		private bool m_FbMessenger;
		private string m_PageToken;
		private string m_SecurityToken;
		private string m_FbMessengerInstance;
		private StringValue m_NotUnderstoodMessages;
		private string m_NotUnderstoodRedirection;
		private string m_Provider;
		private string m_WatsonUser;
		private string m_WatsonPassword;
		private string m_ConversationalGuids;
		private string m_DialogFlowAgent;
		private string m_DialogFlowGoogleCloudProject;
		private string m_DialogFlowClientId;
		private string m_DialogFlowClientSecret;
		private BaseCollection<FlowElement> m_Flows;
		private string m_InternalPath;


	}
}
#endregion
