/*
 * Describes a rule's signature: a named rule with attribute and documentation strings, a parser
 * environment, and an ordered list of parameters. A ParameterDefinition is built either from a
 * PropertiesObject or from an explicit data type. From a PropertiesObject, property values supply
 * the type, size, collection flag and dimensions. The base class DataTypeDefinition holds the
 * type, length, decimals, sign and optional generic argument types. GetDependencies collects the
 * entity keys a parameter refers to: its object key, a structure key found in its type, and,
 * recursively, the keys of its generic arguments.
 */
#region USINGS
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

using Stg = Antlr4.StringTemplate;
#endregion

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Parameters are kept in the order they are added and exposed only through a read-only
	/// wrapper, so AddParameter is the only way to change the list.
	/// </summary>
	public class RuleDefinition
	{
		/// <summary>
		/// A rule built from a name alone gets ParserEnvironments.AllObjects as its environment.
		/// </summary>
		public RuleDefinition(string name) : this(name, ParserEnvironments.AllObjects)
        {
        }
		public RuleDefinition(string name, ParserEnvironments environment)
		{
            Name = name;
            // CamelName starts equal to Name, and the attribute and documentation strings start
            // empty rather than null, so they can be read before anything sets them.
            CamelName = name;
            Environment = environment;
            VerbAttributes = "";
            PathAttributes = "";
            SecurityPrefixAttributes = "";
            SecurityModeAttribute = "";
            UserDocumentation = "";
            ModelDocumentation = "";
        }		

        public string Name { get; }
        public string VerbAttributes { get; set; }
        public string UserDocumentation { get; set; }
        public string ModelDocumentation { get; set; }
        public string PathAttributes { get; set; }

        public string SecurityPrefixAttributes { get; set; }
        public string SecurityModeAttribute { get; set; }
     
        public string CamelName {get; set;}
		public ParserEnvironments Environment{get;set;}
        private readonly List<ParameterDefinition> m_Parameters = new List<ParameterDefinition>();
        /// <summary>
        /// AsReadOnly wraps the live list, so an enumeration obtained earlier still reflects later
        /// AddParameter calls, but callers cannot add or remove through it.
        /// </summary>
        public IEnumerable<ParameterDefinition> GetParameters() => m_Parameters.AsReadOnly();

        /// <summary>
        /// Builds the parameter from the object's properties, so its Name and Description come from
        /// that object.
        /// </summary>
        public void AddParameter(PropertiesObject parameterObj, ParameterAccess access, bool isVar)
        {
            AddParameter(new ParameterDefinition(parameterObj, access, isVar));
        }

        /// <summary>
        /// Duplicate names are not checked; parameters are appended, and GetParameters returns them
        /// in call order.
        /// </summary>
        public void AddParameter(ParameterDefinition parameter)
        {
            m_Parameters.Add(parameter);
        }

        /// <summary>
        /// Adds to the data type what a rule parameter needs: access mode, variable flag, name,
        /// dimensions, and the keys of the object, domain or structure it refers to.
        /// </summary>
        public class ParameterDefinition : DataTypeDefinition
        {
            /// <summary>
            /// Columns count only for a two-dimensional parameter that is not a collection. A
            /// collection gives 0, AttNumDim "2" gives AttCols, and anything else gives 0. For
            /// example, AttCollection false, AttNumDim "2" and AttCols 5 give 5.
            /// </summary>
            private static int GetCols(PropertiesObject propsObj)
            {
                if (propsObj.GetPropertyValue<bool>("AttCollection"))
                {
                    return 0;
                }
                else if (propsObj.GetPropertyValue<string>("AttNumDim") == "2")
                {
                    return propsObj.GetPropertyValue<int>("AttCols");
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// A collection is marked with -1 rows. Any AttNumDim other than "0" reads AttRows, and
            /// "0" gives 0. For example, AttNumDim "1" with AttRows 10 gives 10 rows, while GetCols
            /// gives 0 columns.
            /// </summary>
            private static int GetRows(PropertiesObject propsObj)
            {
                if (propsObj.GetPropertyValue<bool>("AttCollection"))
                {
                    return -1;
                }
                else if (propsObj.GetPropertyValue<string>("AttNumDim") != "0")
                {
                    return propsObj.GetPropertyValue<int>("AttRows");
                }
                else
                {
                    return 0;
                }
            }

            public ParameterDefinition(PropertiesObject propsObj, ParameterAccess accesstype, bool isVar)
                : this(propsObj, accesstype, isVar, propsObj.GetPropertyValue<string>("Name"), propsObj.GetPropertyValue<string>("Description"))
            {
            }
            /// <summary>
            /// The collection flag and dimensions come from the same object, through GetRows and
            /// GetCols.
            /// </summary>
            public ParameterDefinition(PropertiesObject propsObj, ParameterAccess accesstype, bool isVar, string name, string description)
               : this(propsObj, accesstype, isVar, name, description, propsObj.GetPropertyValue<bool>("AttCollection"), GetRows(propsObj), GetCols(propsObj))
            {
            }

            /// <summary>
            /// The name doubles as the description.
            /// </summary>
            public ParameterDefinition(PropertiesObject propsObj, ParameterAccess accesstype, bool isVar, string name, bool isCollection, int rows, int cols)
                : this(propsObj, accesstype, isVar, name, name, isCollection, rows, cols)
            {
            }         

            public ParameterDefinition(PropertiesObject propsObj, ParameterAccess accesstype, bool isVar, string name, string description, bool isCollection, int rows, int cols)
                : base(propsObj, isCollection)
            {
                Name = name;
                Description = description;
                // An Entity is its own key. A variable refers instead to the object it is based
                // on, if it has one. In every other case ObjectKey stays null.
                if (propsObj is Entity entity)
                {
                    ObjectKey = entity.Key;
                }                
                else if (isVar)
                {
                    var basedOn = propsObj.GetBasedOn();
                    if (basedOn != null)
                    {
                        ObjectKey = basedOn.Key;
                    }
                } 

                // A domain's own key id is its domain id; any other object looks up the domain it
                // is based on.
                if (propsObj is Common.Objects.Domain)
                {
                    BasedOnDomain = ObjectKey.Id;
                }
                else
                {
                    BasedOnDomain = propsObj.GetBasedOnDomainId();
                } 

                // Esta inicializacion sirve para determinar los prolog inicializacion de variables
                AccessType = accesstype;
                IsVar = isVar;
                // Type is already set here because the base constructor runs first. The type is
                // inspected only when no object key was found; if it deserializes to a structure
                // reference, that key becomes DependentObjectKey.
                if (Type != null && ObjectKey == null)
                {
                    // SDT de entrada/salida de la regla
                    var structure = StructureTypeReference.Deserialize(Type);
                    if (structure != null)
                    {
                        DependentObjectKey = structure.Key;
                    }
                }

                Rows = rows;
                Cols = cols;
            }
            /// <summary>
            /// The name doubles as the description.
            /// </summary>
            public ParameterDefinition(AttCustomType dataType, int length, int decimals, bool signed, ParameterAccess accesstype, bool isVar, string name, bool isCollection, int rows, int cols)
               : this(dataType, length, decimals, signed, accesstype, isVar, name, name, isCollection, rows, cols)
            {
            }
            /// <summary>
            /// Passes null generic types, so GenericTypes stays null.
            /// </summary>
            public ParameterDefinition(AttCustomType dataType, int length, int decimals, bool signed, ParameterAccess accesstype, bool isVar, string name, string description, bool isCollection, int rows, int cols)
                : this(dataType, length, decimals, signed, accesstype, isVar, name, description, isCollection, rows, cols, null)
            {
            }
            /// <summary>
            /// A parameter with an explicit type refers to no object or domain: ObjectKey is null,
            /// BasedOnDomain is 0, and DependentObjectKey is left null.
            /// </summary>
            public ParameterDefinition(AttCustomType dataType, int length, int decimals, bool signed, ParameterAccess accesstype, bool isVar, string name, string description, bool isCollection, int rows, int cols, IList<DataTypeDefinition> genericTypes) : base(dataType, length, decimals, signed, isCollection, genericTypes)
            {
                Name = name;
                Description = description;
                ObjectKey = null;
                BasedOnDomain = 0;

                AccessType = accesstype;
                IsVar = isVar;

                Rows = rows;
                Cols = cols;
            }

            /// <summary>
            /// The attribute's error flag makes every call a compile error, so parameters can only
            /// be set up through the constructors.
            /// </summary>
            [System.Obsolete("Use the proper constructor instead", true)]
            public void InitDefinition(PropertiesObject propsObj, ParameterAccess accesstype, bool isVar, string name, string description, bool isCollection, int rows, int cols)
            {
            }

            /// <summary>
            /// Yields ObjectKey only when its id is nonzero, then DependentObjectKey, then the base
            /// keys from the type and its generic arguments. There is no deduplication: when
            /// DependentObjectKey is set, the base walk deserializes the same Type and yields that
            /// key again.
            /// </summary>
            internal override IEnumerable<EntityKey> GetDependencies()
            {
                if (ObjectKey != null && ObjectKey.Id != 0)
                {
                    yield return ObjectKey;
                }

                if (DependentObjectKey != null)
                {
                    yield return DependentObjectKey;
                }

                foreach (var d in base.GetDependencies())
                    yield return d;
            }

            public EntityKey ObjectKey { get; }
            public int BasedOnDomain { get; }

            public bool IsVar { get; }
            public ParameterAccess AccessType { get; }
            public string Name { get; }
            public string Description { get; }
            public int Rows { get; }
            public int Cols { get; }
            public EntityKey DependentObjectKey { get; }
        }

        /// <summary>
        /// Holds a data type's values, set only by the constructors; the interface setters below
        /// all throw NotImplementedException.
        /// </summary>
        public class DataTypeDefinition : IElderenType, IDataType
        {

            /// <summary>
            /// Type, length, decimals and sign come from the object's properties. The collection
            /// flag is passed in because ParameterDefinition works it out itself.
            /// </summary>
            protected DataTypeDefinition(PropertiesObject propsObj, bool isCollection)
                : this(propsObj.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE"),
                    propsObj.GetPropertyValue<int>("Length"),
                    propsObj.GetPropertyValue<int>("Decimals"),
                    propsObj.GetPropertyValue<bool>("Signed"),
                    isCollection,
                    GetGenericTypes(propsObj))
            {
            }

            /// <summary>
            /// Returns null, not an empty list, when the object is not an ITypedObject or has no
            /// generic actual types, so GenericTypes is null in that case.
            /// </summary>
            private static IList<DataTypeDefinition> GetGenericTypes(PropertiesObject propsObj)
            {
                if (propsObj is ITypedObject typedObj)
                {
                    var actualTypes = DataTypeProvider.GetGenericActualTypes(typedObj);
                    if (actualTypes != null && actualTypes.Any())
                    {
                        return ConvertActualTypes(actualTypes).ToList();
                    }
                }
                return null;
            }

            /// <summary>
            /// Each generic argument gets null generic types of its own, so this conversion goes
            /// only one level deep.
            /// </summary>
            private static IEnumerable<DataTypeDefinition> ConvertActualTypes(IList<GenericElderenType> actualTypes)
            {
                foreach (var a in actualTypes)
                {
                    var attCustomType = DataTypeProvider.CreateAttCustomType(a);
                    yield return new DataTypeDefinition(attCustomType, a.Length, a.Decimals, a.Signed, a.IsCollection, null);
                }
            }

            public DataTypeDefinition(AttCustomType dataType, int length, int decimals, bool signed, bool isCollection, IList<DataTypeDefinition> genericTypes)
            {
                Type = dataType;
                Length = length;
                Decimals = decimals;
                Signed = signed;
                IsCollection = isCollection;
                // ToList copies the caller's list, so the caller's later changes do not show here;
                // a null list stays null.
                GenericTypes = genericTypes != null ? genericTypes.ToList() : null;
            }
            public AttCustomType Type { get; }
            public int Length { get; }
            public int Decimals { get; }
            public bool Signed { get; }
            public bool IsCollection { get; }
            public IList<DataTypeDefinition> GenericTypes { get; }

            #region IGenexusType
            /// <summary>
            /// Through the interface, the content is the Guid of the custom type.
            /// </summary>
            object IGenexusType.Content { get => Type.Guid; set => throw new System.NotImplementedException(); }
            int IGenexusType.Length { get => Length; set => throw new System.NotImplementedException(); }
            int IGenexusType.Decimals { get => Decimals; set => throw new System.NotImplementedException(); }
            bool IGenexusType.Signed { get => Signed; set => throw new System.NotImplementedException(); }
            bool IGenexusType.IsCollection { get => IsCollection; set => throw new System.NotImplementedException(); }
            #endregion

            #region IDataType
            eDBType IDataType.DataType { get => (eDBType)Type.DataType; set => throw new System.NotImplementedException(); }
            DataTypeCategory IDataType.TypeCategory => Type.TypeCategory;
            #endregion IDataType

            /// <summary>
            /// Yields the structure key if Type deserializes to a structure reference, then
            /// recurses depth-first into each generic argument in list order.
            /// </summary>
            internal virtual IEnumerable<EntityKey> GetDependencies()
            {
                var structure = StructureTypeReference.Deserialize(Type);
                if (structure != null)
                {
                    yield return structure.Key;
                }

                if (GenericTypes != null)
                {
                    foreach (var g in GenericTypes)
                    {
                        foreach (var d in g.GetDependencies())
                            yield return d;
                    }
                }
            }

            /// <summary>
            /// The type name depends on the provider chosen for the given model.
            /// </summary>
            string IGenexusType.GetName(KBModel model) => DataTypeProvider.GetProvider(model).GetTypeName(model, this);
            string IDataType.GetDescription(KBModel model) => Type.GetDescription(model);
        }

        public enum ParameterAccess
        {
            PARM_INOUT,
            PARM_IN,
            PARM_OUT,
            // The names 627's KBObjectHelper gives them.
            InAndOut = PARM_INOUT,
            Input = PARM_IN,
            Output = PARM_OUT
        }
    }

}
