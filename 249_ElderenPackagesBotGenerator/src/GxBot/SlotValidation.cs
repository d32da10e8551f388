/*
 * Captures what generation needs to validate one slot: slot name, validation procedure name,
 * collection flag and try limit. It also records whether the procedure's input parameter is a
 * structure named "Context" that belongs to the bot's module.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using System.Linq;

namespace Elderen.Packages.BotGenerator.GxBot
{
    class SlotValidation
    {
        const string ContextType = "Context";
        const string CustomType = "ATTCUSTOMTYPE";

        public string SlotName { get; set; }
        public string ProcedureName { get; set; }
        public bool IsCollection { get; set; }
        public bool HasContextReference { get; set; }
        public int TryLimit { get; set; }
        public bool NeedConversion
        {
            get {
                // Only the exact, case-sensitive name "GXGeoPoint" needs conversion.
                if (this.SlotName == "GXGeoPoint")
                {
                    return true;
                }
                return false; }
        }

        /// <summary>
        /// Requires slot.ValidationProcedure to be non-null; Intent.SlotsValidation only builds
        /// entries for such slots.
        /// </summary>
        public SlotValidation(Slot slot, string botName, int tryLimit)
        {
            SlotName = slot.Name;
            ProcedureName = slot.ValidationProcedure.Name;
            IsCollection = slot.IsCollection;
            this.TryLimit = tryLimit;

            foreach (Jalnora.Elderen.Common.Objects.Signature signature in slot.ValidationProcedure.Rules.Signatures)
            {
                // Signatures with three or fewer parameters are not inspected.
                if (signature.Parameters.Count() > 3) //el input pertenece al segundo parametro
                {
                    // asumimos que el segundo parametro es el input que le mandamos a validación
                    var inputParameterObj = signature.Parameters.ElementAt(1).Object as Variable;
                    if (inputParameterObj != null)
                    {
                        // si es una variable tipo sdt la instanciamos y verificamos que el tipo venga de un contexto        
                        if (inputParameterObj.Type.Equals(eDBType.SDT))
                        {
                            // The custom-type property gives the key used to load the SDT from the
                            // procedure's model.
                            var customStructure = StructureTypeReference.Deserialize((Jalnora.Elderen.Common.CustomTypes.AttCustomType)inputParameterObj.GetPropertyValue(CustomType));
                            SDT structureType = (SDT)Jalnora.Architecture.Common.Objects.KBObject.Get(slot.ValidationProcedure.Model, customStructure.Key);
                            // Requires the exact name "Context" and a module named as botName; any
                            // one matching signature sets the flag, and nothing resets it.
                            if (structureType != null && structureType.Name.Equals(ContextType) && structureType.Module.Name.Equals(botName))
                            {
                                this.HasContextReference = true;
                            }

                        }
                    }

                }
            }
        }
    }
}
