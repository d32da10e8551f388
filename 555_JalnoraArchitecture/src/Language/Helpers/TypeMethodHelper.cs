/*
 * Builds display signatures for methods and counts how many arguments a parameter list accepts.
 * GetMethodSignature takes the name and return type name from an IMethodInfo and passes them to
 * GetSignature. The IParameterInfo counting overload casts each parameter with as to
 * IParameterDefinition, then passes the list to the overload that reads modifiers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;

namespace Jalnora.Architecture.Language.Helpers
{
    public static class TypeMethodHelper
    {
        public const string COLLECTION_FORMAT = "Collection<{0}>";

        public static string GetMethodSignature(IMethodInfo method)
        {
            if (method == null)
                return null;

            // A missing return type becomes an empty name, which GetSignature leaves out together
            // with its colon.
            string typeName = (method.Type != null) ? method.Type.Name : string.Empty;

            return GetSignature(method.Name, typeName, method.Parameters);
        }

        /// <summary>
        /// Parameters must not be null. Each optional parameter opens a bracket before its comma,
        /// and all brackets close together at the end. So Foo with required a: Numeric, optional b:
        /// Character and output Boolean gives "Foo(a: Numeric [, b: Character]): Boolean".
        /// </summary>
        public static string GetSignature(string name, string outputTypeName, IEnumerable<IParameterInfo> parameters)
        {
            StringBuilder sb = new StringBuilder(50);
            sb.AppendFormat("{0}(", name);
            bool first = true;
            int numOptional = 0;
            foreach (IParameterInfo param in parameters)
            {
                if (param.IsOptional)
                {
                    sb.Append(" [");
                    numOptional++;
                }
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }
                sb.Append(param.Name);
                if (param.Type != null)
                {
                    sb.AppendFormat(": {0}", param.IsCollection ? string.Format(COLLECTION_FORMAT, param.Type.Name) : param.Type.Name);
                }
                else if (param is IGxTypedObjectInfo)
                {
                    // An untyped parameter may still name a type through IGxTypedObjectInfo. An
                    // empty name adds nothing.
                    IGxTypedObjectInfo gxParam = (IGxTypedObjectInfo)param;
                    if ((gxParam.Type != null) && (gxParam.Type.Length > 0))
                    {
                        sb.AppendFormat(": {0}", gxParam.Type);
                    }
                }
            }

            while (numOptional-- > 0)
                sb.Append("]");

            sb.Append(")");
            if (!string.IsNullOrEmpty(outputTypeName))
                sb.AppendFormat(": {0}", outputTypeName);

            return sb.ToString();
        }

        public static void CalculateMethodParameters(IEnumerable<IParameterInfo> parameters, ref int maxParameterCount, ref int minParameterCount)
        {
            List<IParameterDefinition> tmp = new List<IParameterDefinition>();
            foreach (IParameterInfo info in parameters)
                tmp.Add(info as IParameterDefinition);

            CalculateMethodParameters(tmp, ref maxParameterCount, ref minParameterCount);
        }

        /// <summary>
        /// Both counts are zero for null input. Min counts the parameters before the first optional
        /// one. Max counts all parameters until a list or many modifier sets it to -1 for good.
        /// Example: a, b, optional c, then list d gives min 2 and max -1.
        /// </summary>
        public static void CalculateMethodParameters(IEnumerable<IParameterDefinition> parameters, ref int maxParameterCount, ref int minParameterCount)
        {
            maxParameterCount = minParameterCount = 0;
            if (parameters != null)
            {
                bool optionalParms = false;
                maxParameterCount = 0;
                minParameterCount = 0;
                foreach (IParameterDefinition param in parameters)
                {
                    if (param.IsOptional)
                        optionalParms = true;
                    if (TypeHelper.HasModifier(param.Modifiers, ModifiersConstants.ListModifier) ||
                        TypeHelper.HasModifier(param.Modifiers, ModifiersConstants.ManyModifier))
                    {
                        maxParameterCount = -1;
                    }
                    if (!optionalParms)
                        minParameterCount++;
                    if (maxParameterCount != -1)
                        maxParameterCount++;
                }
            }
        }
    }//TypeMethodHelper
}//Jalnora.Architecture.Language.Helpers
