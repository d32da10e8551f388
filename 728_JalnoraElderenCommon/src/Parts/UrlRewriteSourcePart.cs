/*
 * Keeps URL rewrite rule text for a KBObject in Source and routes every save, load, validation and
 * reference query through UrlRewriteParser, each time passing the module, the model's objects and
 * AllowedTypes. Saving and string serialization pass Source through GetText and drop the
 * references it outputs. Loading decodes UTF-8 bytes and passes them through GetText before
 * assigning Source. The references the part reports come from GetReferences over the same text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using EldeRen.Grammar.UrlRewriteSource;

namespace Jalnora.Elderen.Common.Parts
{
	[KBObjectPartDescriptor("UrlRewriteSource", "Jalnora.Elderen.Common.Resources.Images, UrlRewriteSourcePart",
		Description = "Rewrite Rules")]
	[System.Runtime.InteropServices.Guid("5F577EC2-27F4-4CF4-8AD5-F3F50C9D69B5")]
	public class UrlRewriteSourcePart : SourcePart
	{
		private readonly UrlRewriteParser m_Parser = new UrlRewriteParser();

		protected UrlRewriteSourcePart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
		}

		public UrlRewriteSourcePart(KBObject kbObject)
			: this(typeof(UrlRewriteSourcePart).GUID, kbObject)
		{
		}

		protected override byte[] SerializeData()
		{
			IList<Guid> refs;
			// The text goes through GetText before it is encoded, and the reference list GetText
			// outputs is not used here.
			string serValue = UrlRewriteParser.GetText(KBObject, Source, Module, Model.Objects, AllowedTypes, out refs);
			return Encoding.UTF8.GetBytes(serValue);
		}

		protected override void DeserializeData(byte[] data)
		{
			string sData = Encoding.UTF8.GetString(data);
			IList<Guid> refs;
			Source = UrlRewriteParser.GetText(KBObject, sData, Module, Model.Objects, AllowedTypes, out refs);
		}

		/// <summary>
		/// This overload reports false without reading the stream.
		/// </summary>
		protected override bool DeserializeData(Jalnora.Common.BinaryStream data)
		{
			return false;
		}

		public override bool ValidateData(OutputMessages output)
		{
			// Base validation always runs first. When Source holds text, the parser's result is
			// what gets returned; with null or empty Source, the base result stands.
			bool result = base.ValidateData(output);

			if (!string.IsNullOrEmpty(Source))
			{
				return UrlRewriteParser.Validate(KBObject, Source, Module, AllowedTypes, Model.Objects, output);
			}
			return result;
		}

		/// <summary>
		/// Every parser call in this class receives these five object classes.
		/// </summary>
		internal static readonly List<Guid> AllowedTypes = new List<Guid>()
		{
			ObjClass.Transaction,
			ObjClass.DataProvider,
			ObjClass.WebPanel,
			ObjClass.Procedure,
			ObjClass.Report
		};

		protected override string GetSerializedValue(object value)
		{
			IList<Guid> refs;
			string serValue = UrlRewriteParser.GetText(KBObject, (string)value, Module, Model.Objects, AllowedTypes, out refs);
			return serValue;
		}

		public override System.Collections.Generic.IEnumerable<EntityReference> GetPartReferences()
		{
			// References are produced lazily. Each guid the parser returns is looked up in the
			// model and yielded as one ExplicitCall reference from this part's key.
			IList<Guid> guids = UrlRewriteParser.GetReferences(this.KBObject, this.Source, UrlRewriteSourcePart.AllowedTypes, this.Model.Objects, this.Module);
			foreach (Guid guid in guids)
			{
				KBObject obj = this.Model.Objects.Get(guid);
				EntityReferenceTo referenceTo = new EntityReferenceTo(obj.Key, 1, ReferenceType.ExplicitCall);
				EntityReference reference = new EntityReference(this.Model, this.Key, referenceTo);
				yield return reference;
			}
		}
	}
}
