/*
 * Turns each transaction found in the metadata into a TransactionData view. For each level it
 * builds the lists a work-with generator reads: description, image and embedding attributes,
 * inferred attributes, related levels, filter conditions, filter variables and ordering rules.
 * TransactionData wraps a TransactionLevelData for the root level, and each level wraps its child
 * levels the same way. Conditions, variables and rules come from separate builder objects created
 * per level, each scanning the level's items in order. The data classes are nested in the visitor,
 * so they can use its private WebControlType values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Jalnora.Generators.Extensions;
using EldeRen.Modeling.Interfaces.Transaction;
using Jalnora.Architecture.Interfaces;
using System.Security.Cryptography;
using System.Text;

namespace ZenveVex.UI.Common.WorkWithGenerator
{
    public class WorkWithMetadataVisitor : MetadataVisitor
    {
        public override bool Visitor(string path, Type type, object o, out object oNew)
        {
            // A transaction node is replaced by its TransactionData and true is returned. Any
            // other node is left as it is and false is returned.
            IMetadataTransaction transaction = o as IMetadataTransaction;
            if (transaction != null)
            {
                oNew = new TransactionData(transaction);
                return true;
            }

            oNew = o;
            return false;
        }

        /// <summary>
        /// Only types whose namespace begins with "Jalnora." are walked into. A type with a null
        /// namespace would throw here.
        /// </summary>
        protected override bool CanApplyTransform(Type t)
        {
            return t.Namespace.StartsWith("Jalnora.");
        }

        /// <summary>
        /// Control type codes compared with each attribute's ControlType by the condition and
        /// variable builders. An attribute whose ControlType is 0, 1 or 4 matches one of these
        /// names.
        /// </summary>
        private enum WebControlType
        {
            AutoCompleteEdit = 0,
            Radio = 1,
            Select = 4
        }

    /// <summary>
    /// Exposes the root level's data and, as Attributes, the same sequence that the root level
    /// holds.
    /// </summary>
    public class TransactionData
    {
        public TransactionData(IMetadataTransaction transaction)
        {
            this.Root = new TransactionLevelData(transaction.Root);
            this.Attributes = Root.Attributes;
        }

        public TransactionLevelData Root { get; }
        public IEnumerable<IMetadataTransactionAttribute> Attributes { get; }
    }

    public class TransactionLevelData
    {
        public TransactionLevelData(IMetadataTransactionLevel level)
        {
            this.Id = level.Guid.ToString();
            this.Name = level.Name;
            this.Description = level.Description;
            this.PluralDescription = level.Description;
            this.PrimaryKey = level.PrimaryKey;
            this.Attributes = level.GetItems();
            // GetInferredAttributes, GetEmbeddingAttributeName, the description fallback and
            // GetImageAttributes all walk this.Attributes, so they must stay after the assignment
            // above.
            this.InferredAttributes = GetInferredAttributes();
            this.EmbeddingAttribute = GetEmbeddingAttributeName();

            // A description attribute named on the level takes priority. Otherwise the fallback
            // below applies, and if every attribute is a key or foreign key, DescriptionAttribute
            // stays null.
            if (level.DescriptionAttribute != null)
            {
                this.DescriptionAttribute = level.DescriptionAttribute.Attribute.Name;
            }
            else
            {
                // First attribute that is not a key or foreign key.
                foreach (IMetadataTransactionAttribute attribute in this.Attributes)
                {
                    if (!attribute.IsKey && !attribute.IsForeignKey)
                    {
                        this.DescriptionAttribute = attribute.Attribute.Name;
                        break;
                    }
                }
            }

            // ImageAttributes is built only when the level names an image attribute. Otherwise
            // both image members stay null.
            if (level.ImageAttribute != null)
            {
                this.ImageAttribute = level.ImageAttribute.Attribute.Name;
                this.ImageAttributes = GetImageAttributes();
                
            }

            // GetRelatedLevels also sets HasRelatedLevels as a side effect.
            this.RelatedLevels = GetRelatedLevels(level);
                    
            // True only for the level that its transaction reports as root.
            this.IsRoot = (level == level.Trn.Root);
            // Select is deferred, so child TransactionLevelData objects, with all their own lists,
            // are built anew each time Levels is enumerated.
            this.Levels = level.Levels.Select(l => new TransactionLevelData(l));
            this.WWInstanceName = level.Trn.WWInstanceName;
                    
            // Each builder is a fresh instance used only to call its Generate method. The returned
            // lists hold newly created objects, not the builder itself.
            var conditioner = new Condition();
            Conditions = conditioner.GenerateConditions(level);

            var variableer = new Variable();
            Variables = variableer.GenerateVariables(level);

            var ruleer = new Rule();
            Rules = ruleer.GenerateRules(level);

        }

        /// <summary>
        /// Returns the name of the first attribute whose data type is EMBEDDING, or null when there
        /// is none. Later EMBEDDING attributes are ignored here, although GenerateRules makes a
        /// rule for each of them.
        /// </summary>
        private string GetEmbeddingAttributeName()
        {
            foreach (var attribute in Attributes)
            {
                if (attribute.Attribute.DataType == "EMBEDDING")
                {
                    return attribute.Attribute.Name;
                }
            }

            return null;
        }

        public string Id { get; }
        public string Name { get; }
        public string Description { get; }
        public string PluralDescription { get; }
        public string DescriptionAttribute { get; }
        public string ImageAttribute { get; }
        public string EmbeddingAttribute { get; }
        public IEnumerable<IMetadataTransactionAttribute> PrimaryKey { get; }
        public IEnumerable<IMetadataTransactionAttribute> Attributes { get; }

        public List<IMetadataTransactionAttribute> ImageAttributes { get; }
        public List<IMetadataTransactionAttribute> RelatedLevelAttributes { get; }
        public List<IMetadataTransactionAttribute> InferredAttributes { get; }
        public List<IMetadataTransactionLevel> RelatedLevels { get; }
        /// <summary>
        /// Settable, but set only to true and only by GetRelatedLevels, so it stays false for a
        /// level with no related levels.
        /// </summary>
        public bool HasRelatedLevels { get; set; }
        public bool IsRoot { get; }
        public IEnumerable<TransactionLevelData> Levels { get; }
        public string WWInstanceName { get; }
        public List<Condition> Conditions { get; }
        public List<Variable> Variables { get; }
        public List<Rule> Rules { get; }

        /// <summary>
        /// Keeps every attribute flagged as an image attribute, in the order of Attributes.
        /// </summary>
        private List<IMetadataTransactionAttribute> GetImageAttributes()
        {
            List<IMetadataTransactionAttribute> imageAttributes = new List<IMetadataTransactionAttribute>();
            foreach (IMetadataTransactionAttribute attribute in Attributes)
            {
                if (attribute.IsImageAttribute)
                {
                    imageAttributes.Add(attribute);
                }
            }

            return imageAttributes;
        }

        private List<IMetadataTransactionAttribute>GetInferredAttributes()
        {
            List<IMetadataTransactionAttribute> inferredAttributes = new List<IMetadataTransactionAttribute>();
            foreach (IMetadataTransactionAttribute attribute in Attributes)
            {
                // Inferred attributes are kept unless their data type is BINARYFILE or BINARY.
                if (attribute.IsInferred && attribute.Attribute.DataType != "BINARYFILE" && attribute.Attribute.DataType != "BINARY")
                {
                    inferredAttributes.Add(attribute);
                }
            }

            return inferredAttributes;
        }

        private List<IMetadataTransactionLevel> GetRelatedLevels(IMetadataTransactionLevel level)
        {
            List<IMetadataTransactionLevel> relatedLevels = new List<IMetadataTransactionLevel>();
            // Collects the levels related by subordination that are not among this level's own
            // child levels. There is no duplicate check, so a level reached through two relations
            // is listed twice.
            foreach (IMetadataTransactionLevelRelation relation in level.GetSubordinations())
            {
                if (!level.Levels.Contains(relation.RelatedLevel))
                {
                    relatedLevels.Add(relation.RelatedLevel);
                }
            }

            if(relatedLevels.Count > 0)
            {
                HasRelatedLevels = true;
            }
            return relatedLevels;
        }
    }

    public class Condition
    {
        public string Attribute { get; set; }
        public string AttributeType { get; set; }
        public string Operator { get; set; }
        public string Variable { get; set; }
        public int AttributeControlType { get; set; } 

        /// <summary>
        /// Builds one Condition for each passing test below, in the order of the level's items.
        /// </summary>
        public List<Condition> GenerateConditions(IMetadataTransactionLevel level)
        {
            List<Condition> conditions = new List<Condition>();

            foreach (IMetadataTransactionAttribute attribute in level.GetItems())
            {
                // Plain filterable attributes: not images, keys or foreign keys, and not of an
                // excluded type such as BITMAP, GEOPOINT or BINARY. This test never overlaps the
                // two that follow.
                if ( ( !attribute.IsImageAttribute     &&
                       attribute.Attribute.DataType != "BITMAP" &&
                       attribute.Attribute.DataType != "EMBEDDING" &&
                       !attribute.IsKey &&
                       !attribute.IsForeignKey &&
                       attribute.Attribute.DataType != "GEOPOINT" &&
                       attribute.Attribute.DataType != "BINARY" &&
                       attribute.Attribute.DataType != "BINARYFILE" )
                    )
                {
                    Condition condition = CreateCondition(attribute);
                    conditions.Add(condition);
                }


                // FK Select controltype
                if (attribute.IsForeignKey && attribute.Attribute.ControlType == (int)WebControlType.Select)
                {
                    Condition condition = CreateCondition(attribute);
                    conditions.Add(condition);
                }

                // A key that is also the description attribute gets a condition too. An attribute
                // that meets both this test and the one above is added twice.
                if (attribute.IsKey && attribute.IsDescriptionAttribute)
                {
                    Condition condition = CreateCondition(attribute);
                    conditions.Add(condition);
                }

            }

            return conditions;
        }

        /// <summary>
        /// Copies the name, type and control type. The variable name is the attribute name itself.
        /// </summary>
        private static Condition CreateCondition(IMetadataTransactionAttribute attribute)
        {
            Condition conditionObj = new Condition();
            conditionObj.Attribute = attribute.Attribute.Name;
            conditionObj.AttributeType = attribute.Attribute.DataType;
            conditionObj.Variable = attribute.Attribute.Name;
            conditionObj.AttributeControlType = attribute.Attribute.ControlType;

            // The exact data type text picks the operator. CHARACTER, VARCHAR or LONGVARCHAR give
            // like; NUMERIC, DATE or DATETIME give >=; Boolean or GUID give =. Any other type
            // leaves Operator null.
            switch (conditionObj.AttributeType)
            {
                case "CHARACTER":
                case "VARCHAR":
                case "LONGVARCHAR":
                    conditionObj.Operator = "like";
                    break;
                case "NUMERIC":
                case "DATE":
                case "DATETIME":
                    conditionObj.Operator = ">=";
                    break;
                case "Boolean":
                case "GUID":
                    conditionObj.Operator = "=";
                    break;
                default:
                    break;
            }

            // A control type of AutoCompleteEdit, Radio or Select then forces =, overriding the
            // type. For example, a VARCHAR shown as a Select (code 4) gets = instead of like.
            if (conditionObj.AttributeControlType == (int)WebControlType.AutoCompleteEdit || conditionObj.AttributeControlType == (int)WebControlType.Select || conditionObj.AttributeControlType == (int)WebControlType.Radio)
            {
                conditionObj.Operator = "=";
            }

            return conditionObj;
        }
    }

    public class Variable
    {
            public Guid Guid { get; set; }
            public int Id { get; set; }
            public string Name { get; set; }
            public string Type { get; set; }
            public string LabelCaption { get; set; }
            public int Length { get; set; }
            public int Decimals { get; set; }

            public bool IsDescriptionAttribute { get; set; }
            public bool IsNumeric { get; set; }
            /// <summary>
            /// Selects attributes in the same way as GenerateConditions, but with its own exclusion
            /// list, which does not drop BITMAP or BINARYFILE. The Select foreign key case and the
            /// key description case are the same as there.
            /// </summary>
            public List<Variable> GenerateVariables(IMetadataTransactionLevel level)
        {
            List<Variable> variables = new List<Variable>();

            foreach (IMetadataTransactionAttribute attribute in level.GetItems())
            {
                if ( !attribute.IsImageAttribute     && 
                     !attribute.IsKey                &&
                     !attribute.IsForeignKey         && 
                     attribute.Attribute.DataType != "EMBEDDING"  &&
                     attribute.Attribute.DataType != "GEOPOINT" &&
                     attribute.Attribute.DataType != "BINARY" 
                    )
                {
                    Variable variable = CreateVariable(attribute);
                    variables.Add(variable);
                }

                // FK Select controltype
                if (attribute.IsForeignKey && attribute.Attribute.ControlType == (int)WebControlType.Select)
                {
                    Variable variable = CreateVariable(attribute);
                    variables.Add(variable);
                }

                if ( attribute.IsKey && attribute.IsDescriptionAttribute)
                {
                    Variable variable = CreateVariable(attribute);
                    variables.Add(variable);
                }

            }

            return variables;
        }
        private static Variable CreateVariable(IMetadataTransactionAttribute attribute)
        {
            // The Guid is derived from the qualified name, so the same attribute always gets the
            // same Guid.
            Variable variableObj = new Variable();
            variableObj.Guid = GenerateGuidFromString( attribute.Attribute.QualifiedNameString );
            variableObj.Name = attribute.Attribute.Name;
            variableObj.Type = attribute.Attribute.DataType;
            variableObj.LabelCaption = GenerateCaption(variableObj.Name);
            variableObj.Length = attribute.Attribute.Length;
            variableObj.Decimals = attribute.Attribute.Decimals;
            variableObj.IsDescriptionAttribute = attribute.IsDescriptionAttribute;
            // IsNumeric is true only for the exact type text NUMERIC.
            variableObj.IsNumeric = false;
            if(variableObj.Type == "NUMERIC")
            {
                variableObj.IsNumeric = true;
            }

            return variableObj;
        }

            /// <summary>
            /// Equal strings always give equal Guids. A null input throws in GetBytes.
            /// </summary>
            private static Guid GenerateGuidFromString(string input)
            {
                // Compute the MD5 hash of the input string
                byte[] inputBytes = Encoding.UTF8.GetBytes(input);

                using (MD5 md5 = MD5.Create())
                {
                    byte[] hashBytes = md5.ComputeHash(inputBytes);

                    // Create a GUID from the 16 bytes of the hash
                   
                       return new Guid(hashBytes);
                }
            }

            private static string GenerateCaption(string varName)
            {
                // Splits before each uppercase letter except the first character. "CustomerName"
                // becomes "Customer Name", and a run of capitals splits letter by letter, so
                // "CustomerID" becomes "Customer I D".
                string[] words = Regex.Split(varName, @"(?<!^)(?=[A-Z])");
                return string.Join(" ", words);

            }
        }

    public class Rule
    {
        public string Name { get; set; }
        public string Attribute { get; set; }
        public string Variable { get; set; }
        public string Condition { get; set; }
        public string TriggeringEvent { get; set; }
        
        /// <summary>
        /// Makes one Order rule for each EMBEDDING attribute, in item order. A level without such
        /// an attribute gets an empty list.
        /// </summary>
        public List<Rule> GenerateRules(IMetadataTransactionLevel level)
        {
            List<Rule> rules = new List<Rule>();

            foreach (IMetadataTransactionAttribute attribute in level.GetItems())
            {
                if (attribute.Attribute.DataType == "EMBEDDING")
                {
                    Rule rule = CreateOrderRuleForEmbedding(attribute);
                    rules.Add(rule);
                }
            }
            return rules;
        }

        private static Rule CreateOrderRuleForEmbedding(IMetadataTransactionAttribute attribute)
        {
            // The rule ties the embedding attribute to the variable named search, with an empty
            // condition and an empty triggering event.
            return new Rule
            {
                Name = "Order",
                Attribute = attribute.Attribute.Name,
                Variable = "search",
                Condition = "",
                TriggeringEvent = ""
            };
            
        }
    }
    }



}
