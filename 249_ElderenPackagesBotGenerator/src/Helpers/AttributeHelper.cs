/*
 * Decides whether an attribute needs a generated dialog step. A null attribute returns false. A
 * numeric attribute needs one only when AUTONUMBER is false, and a GUID attribute only when
 * AUTOGENERATE_GUID is false. Every other type returns true.
 */
using System;
using Jalnora.Elderen.Common.Objects;

namespace Elderen.Packages.BotGenerator.Helpers
{
    class AttributeHelper
    {

        public static bool MustGenerateDialog(Jalnora.Elderen.Common.Objects.Attribute att)
        {
            if (att == null)
                return false;

            switch (att.Type)
            {
                case Jalnora.Elderen.Common.eDBType.NUMERIC:
                    return !att.GetPropertyValue<bool>("AUTONUMBER");
                case Jalnora.Elderen.Common.eDBType.GUID:
                    return !att.GetPropertyValue<bool>("AUTOGENERATE_GUID");


                case Jalnora.Elderen.Common.eDBType.BLOB:
                case Jalnora.Elderen.Common.eDBType.CHARACTER:
                case Jalnora.Elderen.Common.eDBType.VARCHAR:
                case Jalnora.Elderen.Common.eDBType.LONGVARCHAR:
                case Jalnora.Elderen.Common.eDBType.VARBINARY:
                // The text and binary cases listed above add nothing beyond default, so any type
                // not matched earlier returns true.
                default:                    
                    return true;
            }
        }
    }
}
