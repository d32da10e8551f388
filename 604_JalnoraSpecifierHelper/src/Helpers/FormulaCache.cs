/*
 * Caches formulas read from the stored attribute values of a model, one cache per model id. Get
 * finds or creates the per-model cache under a lock on the shared model list, then asks it for the
 * formula. The formula is read from the model on first request and reused afterwards. Clear drops
 * every per-model cache, so later requests read the model again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Specifier.Helper.Requests;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Constants = Jalnora.Elderen.Common.Parms.Properties; // the attribute property names, as the stored values are keyed

namespace Jalnora.Specifier.Helper.Helpers
{
    public static class FormulaCache
    {
        class Model
        {
            public Model(int modelId)
            {
                ModelId = modelId;
                // Keyed by formula id; it also holds null for ids whose stored value was not
                // found, so a miss is read only once as well.
                m_Formulas = new Dictionary<int, Formula>();
            }
            public int ModelId { get; private set; }
            readonly IDictionary<int, Formula> m_Formulas;
            public Formula GetFormula(int formulaId)
            {
                Formula formula;
                if (!m_Formulas.TryGetValue(formulaId, out formula))
                {
                    KBModel model = Interop.GetModel(ModelId);
                    m_Formulas.Add(
                        formulaId,
                        model.InternalObjectProperties.GetStoredObjectValue<Formula>(EntityKey.CreateKey<Jalnora.Elderen.Common.Objects.Attribute>(formulaId), Constants.Formula, out formula) ? formula : null);
                }
                return formula;
            }
        }

        static readonly IList<Model> m_Models = new List<Model>();
        static Model GetModelInfo(int modelId)
        {
            lock (m_Models)
            {
                // Linear search; the list holds one entry per model id requested since the last
                // Clear.
                Model result = m_Models.FirstOrDefault(m => m.ModelId == modelId);
                if (result == null)
                {
                    result = new Model(modelId);
                    m_Models.Add(result);
                }
                return result;
            }
        }

        public static Formula Get(int modelId, int formulaId)
        {
            return GetModelInfo(modelId).GetFormula(formulaId);
        }

        public static void Clear()
        {
            lock (m_Models)
            {
                m_Models.Clear();
            }
        }
    }
}
