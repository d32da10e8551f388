/*
 * Holds an object's rule source and derives call signatures, entity references, referenced
 * variable names and indexable content from it. Signatures are built lazily and cached. The cache
 * is dropped when the part is modified, when the owner's OutputSDT or OutputCollection property
 * changes, or when the Variables part is modified. The Variables subscription is made on the first
 * signature load if that part is ready, and otherwise once the part is read. A language engine is
 * created on validation or reference lookup, and it is cleared on modification and after save so
 * that a fresh one is built on demand.
 */
using System;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Objects;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Services;
using System.Runtime.InteropServices;
using Jalnora.Udm.Framework;
using System.Linq;

namespace Jalnora.Elderen.Common.Parts
{
	[KBObjectPartDescriptor("Rules", "Jalnora.Elderen.Common.Resources.Images, RulesPart", HasInterface=true), GuidAttribute("9B0A32A3-DE6D-4be1-A4DD-1B85D3741534")]
	public class RulesPart : SourcePart, Jalnora.Architecture.Common.Services.IIndexable, ICallableInfo, IHasVariableReferences
	{
		private void Initialize ()
		{
            // The handler is attached at construction, and it reacts to only two property names.
            KBObject.PropertyValueChanged += new Jalnora.Common.Properties.PropertyValueChangedHandler(KBObject_PropertyValueChanged);
        }

        void KBObject_PropertyValueChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs e)
        {
            if (e.Name == "OutputSDT" || e.Name == "OutputCollection")
            {
                InvalidateSignaturesCache();
            }
        }

        protected override void InternalSetModeModified(Udm.Framework.Entity.Modification modification, object data)
        {
            base.InternalSetModeModified(modification, data);
            InvalidateSignaturesCache();
            // Clearing the engine here forces GetPartReferences to create a new one for the
            // changed source.
            Engine = null;
        }

        protected internal override void AfterSaveKBObject()
        {
            base.AfterSaveKBObject();
            this.Engine = null;
        }

        BaseCollection<Signature> m_Parms;
        /// <summary>
        /// This flag records that VariablesChanged is attached, so later cache rebuilds do not
        /// attach it again.
        /// </summary>
        bool m_SuscribedToVarPartChanges ;
        public IBaseCollection<Signature> Signatures
        {
            get
            {
                if (m_Parms == null)
                {
                    m_Parms = new BaseCollection<Signature>();
                    // The collection is filled from the source and stays cached until
                    // InvalidateSignaturesCache sets the field back to null.
                    SourceHelper.LoadSignature(this, m_Parms);

                    // If the Variables part is not ready yet, attaching the handler is left to
                    // VariablesRead.
                    if (!m_SuscribedToVarPartChanges && KBObject.Parts.IsPartReady(PartType.Variables))
                    {
                        VariablesPart varPart = KBObject.Parts.Get<VariablesPart>();
                        if (varPart != null)
                        {
                            varPart.AfterModified += new EventHandler<Udm.Framework.EntityEventArgs>(VariablesChanged);
                            m_SuscribedToVarPartChanges = true;
                        }
                    }

                    if (!m_SuscribedToVarPartChanges)
                    {
                        KBObject.Parts.PartRead += new EventHandler<KBObjectPartEventArgs>(VariablesRead);
                    }
                }
                // Callers get a read-only view, so the cache cannot be changed from outside.
                return m_Parms.AsReadOnly();
            }
        }
        void VariablesRead(object obj,  KBObjectPartEventArgs args)
        {
            // Reads of other parts are ignored. After attaching to Variables, the handler
            // unsubscribes itself from PartRead.
            if (args.Part.Type == PartType.Variables)
            {
                args.Part.AfterModified += new EventHandler<Jalnora.Udm.Framework.EntityEventArgs>(VariablesChanged);
                m_SuscribedToVarPartChanges = true;
                // Removing a newly created delegate works because delegates compare equal by
                // target and method.
                KBObject.Parts.PartRead -= new EventHandler<KBObjectPartEventArgs>(VariablesRead);
            }
        }
        private void InvalidateSignaturesCache()
        {
            m_Parms = null;
        }
        void VariablesChanged(object sender, Udm.Framework.EntityEventArgs e)
        {
            InvalidateSignaturesCache();
        }

		public override bool ValidateData(OutputMessages output)
		{
			bool valid = base.ValidateData(output);
			// A null or empty source skips engine validation, so only the base result counts.
			if (!string.IsNullOrEmpty(this.Source))
			{
				this.Engine = CalroRaServices.Language.CreateEngine();
				// SourceHelper.Validate is evaluated before the &&, so it runs even when base
				// validation failed. The engine created here is reused by GetPartReferences.
				valid = SourceHelper.Validate(this.Engine, this, output)  && valid;
			}
            
         return valid;
		}

		public IndexableContent Content
		{
			get { return new IndexableContent(this.Source, ContentType.Code); }
		}

		public IContentAnalyzer Analyzer
		{
			get { return null; }
		}

		public RulesPart(KBObject kbObject) : this(typeof(RulesPart).GUID, kbObject)
		{
		}

		protected RulesPart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
			Initialize();
		}

		public override IEnumerable<Udm.Framework.References.EntityReference> GetPartReferences()
		{
			if (!string.IsNullOrEmpty(this.Source))
			{
				// An engine left by validation is reused, and a new one is created only if it was
				// cleared or never made.
				if (this.Engine == null)
					this.Engine = CalroRaServices.Language.CreateEngine();

				return SourceHelper.GetReferences(this.Engine, this);
			}

			// An empty source yields an empty list, not null.
			return new List<EntityReference>();
        }

        IEnumerable<Signature> ICallableInfo.GetSignatures()
        {
            return this.Signatures;
        }

        IEnumerable<EntityKey> ICallableInfo.GetSignatureDependencies()
        {
            // Each signature's dependency keys are flattened into one sequence, and keys shared by
            // several signatures appear once per signature.
            return this.Signatures.SelectMany(signature => { return signature.GetDependencies(); });
        }

        #region IHasVariableReference Members

        public IEnumerable<VariableReference> GetReferencedVariables()
        {
            foreach (string name in SourceHelper.GetVariablesNames(this))
            {
                // All leading ampersands are stripped, so "&Count" becomes "Count".
                yield return new VariableReference(name.TrimStart('&'));
            }
        }

        #endregion
    }
}
