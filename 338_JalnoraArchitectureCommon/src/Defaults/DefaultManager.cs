/*
 * Resolves and runs default providers for an apply target through one shared instance. Registered
 * providers live in a case-insensitive map keyed by Id. GetProviders lazily turns each provider
 * name the target lists into a registered provider, a native provider built from the KB source or
 * from the object's default part, or else a warning. ApplyDefault walks that sequence inside a
 * nested transaction, skips hidden providers, and stops at the first one that ApplyProvider
 * reports as applied. Each provider pulled from the sequence first triggers InitializeTemplate,
 * which clears the update part's stored keys and copies the part's source into it, so the template
 * starts from the current part content.
 */
using static Jalnora.Common.Helpers.Templates.Generator;
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Architecture.Common.Defaults
{
	public class DefaultManager
	{
		/// <summary>
		/// Created on the first registration; while it is null, GetProviders goes straight to the
		/// native fallbacks.
		/// </summary>
		private Dictionary<string, IDefaultProvider> m_DefaultProviders;

		#region Static

		/// <summary>
		/// The single instance; with the constructor private, Manager is the only way to reach it.
		/// </summary>
		private static DefaultManager m_Manager = new DefaultManager();

		/// <summary>
		/// ApplyProvider reads this array together with the next one, looking only at the even
		/// indices 0, 2 and 4 and replacing each such entry here with the entry at the same index
		/// of DoubleSlashSubstitutions.
		/// </summary>
		private static string[] TripleSlashSubstitutions = new string[] { "$", "\\$$$", "&", "&amp;", "<" };

		private static string[] DoubleSlashSubstitutions = new string[] { "$", "$$$", "&", "\\u0026", "<" };

		private DefaultManager()
		{
		}

		public static DefaultManager Manager
		{
			get { return m_Manager; }
		}
		#endregion

		/// <summary>
		/// Ids are compared ignoring case, so "Abc" and "ABC" collide. Dictionary.Add throws
		/// ArgumentException on such a duplicate and ArgumentNullException on a null Id.
		/// </summary>
		public void RegisterDefaultProvider(IDefaultProvider defaultProvider)
		{
			if (m_DefaultProviders == null)
				m_DefaultProviders = new Dictionary<string, IDefaultProvider>(StringComparer.OrdinalIgnoreCase);

			m_DefaultProviders.Add(defaultProvider.Id, defaultProvider);
		}

		internal void InitializeTemplate(IApplyDefaultTarget target)
		{
			OnUpdateTemplate(target);
		}

		/// <summary>
		/// Traced with sources P (part), S (source entry) and U (update part): the try block
		/// rotates them to Part=S, SourceEntry=U and Update=P, and the finally block sets
		/// SourceEntry back to S and Part back to P. Only the update part ends up changed, and it
		/// now holds the part's source P.
		/// </summary>
		void OnUpdateTemplate(IApplyDefaultTarget target)
		{
			KBObjectPart updatePart = target.UpdateTemplatePart;
			// Both stored key lists are cleared with entity events turned off, so the reset raises
			// no change handling.
			using (KBModel.DisableEntityEvents())
			{
				string clear = EntityNoDefault.Properties.Defaults;
				updatePart.SetPropertyValue(clear, null);
				clear = EntityNoDefault.Properties.Appends;
				updatePart.SetPropertyValue(clear, null);
			}
			FormattedContent content;

			content = target.Part.Source;
			try
			{
				target.Part.Source = target.SourceEntryPart.Source;
				target.SourceEntryPart.Source = updatePart.Source;
				updatePart.Source = content;
				// References the update part already holds are pushed onto the source entry and
				// the part while their sources are swapped.
				foreach (Jalnora.Udm.Framework.References.EntityReference reference in target.UpdateTemplatePart.References)
				{
					target.SourceEntryPart.UpdateReference(reference);
					target.Part.UpdateReference(reference);
				}
			}
			finally
			{
				// Runs even if a source assignment throws and restores the part's saved source.
				// DataType is copied only when the part has one, so an empty type never overwrites
				// the update part's type.
				using (KBModel.DisableEntityEvents())
				{
					if (!String.IsNullOrEmpty(target.Part.DataType))
					{
						target.UpdateTemplatePart.DataType = target.Part.DataType;
					}
					target.SourceEntryPart.Source = target.Part.Source;
					target.Part.Source = content;
				}
			}
		}

		/// <summary>
		/// Returns true once a provider applies and false when none does. With canDecline true,
		/// provider failures arrive wrapped in BaseException.
		/// </summary>
		public bool ApplyDefault(IApplyDefaultTarget target, bool canDecline)
		{
			try
			{
				// Paired with EndNestedTransaction in finally, so the nested transaction is closed
				// on return, break or exception.
				KBModel.DataRepository.StartNestedTransaction();
				bool hasApplied = false;
				foreach (IDefaultProvider provider in GetProviders(target))
				{
					if (provider == null)
						continue;

					// New objects also honour the user's PromptApplyDefault setting; when it is
					// off, every provider is skipped and the method returns false.
					if (target.Mode == ApplyDefaultMode.NewObject)
					{
						if ((provider == null) || (!LocalUserSettings.PromptApplyDefault) || provider.Options == DefaultProviderOptions.Hidden)
						{
							continue;
						}
					}
					else if ((provider == null) || (provider.Options == DefaultProviderOptions.Hidden))
					{
						continue;
					}

					// The content is read after the iterator has run InitializeTemplate for this
					// provider. The break disposes the iterator, so the trailing
					// InitializeTemplate in GetProviders runs only when no provider applied.
					if (ApplyProvider(target, provider, target.Part.Source.GetContent(), canDecline))
					{
						hasApplied = true;
						break;
					}
				}
				return hasApplied;
			}
			finally
			{
				KBModel.DataRepository.EndNestedTransaction();
			}
		}

		/// <summary>
		/// Lazy iterator: each lookup, its InitializeTemplate call and any warning happen only as
		/// the caller pulls the next element, in the order the target lists the names.
		/// </summary>
		IEnumerable<IDefaultProvider> GetProviders(IApplyDefaultTarget target)
		{
			foreach (string provider in target.GetProviders())
			{
				IDefaultProvider value;
				if (m_DefaultProviders != null && m_DefaultProviders.TryGetValue(provider, out value))
				{
					InitializeTemplate(target);

					yield return value;
					continue;
				}
				// Fallback for the built-in default provider name. It applies only when the object
				// type is also a HostedIn member and is not an OTel object, and the native
				// provider is located through KBObject.KBSource.
				if (provider.Equals(KBManager.DefaultProvider, StringComparison.OrdinalIgnoreCase) && Enum.IsDefined(typeof(HostedIn), target.Object.Type))
				{
					//Only Native objects
					if (!KBObjectHelper.IsOTelObject(target.UpdateTemplatePart.KBVersion, target.Object.Type))
					{
						DefaultNativeProvider np = new DefaultNativeProvider((HostedIn)Enum.Parse(typeof(HostedIn), KBObject.KBSource));
						InitializeTemplate(target);
						yield return np;
						continue;
					}
				}
				// Second fallback: the object's default part may hold a HostedIn name, parsed
				// ignoring case. An empty or unparsable source falls through to the warning.
				if (target.Object.TypeDescriptor.DefaultPartType != null)
				{
					KBObjectPart defaultProviderPart = target.Object.Parts.Get(target.Object.TypeDescriptor.DefaultPartType.Guid);
					if (defaultProviderPart != null)
					{
						String defaultProviderSource = defaultProviderPart.Source.ToString();
						HostedIn location;
						if (!String.IsNullOrEmpty(defaultProviderSource) &&
							Enum.TryParse<HostedIn>(defaultProviderSource, true, out location))
						{
							DefaultNativeProvider nativeProvider = new DefaultNativeProvider(location);

							InitializeTemplate(target);

							yield return nativeProvider;
							continue;
						}
					}
				}

				// Nothing is yielded for this name. The warning names the built-in provider, the
				// object and the database, and enumeration continues with the next name.
				KBManager.Manager.Notifications.Warning(KBManager.DefaultProvider, String.Format(Resources.Messages.MissingDefaultProvider
					, KBManager.DefaultProvider
					, target.Object.Name
					, KBModel.DataRepository.KB.ConnectionInfo.DBName));
			}
			// Reached only when the caller enumerates the sequence to its end.
			InitializeTemplate(target);
		}

		/// <summary>
		/// Returns false when the provider declines at InitializeProviderData, GetTemplate or
		/// ShouldApplyTemplate. An empty template path counts as applied after ResetTemplateSource,
		/// and ShouldApplyTemplate is not asked in that case.
		/// </summary>
		bool ApplyProvider(IApplyDefaultTarget target, IDefaultProvider provider, string entrySource, bool canDecline)
		{
			Stream entryStream = null;
			string providerData;
			if (!provider.InitializeProviderData(target, out providerData))
				return false;
			try
			{
				string templatePath;
				Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters parameters = target.TemplateParameters;
				if (!provider.GetTemplate(target, providerData, out templatePath, parameters))
					return false;
				KBObjectPart updatePart = target.UpdateTemplatePart;
				// The entry text reaches the template as a UTF-8 stream under ParameterSource, and
				// null text becomes an empty stream. Once created, the stream is closed by the
				// finally block on every path.
				entryStream = new MemoryStream(Encoding.UTF8.GetBytes(entrySource ?? String.Empty));
				if (String.IsNullOrEmpty(templatePath))
				{
					ResetTemplateSource(target, entryStream);
					return true;
				}
				else if (!provider.ShouldApplyTemplate(target, providerData))
					return false;
				parameters.SetParameterValue(GeneratorParameters.ParameterSource, entryStream);
				// Only references the provider accepts are copied into the update part, and this
				// happens before the template runs.
				foreach (EntityReference reference in target.SourceEntryPart.FilteredReferences)
				{
					if (!provider.UpdateReference(target, reference))
						continue;
					updatePart.UpdateReference(reference);
				}
				// PrepareTemplateParameters runs only for providers that do not derive from
				// BaseDefaultProvider.
				if (!provider.GetType().IsSubclassOf(typeof(BaseDefaultProvider)))
					DefaultManager.PrepareTemplateParameters(target.TemplateParameters);
				// For new objects, TemplateHelper handles the output itself (null writer). Other
				// modes capture the output as text and store it as the update part's source.
				if (target.Mode == ApplyDefaultMode.NewObject)
				{
					TemplateHelper.ProcessTemplate(templatePath, parameters, null, true);
				}
				else
				{
					StringContentProvider m_Provider = new StringContentProvider();
					TextWriter writer = m_Provider.TextWriter;
					TemplateHelper.ProcessTemplate(templatePath, parameters, writer, false);

					String sContent = m_Provider.GetContent();
					for (int i = 0; i < TripleSlashSubstitutions.Length; i += 2)
					{
						sContent = sContent.Replace(TripleSlashSubstitutions[i], DoubleSlashSubstitutions[i]);
					}

					FormattedContent formattedContent = new Jalnora.Common.Properties.FormattedContent(sContent);

					updatePart.Source = formattedContent;
				}
			}
			catch (Exception ex)
			{
				if (canDecline)
				{
					throw new BaseException(Resources.Messages.DefaultProviderException, ex.Message, ex);
				}
				else
				{
					throw ex;
				}
			}
			finally
			{
				if (entryStream != null)
					entryStream.Close();
			}
			return true;
		}

		private static void ResetTemplateSource(IApplyDefaultTarget target, Stream entryStream)
		{
		}

		/// <summary>
		/// Helpers that fill in an apply target's mode, update part and source entry part.
		/// </summary>
		private class TargetInitializer
		{
			private readonly EventHandler<KBActionEventArgs> m_AfterRefreshHandler;

			public TargetInitializer()
			{
			}

			/// <summary>
			/// Sets UpdateTemplate when the target writes into a separate part, and NewObject when
			/// it writes into its own part.
			/// </summary>
			public void SetMode(IApplyDefaultTarget c)
			{
				if (c.UpdateTemplatePart != c.Part)
				{
					c.Mode = ApplyDefaultMode.UpdateTemplate;
					return;
				}
				c.Mode = ApplyDefaultMode.NewObject;
			}

			/// <summary>
			/// A common part from IApplyDefaultCommon takes precedence. Otherwise the condition
			/// reduces to the default part type differing from the part's type: in that case the
			/// part of the default type is used, else the part itself.
			/// </summary>
			public void SetUpdateTemplatePart(IApplyDefaultTarget c)
			{
				if (c is IApplyDefaultCommon)
				{
					c.UpdateTemplatePart = ((IApplyDefaultCommon)c).CommonPart;
				}
				if (c.UpdateTemplatePart == null)
				{
					if ((!(c.Object.TypeDescriptor.DefaultPartType == c.Part.ObjectPartType) || !(c.Object.TypeDescriptor.SourcePartType != c.Part.ObjectPartType)) && !(c.Object.TypeDescriptor.DefaultPartType == c.Part.ObjectPartType))
					{
						c.UpdateTemplatePart = c.Object.Parts.Get(c.Object.TypeDescriptor.DefaultPartType.Guid);
						return;
					}
					c.UpdateTemplatePart = c.Part;
				}
			}

			/// <summary>
			/// The source entry part is found through the part type's SourcePartType and receives
			/// the part's references.
			/// </summary>
			public void SetSourceEntryPart(IApplyDefaultTarget c)
			{
				c.SourceEntryPart = c.Part.KBObject.Parts.Get(c.Part.ObjectPartType.SourcePartType.Guid);
				c.SourceEntryPart.AddReferences(c.Part.References);
			}

			/// <summary>
			/// After a refresh, each entity reference of the object's source part that resolves to
			/// a KBObject is told that the refreshed object references it.
			/// </summary>
			private void OnAfterRefresh(object sender, KBActionEventArgs e)
			{
				foreach (Reference reference in ((IEntry)e.KBObject.Parts.Get<SourcePart>()).References)
				{
					IEntityReference item = reference as IEntityReference;
					if (item != null && item.Resolve())
					{
						KBObject reference2 = item.GetReference(e.KBObject.KB) as KBObject;
						if (reference2 != null)
						{
							reference2.UpdateReferenceReferrenced(e.KBObject);
						}
					}
				}
			}
		}

		/// <summary>
		/// Updates both parts with a non-null reference, then asks BaseDefaultProvider instances in
		/// turn and stops at the first that answers true; pulling each provider runs
		/// InitializeTemplate. The result is true on every path.
		/// </summary>
		internal bool UpdateReference(IApplyDefaultTarget target, EntityReference reference)
		{
			if (reference != null)
			{
				target.Part.UpdateReference(reference);
				target.UpdateTemplatePart.UpdateReference(reference);
			}
			foreach (IDefaultProvider provider in GetProviders(target))
			{
				if (!(provider is BaseDefaultProvider))
					continue;
				if (((BaseDefaultProvider)provider).UpdateReference(target, reference))
					return true;
			}
			return true;
		}

		public static void PrepareTemplateParameters(Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters parameters)
		{
		}
	}
}
