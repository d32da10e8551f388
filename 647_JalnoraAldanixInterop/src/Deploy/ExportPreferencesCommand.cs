/*
 * Writes deploy preferences and the runtime languages as two XML elements, each entry a Preference
 * or Language data line. Runtime event types are gathered into enabledEvents: OnVisitBPD adds
 * those from each diagram, its activities and its relevant data, and Do adds those from the model
 * and all document objects. Do then writes the preferences and releases the list, so all diagram
 * visits have to come before Do, and Do runs once. Preferences for URL encryption, events,
 * multi-language support, language and authentication are written in that order.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Commands;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.RelevantDataCollection;
using Jalnora.Aldanix.Interop.Deploy;
using Jalnora.Aldanix.Utils;
using System.Xml;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Aldanix.Interop.Deploy
{
	internal class ExportPreferencesCommand : ExportCommand
	{
		const string TAG_PREFERENCES = "Preferences";
		const string TAG_LANGUAGES = "Languages";
		const string DATALINE_TYPE_PREFERENCE = "Preference";
		const string DATALINE_TYPE_LANGUAGE = "Language";
		
		/// <summary>
		/// Holds each event type at most once, in the order first found; a non-empty list turns on
		/// the events preference in Do.
		/// </summary>
		List<WorkflowRuntimeEventType> enabledEvents  = new List<WorkflowRuntimeEventType>();
		
		/// <summary>
		/// Numbers written as the preference id; event preferences use the event type's own enum
		/// number instead.
		/// </summary>
		private enum PreferenceId
		{
			EncryptUrlParameters = 1410,
			EnableEvents = 1300,
			EnableMultiLanguageSupport = 1221,
			Language = 1220,
			AuthenticationSchema = 1070,
			AuthenticateViaExternalLoginPage = 1081,
			ExternalLoginPage = 1082
		}

		private class PreferenceDeployProperties
		{
			public const string ID = "WFPrefId";
			public const string VALUE = "WFPrefValue";
		}

		private class LanguageDeployProperties
		{
			public const string ID = "WFLngId";
		}
		public ExportPreferencesCommand(KBModel targetModel, XmlWriter writer, IEnumerable<BusinessProcessDiagramObject> diagrams, IOutputTargetPlus output, object context) : base(targetModel, writer, output, context)
		{
		}



		public override void OnVisitBPD(BusinessProcessDiagramObject diagram)
		{
			// Process
			CollectEnabledEvents(enabledEvents, diagram);

			// Activities
			foreach (Activity activityElement in diagram.DiagramPart.Document.GetElements<Activity>())
			{
				CollectEnabledEvents(enabledEvents, activityElement);
			}
			// Relevant Data
			foreach(RelevantData rd in diagram.RelevantDataPart.RelevantDataCollection)
			{
				CollectEnabledEvents(enabledEvents, rd);
			}
		}

		public override bool Do()
		{
			Writer.WriteStartElement(TAG_PREFERENCES);

			// Encrypt URL parameters
			string encryptionValue = TargetModel.GetPropertyValue<string>("USE_ENCRYPTION");
			string deployEncryptionValue = "0";
			// Maps the model's encryption setting by exact, case-sensitive match: SESSION gives 1,
			// SITE gives 2, and any other value, null included, gives 0.
			if (string.Equals(encryptionValue, "SESSION"))
				deployEncryptionValue = "1";
			else if (string.Equals(encryptionValue, "SITE"))
				deployEncryptionValue = "2";
			SerializePreference(PreferenceId.EncryptUrlParameters, deployEncryptionValue);

			// Events
			KBModel model = TargetModel.GetDesignModel();
			CollectEnabledEvents(enabledEvents, model);

			EntityList<DocumentObject> events = DocumentObject.GetAll(model);
			foreach (DocumentObject document in events)
			{
				CollectEnabledEvents(enabledEvents, document);
			}
			
			// With no handlers found, no event preference is written at all; otherwise the master
			// switch is written first, then one preference with value 1 for each collected event
			// type.
			if (enabledEvents.Count > 0)
			{	SerializePreference(PreferenceId.EnableEvents, "1");
				foreach(WorkflowRuntimeEventType type in enabledEvents)
				{
					SerializePreference((int)type, "1");
				}
			}
			// From here on the list is gone, so every diagram visit must come before Do.
			enabledEvents = null;

			// MultiLanguage
			string strTranslation = TargetModel.GetPropertyValue<string>("TranslationType");
			// Multi-language support is on only for the RunTime translation type; every other
			// value writes the disabled form.
			bool enableMultiLanguage = (strTranslation == "RunTime");
			GxGenerator wfEnv = KBModelHelper.GetWorkflowEnvironment(TargetModel);
			SerializePreference(PreferenceId.EnableMultiLanguageSupport, GetNewBooleanDeployValue(enableMultiLanguage));

			LanguageReference languageRef;
			// The Static translation type takes its target language from the model; any other
			// type, RunTime included, reads it from the KB properties. No Language preference is
			// written when the reference or the language object is missing.
			if (strTranslation == "Static")
			{
				languageRef = TargetModel.GetPropertyValue<LanguageReference>("idTRANSLATE_TO_LANGUAGE");
			}
			else
			{
				languageRef = TargetModel.KB.Properties.GetPropertyValue<LanguageReference>("TranslateToLanguageId");
			}
			if (languageRef != null)
			{
				Language lang = (Language)KBObject.Get(model, languageRef.ObjKey);
				if (lang != null)
				{
					SerializePreference(PreferenceId.Language, GetLanguageDeployName(lang));
				}
			}          

			// Authentication    
			if (TargetModel.GetDesignModel().GetPropertyValue<bool>("EnableIntegratedSecurity"))
			{
				// With integrated security enabled, the schema is GAM and an external login page
				// is used; the page preference is written only when the login object reference
				// resolves.
				SerializePreference(PreferenceId.AuthenticationSchema, "GAM");
				SerializePreference(PreferenceId.AuthenticateViaExternalLoginPage, "1");
				KBObjectReference loginObject = TargetModel.GetDesignModel().GetPropertyValue<KBObjectReference>("IntegratedSecurityLoginWeb");
				if (loginObject != null)
				{
					KBObject loginKBObject = KBObject.Get(TargetModel.GetDesignModel(), loginObject.EntityKey);
					if (loginKBObject != null)
					{
						string loginURL = "";
						// The login URL depends on the workflow generator. Java gives the
						// lowercased object name, prefixed with the PACKAGE property and a dot
						// when that is non-blank, so package "app" and object "Login" give
						// "app.login". Net and NetPHP give the lowercased name plus ".aspx", e.g.
						// "login.aspx". Any other generator leaves it empty.
						switch (KBModelHelper.GetWorkflowEnvironmentType(TargetModel))
						{
							case GeneratorType.Java:
							loginURL = loginKBObject.Name.ToLower();
								string packageName = KBModelHelper.GetWorkflowEnvironment(TargetModel).Properties.GetPropertyValue<string>("PACKAGE");
								if (packageName != null && packageName.Trim() != String.Empty)
								{
									loginURL = packageName + "." + loginURL;
								}                             
								break;
							case GeneratorType.Net:
							case GeneratorType.NetPHP:
								loginURL = loginKBObject.Name.ToLower() + ".aspx";
								break;
						}
						SerializePreference(PreferenceId.ExternalLoginPage, loginURL);
					}
				}
			}
			else
			{
				// Without integrated security all three authentication preferences are still
				// written, with an empty page value.
				SerializePreference(PreferenceId.AuthenticationSchema, "GXFLOW");
				SerializePreference(PreferenceId.AuthenticateViaExternalLoginPage, "0");
				SerializePreference(PreferenceId.ExternalLoginPage, string.Empty);
			}
			Writer.WriteEndElement();

			// Languages
			Writer.WriteStartElement(TAG_LANGUAGES);
			// Languages are listed only for the RunTime translation type; otherwise the Languages
			// element is written empty.
			if (TargetModel.GetPropertyValue<string>("TranslationType") == "RunTime")
			{
				EntityList<Language> languages = Language.GetAll(TargetModel.GetDesignModel());
				foreach (Language lang in languages)
				{
					DataLines dline = new DataLines();
					dline.Type = DATALINE_TYPE_LANGUAGE;
					dline.Add(LanguageDeployProperties.ID, GetLanguageDeployName(lang));
					DataLines.Serialize(this.Writer, dline);
				}
			}
			Writer.WriteEndElement();
			return true;
		}

		private void SerializePreference(PreferenceId id, string value)
		{
			SerializePreference((int)id, value);
		}

		/// <summary>
		/// Both overloads end here and write one Preference line, with the id as decimal text and
		/// the value as given.
		/// </summary>
		private void SerializePreference(int id, string value)
		{
			DataLines dline = new DataLines();
			dline.Type = DATALINE_TYPE_PREFERENCE;
			dline.Add(PreferenceDeployProperties.ID, id.ToString());
			dline.Add(PreferenceDeployProperties.VALUE, value);
			DataLines.Serialize(Writer, dline);
		}

		/// <summary>
		/// Checks the event-handler attributes added at run time and those declared on the object's
		/// type. An event type counts as enabled when the property named by its attribute holds a
		/// non-null, non-empty reference list, and it is added only if not already present.
		/// </summary>
		private static void CollectEnabledEvents(IList<WorkflowRuntimeEventType> enabledEvents, PropertiesObject propObj)
		{
			foreach (WorkflowRuntimeEventHandlerAttribute attr in ReflectionHelper.GetDynamicAddedAttributes<WorkflowRuntimeEventHandlerAttribute>(propObj))
			{
				KBObjectReferenceList refs = propObj.GetPropertyValue<KBObjectReferenceList>(attr.PropertyName);
				if (refs != null && refs.Count > 0 && !enabledEvents.Contains(attr.Type))
					enabledEvents.Add(attr.Type);
			}

			foreach (WorkflowRuntimeEventHandlerAttribute attr in ReflectionHelper.GetAttributes<WorkflowRuntimeEventHandlerAttribute>(propObj))
			{
				KBObjectReferenceList refs = propObj.GetPropertyValue<KBObjectReferenceList>(attr.PropertyName);
				if (refs != null && refs.Count > 0 && !enabledEvents.Contains(attr.Type))
					enabledEvents.Add(attr.Type);
			}
		}

		/// <summary>
		/// Lowercases the language name and maps the known names to short codes, e.g. "English" to
		/// "eng"; any other name yields an empty string, which is then written as the language
		/// value.
		/// </summary>
		private static string GetLanguageDeployName(Language language)
		{
			string lang = language.Name.ToLower();
			if (lang == "english")
				return "eng";
			else if (lang == "spanish")
				return "spa";
			else if (lang == "portuguese")
				return "por";
			else if (lang == "italian")
				return "ita";
			else if (lang == "japanese")
				return "jap";
			else if (lang == "german")
				return "ger";
			else if (lang == "traditionalchinese")
				return "cht";
			else if (lang == "simplifiedchinese")
				return "chs";
			return "";
		}
	}
}
