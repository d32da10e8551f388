/*
 * Resolves names met during import to model objects and attribute ids. ItemResolver looks names up
 * only in the existing model. ReferenceResolver forwards to the static ImportResolver whenever it
 * is set; otherwise it resolves attribute ids from the model and, failing that, builds the
 * attribute from the indexed XML, saves it and returns its new id.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Mvp.Xml.Common.XPath;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Common.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Jalnora.Packages.KnowledgeManager.Services
{
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
	public class ItemResolver : IReferenceResolver
	{		
		public ItemResolver(IEnumerable<IExportItem> items)
		{	
		}
		public int GetAttributeFromName(KBModel model, string attName)
		{
			 EntityKey key = Jalnora.Elderen.Common.Objects.Attribute.GetKey(model, attName);
			 // Returns 0 when no attribute of that name exists.
			 return key != null ? key.Id : 0;
		}
		public KBObject GetKBObject(KBModel model, Module fromModule, Guid objType, string objName)
		{
			return KBObject.ResolveName(fromModule, objType, objName);
		}
		public KBObject GetAttribute(KBModel model, string attName)
		{
			// Attributes are resolved from the model's root module.
			return GetKBObject(model, model.RootModule, ObjClass.Attribute, attName);
		}

	}
    internal class ReferenceResolver : IReferenceResolver
	{
        private readonly IndexingXPathNavigator m_AttIdx;
        /// <summary>
        /// Static, so it is shared by every ReferenceResolver; when set, it takes over object
        /// lookup and attribute-id resolution.
        /// </summary>
        public static ItemResolver ImportResolver;
        public ReferenceResolver(IndexingXPathNavigator attIdx)
		{
			m_AttIdx = attIdx;
			
		}
		public KBObject GetKBObject(KBModel model, Module fromModule, Guid objType, string objName)
		{
			if(ImportResolver != null)
				return ImportResolver.GetKBObject(model, fromModule, objType, objName);
			// Without an ImportResolver no object lookup is attempted.
			return null;
		}
		public int GetAttributeFromName(KBModel model, string attName)
		{
			if (ImportResolver != null)
				return ImportResolver.GetAttributeFromName(model, attName);

            EntityKey key = Jalnora.Elderen.Common.Objects.Attribute.GetKey(model, attName);
            if (key != null && key.Id != 0)
                return key.Id;

            // Looks the name up in the index's 'attribute' key; if the XML has no such attribute,
            // a GxException is thrown.
            XPathNodeIterator nodeMoviedos = m_AttIdx.Select("key('attribute', " + ToXPathLiteral(attName) + ")");
            if (!nodeMoviedos.MoveNext())
                throw new GxException(Messages.FormatMEAttNotFound(attName));
            Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Elderen.Common.Objects.Attribute.Create(model);
            OutputMessages messages = new OutputMessages();
            // Reached only when ImportResolver is null, so the attribute is read with default
            // options and no resolver, then saved to obtain its id.
            Attribute_KMFuncs.ReadFrom(nodeMoviedos.Current, model, att, ImportOptions.Default, ImportResolver, messages);
            att.Save();
            return att.Id;
		}
		public KBObject GetAttribute(KBModel model, string attName)
		{
            return Jalnora.Elderen.Common.Objects.Attribute.Get(model, attName);
		}

		/// <summary>
		/// XPath 1.0 literals have no escape character: a'b becomes "a'b", and a value with both
		/// quote kinds such as a'b"c becomes concat('a', "'", 'b"c').
		/// </summary>
		private static string ToXPathLiteral(string value)
		{
			if (value == null)
				return "''";
			if (value.IndexOf('\'') < 0)
				return "'" + value + "'";
			if (value.IndexOf('"') < 0)
				return "\"" + value + "\"";
			return "concat('" + value.Replace("'", "', \"'\", '") + "')";
		}
	}
}
