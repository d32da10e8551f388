/*
 * Modifier names that definitions are looked up by, as strings. TypeMethodHelper checks list and
 * many on parameters.
 */
namespace Jalnora.Architecture.Language.Datatypes.External
{
    public class ModifiersConstants
    {
        /// <summary>
        /// A parameter with this modifier or ManyModifier makes CalculateMethodParameters report a
        /// maximum of -1. The minimum still counts that parameter if no optional parameter came
        /// before it.
        /// </summary>
        public const string ListModifier = "list";
        public const string ManyModifier = "many";
        public const string OptionalModifier = "optional";
        public const string CommandModifier = "iscommand";
        public const string CallableModifier = "iscallable";
        public const string UpdatesValueModifier = "updates_value";
        public const string VarModifier = "var";
        public const string NoAccessByName = "noaccessbyname";
        /// <summary>
        /// Unlike most names here, these two are in mixed case.
        /// </summary>
        public const string ObjClassModifier = "ObjClass";
        public const string ExpressionTypeModifier = "ExpressionType";
        public const string ControlTypeModifier = "controltype";
        public const string CollectionItemName = "specitemcollection";
        public const string Specname = "specname";
        public const string DeprecatedModifier = "deprecated";
        public const string IdModifier = "id";
        public const string GuidModifier = "guid";
        public const string VisibleModifier = "visible";
        public const string Static = "static";
        public const string SystemType = "sys_type";
        public const string TipOverwrite = "tip_overwrite";
    }
}
