/*
 * Builds and caches an XML description of a knowledge base revision, and prepares the inputs for a
 * revisions query. GetRevisionXml keys an in-memory cache by KB guid and revision entity id. On a
 * miss, CreateRevisionXml first tries the XML stored as the revision entity's independent output.
 * Only when nothing is stored does it build the XML from the revision and its actions, then save
 * it back so later loads find it. GetModelsFromMessage resolves the target model and an optional
 * starting model from the request data. GetQueryParameters reads the query text and page number
 * from the request and appends operation filters to the query.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using System.Collections.Concurrent;

using NormeTra.Common;
using EldeRen.Server.Contracts;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Storage;
using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Udm.Framework;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Packages;
using System.Globalization;

namespace EldeRen.Server.Services.Helpers
{
	public static class GetRevisionsHelper
	{
		/// <summary>
		/// Cache keyed by (KB guid, revision entity id). Wrapping in Lazy&lt;string&gt; lets
		/// concurrent GetOrAdd callers for the same key share one CreateRevisionXml run, because
		/// the default Lazy mode runs the factory once. Entries are never removed here, so the
		/// first XML built for a key, including its IsDisabled value, is what every later call for
		/// that key returns.
		/// </summary>
		static readonly ConcurrentDictionary<(Guid, int), Lazy<string>> m_RevisionXml = new ConcurrentDictionary<(Guid, int), Lazy<string>>();

		/// <summary>
		/// A null result tells CreateRevisionXml that no stored output exists yet.
		/// </summary>
		private static string GetStringFromData(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			return Encoding.UTF8.GetString(data);
		}

		private static byte[] GetByteArrayFromString(string str)
		{
			if (str == null)
			{
				return null;
			}
			return Encoding.UTF8.GetBytes(str);
		}

		static string CreateRevisionXml(KBModel model, KeyValuePair<IKBVersion, EntityKey> revPair, DateTime modelCreationTimestamp)
		{
			KeyValuePair<IKBVersion, EntityKey> kvPair = revPair;
			EntityKey revEntityKey = revPair.Value;

			DateTime importedTimestamp;
			byte[] data;
			// The save below uses the same format flags and version 1, so a later load finds what
			// was saved.
			Entity.LoadEntityIndependentOutput(model, revEntityKey, (SaveFormat.Xml | SaveFormat.Compressed | SaveFormat.IncludeCreationTimestamp), 1, out importedTimestamp, out data);

			var revisionXml = GetStringFromData(data);
			// Nothing stored yet, so the revision XML is written by hand.
			if (revisionXml == null)
			{
				StringBuilder sb = new StringBuilder();
				// Without the declaration, the result is a bare Revision element that can be
				// embedded in a larger document.
				System.Xml.XmlWriterSettings writerSettings = new XmlWriterSettings() { OmitXmlDeclaration = true };
				using (XmlWriter xWriter = XmlWriter.Create(sb, writerSettings))
				{
					IKBVersionRevision revision = KBVersionRevision.Get(model, revPair.Value);
					xWriter.WriteStartElement("Revision");
					// The version attributes are written only when the pair carries a version.
					if ((IKBVersion)kvPair.Key != null)
					{
						xWriter.WriteAttributeString("VersionId", kvPair.Key.Id.ToString());
						xWriter.WriteAttributeString("VersionName", kvPair.Key.Name);
					}
					xWriter.WriteAttributeString("guid", revision.Guid.ToString());
					xWriter.WriteAttributeString("user", TeamWorkServiceHelper.GetUIUserName(revision.UserName));
					xWriter.WriteAttributeString("commitDate", revision.CommitDate.ToString(DateTimeFormatInfo.InvariantInfo));
					// A commit at or before the model creation time is marked disabled. For
					// example, with the model created at 10:00, a commit at 10:00 gives "true" and
					// a commit at 10:01 gives "false".
					xWriter.WriteAttributeString("IsDisabled", revision.CommitDate <= modelCreationTimestamp ? "true" : "false");
					xWriter.WriteAttributeString("Comment", revision.Comment);
					xWriter.WriteAttributeString("RevisionId", revision.RevisionId.ToString());
					xWriter.WriteStartElement("Actions");
					foreach (IRevisionAction action in revision.Actions)
					{
						xWriter.WriteStartElement("Action");
						xWriter.WriteAttributeString("guid", action.Guid.ToString());
						xWriter.WriteAttributeString("key", action.Key.ToString());
						KBComposableEntityDescriptor entityDescriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(action.Key.Type);
						// An unknown entity type gets an empty description instead of failing.
						xWriter.WriteAttributeString("typeDescriptor", entityDescriptor != null ? entityDescriptor.Description : string.Empty);
						xWriter.WriteAttributeString("name", action.Name);
						xWriter.WriteAttributeString("description", action.Description);
						xWriter.WriteAttributeString("operation", action.Operation.ToString());
						xWriter.WriteAttributeString("userName", action.UserName);
						// DateTime.MinValue is treated as "no timestamp", and the attribute is
						// left out.
						if (action.Timestamp != DateTime.MinValue)
						{
							xWriter.WriteAttributeString("timestamp", action.Timestamp.ToString(DateTimeFormatInfo.InvariantInfo));
						}
						xWriter.WriteEndElement();
					}

					xWriter.WriteEndElement();//This is the "</Actions>" element
					xWriter.WriteEndElement();//This is the "</Revision>" element
				}

				revisionXml = sb.ToString();
				var newData = GetByteArrayFromString(revisionXml);
				// Persisting means a new process with an empty cache loads the XML rather than
				// rebuilding it.
				Entity.SaveEntityIndependentOutput(model, revEntityKey, (SaveFormat.Xml | SaveFormat.Compressed | SaveFormat.IncludeCreationTimestamp), 1, DateTime.UtcNow, newData);
			}
			return revisionXml;
		}

		public static string GetRevisionXml(KBModel model, KeyValuePair<IKBVersion, EntityKey> revPair, DateTime modelCreationTimestamp)
		{
			// modelCreationTimestamp only matters when the entry is first created for a key.
			return m_RevisionXml.GetOrAdd((model.KB.Guid, revPair.Value.Id), new Lazy<string>(() => CreateRevisionXml(model, revPair, modelCreationTimestamp))).Value;
		}

		internal static void GetModelsFromMessage(GetRevisionsData data, out KBModel model, out KBModel fromModel)
		{
			model = GXServicesHelper.GetDesignModelFromVersion(data.KnowledgeBase, data.VersionId);
			fromModel = null;
			// -1 means no starting version, and fromModel then stays null.
			if (data.FromVersion != -1)
				fromModel = GXServicesHelper.GetDesignModelFromVersion(data.KnowledgeBase, data.FromVersion);
		}


		/// <summary>
		/// Both request fields are read through .Value, so they must be present in the request.
		/// </summary>
		public static void GetQueryParameters(SimpleTransfer request, KBModel model, out string queryExpression, out int pageNumber, out KBVersionRevision modelCreationRevision)
		{
			queryExpression = request.GetString("ServerRevisionsQuery").Value;
			pageNumber = request.GetInt("ServerRevisionsPage").Value;

			var operationDescriptor = PackageManager.Manager.GetOperationDescriptor(ServerOperations.SendKB);

			string operationStr = " operation:" + operationDescriptor.Name;

			// This is the revision of the SendKB operation, or null if the search finds none.
			modelCreationRevision = KBVersionRevision.GetBySearchPattern(model, operationStr, 50, 1).FirstOrDefault();

			// With no operation filter from the caller, the query is limited to commit operations.
			// For example, "user:x" becomes "user:x operation:<commit name> operation:<SendKB
			// name>".
			if (!queryExpression.Contains("operation:"))
			{
				queryExpression += " operation:" + PackageManager.Manager.GetOperationDescriptor(ServerOperations.CommitOperation).Name;
			}

			//We always need to filter just the commit ops that occurred after "SendKB" (when the KB was created in the TeamDev).
			queryExpression += operationStr;
		}
	}
}
