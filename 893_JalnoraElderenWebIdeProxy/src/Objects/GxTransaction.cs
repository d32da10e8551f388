/*
 * Wraps a transaction object, building seven parts: structure, variables, documentation, Windows
 * form, web form, events and rules. Save first adjusts a few properties unless the product is the
 * query product, then saves the attributes, and only after that saves the transaction itself. Part
 * construction runs on a separate thread that CreateParts waits for, so the part fields are set by
 * the time it returns.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Udm.Framework;
using NormeTra.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;


namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxTransaction : GxKBObject
	{
		GxStructurePart m_structurePart;
		GxVariablesPart m_variablesPart;
		GxDocumentationPart m_documentationPart;
		GxWinFormPart m_winformPart;
		GxWebFormPart m_webformPart;
        GxEventsPart m_eventsPart;
		GxRulesPart m_rulesPart;

        public GxTransaction()
            : base(null)
        {
        }
        internal GxTransaction(Jalnora.Elderen.Common.Objects.Transaction obj)
            : base(obj)
        {
        }


        Jalnora.Elderen.Common.Objects.Transaction m_transaction
        {
            get
            {
                return m_kbo as Jalnora.Elderen.Common.Objects.Transaction;
            }
        }

        public new GxTransaction Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxTransaction;
        }

        public new GxTransaction GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxTransaction;
        }

        public GxRulesPart Rules
		{
			get
			{
				OnBeforeReadPart();
				return m_rulesPart;
			}
		}

		public GxStructurePart Structure
		{
			get
			{
				OnBeforeReadPart();
				return m_structurePart;
			}
		}
		public GxVariablesPart Variables
		{
			get
			{
				OnBeforeReadPart();
				return m_variablesPart;
			}
		}
		public GxDocumentationPart Documentation
		{
			get
			{
				OnBeforeReadPart();
				return m_documentationPart;
			}
		}
		public GxWebFormPart WebForm
		{
			get
			{
				OnBeforeReadPart();
				return m_webformPart;
			}
		}
        public GxWinFormPart WinForm
        {
            get
            {
                OnBeforeReadPart();
                return m_winformPart;
            }
        }
        public GxEventsPart Events
        {
            get
            {
                OnBeforeReadPart();
                return m_eventsPart;
            }
        }

        public override bool Save()
        {
            const string IDAPPLTRN_PROP = "Apply:15cf49b5-fc38-4899-91b5-395d02d79889";
            // Outside the query product, the apply property is set to true only when it exists.
            // The business component, web service and REST protocol properties are set directly.
            if (!global::NormeTra.Common.BLManager.IsGXqueryProduct(BLManager.ProductId))
            {
                //El appl defecto cambio a false, setearlo en true
                var propAppl = Properties.GetProperty(IDAPPLTRN_PROP);
                if (propAppl != null)
                {
                    propAppl.Value = true;
                }
                Properties.GetProperty("idISBCWEBSERVICE").Value = true;
                Properties.GetProperty("WEBSERVICE_PROTOCOL").StringValue = "REST";
                Properties.GetProperty("idISBUSINESSCOMPONENT").Value = true; 
               
            }
            // The && stops at the first false, so when the attribute save fails, base.Save is
            // never called and Save returns false.
            return SaveAttributes() && base.Save();
            
        }

        private bool SaveAttributes()
        {
            bool result = true;
			StructureItem<TransactionLevel> root = Structure.m_structurePart.Root;
			List<TransactionAttribute> attrs = new List<TransactionAttribute>();
			// Every TransactionAttribute item under the structure root is copied into a list, so
			// the loop below can remove entries by index.
			foreach (TransactionAttribute transAttr in root.GetAllItems<TransactionAttribute>())
			{
                attrs.Add(transAttr);
			}

            for(int i = 0; i < attrs.Count; i++)
            {
                var transAttr = attrs[i];
                bool candidate = false;
                // Items with no model attribute, or whose Mode is the default value, are neither
                // saved here nor kept for the second pass.
                if (transAttr.Attribute != null && transAttr.Attribute.Mode != default(Jalnora.Common.Mode))
                { 
                    Formula formula = null;
                    if(transAttr.Attribute.Formula != null)
                    {
                        formula = transAttr.Attribute.Formula;
                        // The formula is detached before saving and put back right after, so this
                        // first save stores the attribute without it.
                        transAttr.Attribute.Formula = null;
                        candidate = true;
                    }
                    // Once result is false, the short-circuit skips SaveManager.Save for every
                    // later attribute in this pass.
                    result = result && SaveManager.Save(transAttr.Attribute);
                    if (formula != null)
                    {
                        transAttr.Attribute.Formula = formula;
                    }
                }

                // Only attributes that had a formula stay in the list. Stepping i back after a
                // removal keeps the next item, now shifted into the same slot, from being skipped.
                // With [A without formula, B with formula], A is removed at i 0, i goes to -1 and
                // then 0, B is kept, and the list ends as [B].
                if(!candidate)
                {
                    attrs.RemoveAt(i);
                    i--;
                }
            }

            // In the second pass, each attribute that had a formula is saved again, now with the
            // formula restored, after every attribute has had its first save. These results do not
            // change the returned value.
            foreach (var transAttr in attrs)
            {
                if (transAttr.Attribute != null)
                {
                    SaveManager.Save(transAttr.Attribute);
                }
            }

            return result; 
        }

        protected override bool CreateParts()
        {
            // Runs CreatePartsOperation on its own background thread with a 1,048,576-byte stack
            // and blocks on Join until it finishes. True is returned whatever the operation did.
            var t = new Thread(CreatePartsOperation, 1024*1024);
            t.IsBackground = true;
            t.Start();
            t.Join();

            return true; 
        }
        protected void CreatePartsOperation()
        {
            // structure part.
            m_structurePart = new GxStructurePart(m_transaction.Structure, this);
            // variables part.
            m_variablesPart = new GxVariablesPart(m_transaction.Variables, this);
            // documentation part
            m_documentationPart = new GxDocumentationPart(m_transaction.Documentation);
            // WinForm part
            m_winformPart = new GxWinFormPart(m_transaction.WinForm, this);
            // WebForm part
            m_webformPart = new GxWebFormPart(m_transaction.WebForm, this);
            m_eventsPart = new GxEventsPart(m_transaction.Events);
            // Rules part
            m_rulesPart = new GxRulesPart(m_transaction.Rules);

            // Add parts
            AddPart(m_structurePart);
            AddPart(m_variablesPart);
            AddPart(m_documentationPart);
            AddPart(m_winformPart);
            AddPart(m_webformPart);
            AddPart(m_eventsPart);
            AddPart(m_rulesPart);
        }

        public override PrireNorObjectDefinition Definition
        {
            get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.Transaction)); }
        }

        public static GxTransaction CastFromKbObject(GxKBObject kbo)
        {
            // Null when kbo is not a GxTransaction.
            return kbo as GxTransaction;
        }

        public GxKBObject asGxKBObject()
        {
            return this;
        }
	}
}
