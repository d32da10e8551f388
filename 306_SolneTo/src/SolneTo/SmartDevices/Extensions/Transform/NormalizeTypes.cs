/*
 * Walks every metadata node and fills in generator type strings: expression result types,
 * attribute and variable types, SDT items and references, and function and method result types.
 * Each case builds a GeneratorType from the node's raw type data, often sends it through
 * normalizeType, and writes its string form back onto the node. normalizeType is a fixed pipeline
 * of rewrites: BC references, a default numeric length, collections, SDT collection items, the EXO
 * prefix and binary aliases. normalizeCollection calls back into normalizeType, so nested
 * collection parameters are normalized at every depth. Attribute, SDT and BC lookups go through
 * MainServices.AppDataManager.
 */
using Jalnora.Generators.Extensions;
using CommonGenerator.Helpers;
using Web.Generator.Services;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.BC.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class NormalizeTypes : MetadataVisitor
    {
        /// <summary>
        /// Maps a function or method name to a result type string. It is consulted only for
        /// function and method expressions whose ExprDataType is still empty, so a type set earlier
        /// is kept.
        /// </summary>
        STDFunctionTypes functionsTypes = new STDFunctionTypes();

        public NormalizeTypes() 
            : base()
        {
            RegisterRules("*");
        }

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            // By default the node is handed back unchanged. Only the ExprDataType string case
            // replaces it, because a string cannot be edited in place.
            oOut = o;

            // The raw type string is parsed, normalized and serialized again, and the new string
            // goes out through oOut.
            if (path.EndsWith("/ExprDataType") && o is string)
            {
                GeneratorType genType = GeneratorType.FromType(o as string);
                genType = normalizeType(genType);
                oOut = genType.ToString();
                return true;
            }
            else if (o is WWattribute)
            {
                WWattribute wwAtt = o as WWattribute;
                string attName = MetadataVariablesManager.NormalizeName(wwAtt.Attribute);
                // The attribute is looked up by its normalized name. When it is found, its input
                // picture and its declared type, length and decimals override what the node
                // carried.
                AppAttribute att = MainServices.AppDataManager.GetAttribute(attName);
                if (att != null)
                {
                    wwAtt.Picture = att.InputPicture;
                    GeneratorType attType = GeneratorType.FromType(att.Type, att.Length, att.Decimals);
                    attType = normalizeType(attType);
                    wwAtt.GeneratorType = attType.ToString();
                }
                else
                {
                    // For an unknown attribute the picture is cleared and the node's InternalType
                    // is used as is, without normalizeType.
                    wwAtt.Picture = "";
                    wwAtt.GeneratorType = GeneratorType.FromType(wwAtt.InternalType).ToString();
                }
               return true;
            }
            else if (o is WWvariable)
            {
                WWvariable wwVar = o as WWvariable;
                // normalizeVariableType rewrites the raw Type before the GeneratorType is built,
                // so a gx_buscomp variable enters the pipeline already as BC/DATA/<TypeName>.
                normalizeVariableType(wwVar);
                GeneratorType varType = GeneratorType.FromType(wwVar.Type, wwVar.TypeName, wwVar.Length, wwVar.Decimals, wwVar.IsCollection);
                varType = normalizeType(varType);
                wwVar.GeneratorType = varType.ToString();
                return true;
            }
            else if (o is BooleanExpression)
            {
                (o as Expression).ExprDataType = GeneratorType.FromType("boolean", 0, 0).ToString();
                // This branch and the literal branches below set fixed types whatever the value
                // is: boolean, varchar(40), numeric(10,2), Unknown for constants and keywords, and
                // Image for image expressions.
                return true;
            }
            else if (o is StringExpression)
            {
                (o as Expression).ExprDataType = GeneratorType.FromType("varchar", 40, 0).ToString();
                return true;
            }
            else if (o is ConstantExpression || o is KeywordExpression)
            {
                (o as Expression).ExprDataType = GeneratorType.FromType("Unknown").ToString();
                return true;
            }
            else if (o is Jalnora.Generators.Metadata.WWSD.Common.NumberExpression)
            {
                (o as Expression).ExprDataType = GeneratorType.FromType("numeric", 10, 2).ToString();
                return true;
            }
            else if (o is SDTItem)
            {
                SDTItem sdItem = o as SDTItem;
                // SDT items get only the binary aliasing of simplifyType, not the full
                // normalizeType pipeline. This branch and the next do not return, so they continue
                // into the second block below and end with false.
                sdItem.GeneratorType = simplifyType(GeneratorType.FromType(sdItem.Type, sdItem.TypeName, sdItem.Length, sdItem.Decimals, sdItem.IsCollection)).ToString();
            }
            else if (o is SDTReference)
            {
                SDTReference sdRef = o as SDTReference;
                // A reference always becomes a gx_sdt type named by its TypeName and keeps its
                // collection flag.
                sdRef.GeneratorType = GeneratorType.FromType("gx_sdt", sdRef.TypeName, 0, 0, sdRef.IsCollection).ToString();
            }
            else if (o is ImageExpression)
            {
                (o as Expression).ExprDataType = GeneratorType.FromType("Image").ToString();
                return true;
            }
            else if(o is FunctionExpression)
            {
                FunctionExpression funcExp = o as FunctionExpression;
                // This only fills in a missing type. A function that already has a type keeps it.
                if (string.IsNullOrEmpty(funcExp.ExprDataType))
                {
                    funcExp.ExprDataType = functionsTypes.getFunctionType(funcExp.FuncName);
                }
            }
            else if(o is MethodExpression)
            {
                MethodExpression funcExp = o as MethodExpression;
                if (string.IsNullOrEmpty(funcExp.ExprDataType))
                {
                    funcExp.ExprDataType = functionsTypes.getFunctionType(funcExp.MethName);
                }
            }


            // This second test is reached only by nodes that did not return above. These are SDT
            // items, references, function and method expressions and any kinds not listed. An
            // ITypeExpression gets its type from the qualified name of its ExprValue.
            if (o is GxObjectAttribute)
            {
                GxObjectAttribute att = o as GxObjectAttribute;
                // Business component attributes use simplifyType only. For example, an attribute
                // of type Blob becomes Binary, but a Numeric with length 0 is not given length 4
                // here.
                GeneratorType attType = GeneratorType.FromType(att.AttributeType, att.Length, att.Decimals);
                attType = simplifyType(attType);
                att.GeneratorType = attType.ToString();
            }
            else if (o is ITypeExpression)
            {
                (o as ITypeExpression).ExprDataType = GeneratorType.FromType(ExpressionsHelper.TypeToQualifiedName((o as ITypeExpression).ExprValue)).ToString();
            }

            return false;
        }

        /// <summary>
        /// Order matters. BC references are resolved first, so the later steps see BC/DATA/ or
        /// gx_buscomp_level types. simplifyType runs last, so binary aliases left by any earlier
        /// step are folded. For example, Collection/Blob becomes a COLLECTION whose parameter has
        /// been through the full pipeline and therefore reads Binary.
        /// </summary>
        GeneratorType normalizeType(GeneratorType genType)
        {
            GeneratorType t = normalizeBCReferences(genType);
            t = normalizeDigits(t);
            t = normalizeCollection(t);
            t = simplifyItemCollection(t);
            t = normalizeEXOReferences(t);
            t = simplifyType(t);
            return t;

        }

        GeneratorType simplifyItemCollection(GeneratorType normalizedtype)
        {
            // For an SDT/X type whose SDT has a collection-level type, the whole type is replaced
            // by that item type. Otherwise it is returned unchanged.
            if (normalizedtype.Type.StartsWith("SDT/"))
            {
                string sdtName = normalizedtype.Type.Substring("SDT/".Length);
                string itemType = MainServices.AppDataManager.FindSDTCollectionLevelType(sdtName);
                if (!string.IsNullOrEmpty(itemType)) 
                {
                    return GeneratorType.FromType(itemType);
                }
            }
            return normalizedtype;
        }

        GeneratorType normalizeCollection(GeneratorType t)
        {
            // The Collection/X form becomes a parameterized COLLECTION of normalized X. A type
            // that is already COLLECTION has its parameters normalized in place. Both paths
            // recurse through normalizeType, so a Numeric parameter with length 0 comes out with
            // length 4.
            if (t.Type.StartsWith("Collection/"))
            {
                GeneratorType innerType = GeneratorType.FromType(t.Type.Substring("Collection/".Length));
                innerType = normalizeType(innerType);
                return GeneratorType.CreateParameterizedType("COLLECTION", innerType);
            }
            else if (t.Type == "COLLECTION")
            {
                for(int i = 0; i < t.Parameters.Length; i++)
                {
                    t.Parameters[i] = normalizeType(t.Parameters[i]);
                }
            }

            return t;
        }

        GeneratorType normalizeBCReferences(GeneratorType t)
        {
            // BC/DATA/ and BC/SERVICE/ types are already resolved and pass through. A bare BC/X is
            // checked against the known business components. For example, BC/Customer becomes
            // BC/DATA/Customer if Customer exists; otherwise it becomes a gx_buscomp_level
            // collection type named Customer.
            if (t.Type.StartsWith("BC/DATA/") 
                || t.Type.StartsWith("BC/SERVICE/"))
            {
                return t;
            }
            else if (t.Type.StartsWith("BC/"))
            {
                string bcName = t.Type.Substring("BC/".Length);
                if (MainServices.AppDataManager.FindBC(bcName) == null)
                {
                    return GeneratorType.FromType("gx_buscomp_level", bcName, 0, 0, true);
                }
                else
                {
                    t.Type = "BC/DATA/" + bcName;
                };
            }
            else if (t.Type.StartsWith("BCL/"))
            {
                string bcName = t.Type.Substring("BCL/".Length);
                t.Type = "BCL/" + bcName;
            }
            return t;
        }

        GeneratorType normalizeEXOReferences(GeneratorType t)
        {
            if (t.Type.StartsWith("EXO/"))
            {
                // Only the prefix is removed, so EXO/Geo becomes Geo.
                t.Type = t.Type.Substring("EXO/".Length);
            }
            return t;
        }

        void normalizeVariableType(WWvariable v)
        {
            // A gx_buscomp variable is rewritten to BC/DATA/ followed by its TypeName. Any
            // variable with a null TypeName then has its Type passed through
            // TypesHelper.ToFirstUpper.
            if (v.Type == "gx_buscomp")
                v.Type = "BC/DATA/" + v.TypeName;
            if (v.TypeName == null)
                v.Type = TypesHelper.ToFirstUpper(v.Type);
        }

        GeneratorType simplifyType(GeneratorType generatorType)
        {
            // Four spellings collapse to Binary: Blob, bitstr and BlobFile by exact match, and
            // binaryfile in any letter case. The object is changed in place and returned.
            if (generatorType.Type == "Blob" || generatorType.Type == "bitstr")
            {
                generatorType.Type = "Binary";
            }
            else if(generatorType.Type == "BlobFile" || generatorType.Type.ToLower() == "binaryfile")
            {
                generatorType.Type = "Binary";
            }
            return generatorType;
        }

        GeneratorType normalizeDigits(GeneratorType t)
        {
            // A Numeric with no length gets 4 digits. Any length that is already set is kept.
            if (t.Type == "Numeric" && t.Length == 0)
                t.Length = 4;
            return t;
        }
    }
}
