/*
 * Rewrites a component's metadata tree through a set of MetadataVisitor subclasses. The rewrites
 * simplify logical expressions, resolve variable and attribute expressions against data providers
 * and parameters, and type function-call parameters. They also replace globally provided types
 * with properties on self, register packages, turn dashboard calls into call statements, rewrite
 * SDT and BC type names, refresh variable types, collect local user-control imports and normalize
 * actions. Each Visitor gets a path, a type and a node, and writes the node to keep or its
 * replacement into the out value. Several visitors fill a MetadataVariablesManager when they see
 * the root path "/", so their later lookups depend on the root being visited first.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Generators.Metadata;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;

using SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc;


namespace SolneTo.SmartDevices.Extensions.Transform
{
    /// <summary>
    /// Simplifies Boolean comparisons against literals, double negation and equality of two integer
    /// literals, and strips surrounding quotes from InviteMessage strings.
    /// </summary>
    public class ReduceExpressions : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            // Defaulting the output to the input means every path that returns false leaves the
            // node as it was.
            oOut = o;
            if (o is LogicalExpression)
            {
                LogicalExpression le = o as LogicalExpression;
                GeneratorType type = GeneratorType.FromType(le.Left.ExprDataType);

                // Applies when the left side is a variable, property or method of type Boolean and
                // the right side is a Boolean literal; for example X = false becomes not X, and X
                // = true becomes X.
                if ( (le.Left is VariableExpression || 
                     le.Left is PropertyExpression ||
                     le.Left is MethodExpression) &&
                    type.Type == "Boolean" && le.Right is BooleanExpression)
                {
                    // Convert to: custom_value
                    if ((le.Right as BooleanExpression).ExprValue.ToLower() == "false")
                        oOut = ExpressionsHelper.CreateLogicalExpression(null, "not", le.Left);
                    else
                        oOut = le.Left;
                    // Each rewrite branch hands its result to apply with the current path before
                    // reporting the node as handled.
                    apply(oOut, path);
                    return true;
                }
                else if (le.Operator == "not" && le.Right is LogicalExpression &&
                        (le.Right as LogicalExpression).Operator.ToLower() == "not")
                {
                    // Convert to: val
                    oOut = (le.Right as LogicalExpression).Right;
                    apply(oOut, path);
                    return true;
                }
                else if (le.Operator == "=" && 
                        le.Right is NumberExpression && le.Left is NumberExpression)
                {
                    // Both literals are compared as Int32, so "3" = "3" yields the constant true
                    // and "3" = "4" yields false; Convert.ToInt32 throws for text such as "1.5" or
                    // for values beyond the Int32 range.
                    string value_r = (le.Right as NumberExpression).ExprValue,
                        value_l = (le.Left as NumberExpression).ExprValue;

                    // Convert to: val
                    if (Convert.ToInt32(value_r) == Convert.ToInt32(value_l))
                        oOut = ExpressionsHelper.CreateConstantExpression("true");
                    else
                        oOut = ExpressionsHelper.CreateConstantExpression("false");
                    apply(oOut, path);
                    return true;
                }
            }
            // A quoted message loses its first and last characters, so "\"Hello\"" becomes Hello;
            // an unquoted message is left alone and the method returns false.
            if (path.EndsWith("InviteMessage") && o != null)
            {
                string invMessage = o as string;
                if (invMessage.StartsWith("\""))
                {
                    oOut = invMessage.Substring(1, invMessage.Length - 2);
                    return true;
                }
            }
            return false;
        }
    }
    /// <summary>
    /// Resolves variable and attribute expressions to entity item expressions from the data
    /// provider that applies in the current context, normalizes names in place, reparses
    /// call-parameter values and tracks the UIAction being processed.
    /// </summary>
    public class ResolveExpressionContext : MetadataVisitor
    {
        /// <summary>
        /// Root component captured on the "/" visit; every later lookup reads its Parameters and
        /// Data, so it must be set before any other node is visited.
        /// </summary>
        ComponentDefinition component;
        /// <summary>
        /// Non-null only while the subtree of a UIAction is being applied, which lets
        /// getDataProviderInContext prefer the data provider of that action's source element.
        /// </summary>
        UIAction processingAction;
        MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        UIModelElementsManager uiElementsManager = new UIModelElementsManager();
        /// <summary>
        /// Variable names in this static list, shared by all instances, are reported as handled
        /// without any change.
        /// </summary>
        static List<string> nonDeclaredVars = new List<string>(new string[] { "app" });

        /**
         *  This visitor replaces the path base roots: a.context/a.screen/a.variable or a.attribute.
         */
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            // Initialize Data providers mapping information within the visited component
            if (path == "/")
            {
                // If the root is not a ComponentDefinition, the cast yields null.
                component = RootNode as ComponentDefinition;
                variablesManager.Initialize(component);

                // Only panels and dashboards initialize the UI elements manager; for other
                // components it stays uninitialized.
                if (component is PanelDefinition)
                    uiElementsManager.Initialize(component as PanelDefinition);
                else if (component is DashboardDefinition)
                    uiElementsManager.Initialize(component as DashboardDefinition);
            }
            // Every node, including the root, then goes through the same resolution step.
            return transformToEntityContext(path, o, out oOut);
        }

        public bool transformToEntityContext(string path, object o, out object oOut)
        {
            oOut = o;
            // GX Variables
            if (o is VariableExpression)
            {
                VariableExpression ve = o as VariableExpression;
                if (nonDeclaredVars.Contains(ve.ExprValue))
                    return true;

                // A variable with no data type gets numeric(4,0) written onto the node itself, so
                // later visitors see that type too.
                if (ve.ExprDataType == null)
                    ve.ExprDataType = GeneratorType.FromType("numeric", 4, 0).ToString();

                GeneratorType type = new GeneratorType().Parse(ve.ExprDataType);
                // Business-component typed variables are reported as handled before their name is
                // normalized or looked up.
                if (type.Type.StartsWith("BC/"))
                    return true;

                // The name is normalized in place before the lookup, so even a variable that is
                // not resolved keeps the normalized name.
                ve.ExprValue = MetadataVariablesManager.NormalizeName(ve.ExprValue);

                // Verify if its an Context variables
                Expression expVariable;
                // If a match is found, the node is replaced by the entity or parameter expression.
                if ((expVariable = searchVariableExpression(ve.ExprValue)) != null)
                {
                    oOut = expVariable;
                }
                else
                {
                    // Add item to variablesManager context
                    variablesManager.AddComponentVariable(ve.ExprValue, GeneratorType.FromType(ve.ExprDataType), true);
                }
                // Returns true whether or not the variable was replaced.
                return true;
            }
            // GX entity or attribute identifier: <attribute_name>
            else if (o is AttributeExpression)
            {
                // Replace attribute identifier with context expression
                AttributeExpression ae = o as AttributeExpression;
                // If no attribute matches, control falls through and returns false, leaving the
                // node with its name already normalized.
                ae.ExprValue = MetadataVariablesManager.NormalizeName(ae.ExprValue);

                Expression expAttribute;
                if ((expAttribute = searchAttributeExpression(ae.ExprValue)) != null)
                {
                    oOut = expAttribute;
                    return true;
                }
            }
            // GX call parameter: <parameter_name>=<value>[, <parameter_type> ]
            else if (o is CallParameter)
            {
                CallParameter cp = o as CallParameter;
                // The normalized value is reparsed only when the existing expression is a constant
                // or has no expression type; the parser is given the manager holding the variables
                // registered up to this point.
                cp.Value = MetadataVariablesManager.NormalizeName(cp.Value);
                if (cp.Value != null)
                {
                    if (cp.Expression is ConstantExpression || cp.Expression.ExprType == null)
                        cp.Expression = ExpressionsParser.Parse(cp.Value, variablesManager);
                }
            }
            // Tested on its own rather than as part of the chain above, but a node can match only
            // one of these cases.
            if (o is UIAction)
            {
                // The action is stored before its subtree is applied and cleared afterwards, so
                // lookups made inside it resolve against its Source element.
                processingAction = o as UIAction;
                // Visit child nodes just in context: NOTE: the base walk visitor should not visit child nodes
                apply(processingAction, path);
                processingAction = null;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Resolution order: the source element's own grid data provider, then the grid that
        /// contains the element, then the first non-collection data definition that generates a
        /// data structure, otherwise null.
        /// </summary>
        private string getDataProviderInContext()
        {
            // Returns a data provider meaningful in the current context. For widgets returns the data provider of
            // the element, else returns the DP of the screen
            if (processingAction != null && !String.IsNullOrEmpty(processingAction.Source))
            {
                // Element specified its data provider
                UIElementAndContext ctx = uiElementsManager.Find(processingAction.Source);
                if (ctx != null)
                {
                    // A grid element that names its own data provider takes precedence over any
                    // grid that contains it.
                    if (ctx.UIElement is IUIGridElement && !String.IsNullOrEmpty((ctx.UIElement as IUIGridElement).DataProvider))
                        return (ctx.UIElement as IUIGridElement).DataProvider;
                    
                    if (ctx.UIGridElementInContext != null)
                        return ctx.UIGridElementInContext.DataProvider;
                }
            }
            // Return the Data Provider of the screen
            foreach (DataDefinition d in component.Data)
            {
                if (!d.IsCollection && d.GenerateDataStructure)
                    return d.DataProvider;
            }
            return null;
        }
        /// <summary>
        /// Lookup order: entity variable in the context provider, then FindEntityAttributeCI in
        /// that provider, then screen parameters, then an entity variable looked up with no
        /// provider; the first match wins.
        /// </summary>
        private Expression searchVariableExpression(string name)
        {
            WWvariable varItem;
            WWattribute attITem;
            ParameterDeclaration param;

            string dp = getDataProviderInContext();
            if (dp != null)     // Check if a Data Provider is active. Return its variables first.
            {
                if ((varItem = variablesManager.FindEntityVariable(name, dp)) != null)
                    return varItem.EntityItemExpression;

                if ((attITem = variablesManager.FindEntityAttributeCI(name, dp)) != null)
                    return attITem.EntityItemExpression;
            }

            // Check if is a screen parameter: They have all the same scope not cared of their of DPs.
            if ((param = findParameterInContext(name, null)) != null)
                return param.Expression;

            if ((varItem = variablesManager.FindEntityVariable(name, null)) != null)
                return varItem.EntityItemExpression;
            
            return null;
        }
        private Expression searchAttributeExpression(string name)
        {
            WWattribute attItem;
            // The provider in context is tried first; the second call passes null as the provider.
            if ((attItem = variablesManager.FindEntityAttribute(name, getDataProviderInContext())) != null)
                return attItem.EntityItemExpression;

            // Search in all the other providers
            attItem = variablesManager.FindEntityAttribute(name, null);
            if (attItem != null)
                return attItem.EntityItemExpression;

            return null;
        }
        private bool isParameter(string name)
        {
            if (component.Parameters != null)
            {
                foreach (ParameterDeclaration item in component.Parameters.Parameter)
                {
                    if (item.Name == name)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// With a non-null dpName, component parameters are skipped and only data definitions whose
        /// DataProvider equals dpName are searched; names are compared exactly, so case matters.
        /// </summary>
        private ParameterDeclaration findParameterInContext(string pName, string dpName)
        {
            // Search in the component parameters, then in the data provider parameters
            if (dpName == null && component.Parameters != null)
            {
                foreach (ParameterDeclaration item in component.Parameters.Parameter)
                {
                    if (item.Name == pName)
                        return item;
                }
            }
            foreach (DataDefinition item in component.Data)
            {
                if (item.DataProvider == dpName && item.Parameters != null)
                {
                    foreach (ParameterDeclaration p in item.Parameters.Parameter)
                    {
                        if (p.Name == pName)
                            return p;
                    }
                }
            }
            return null;
        }
    }
    /// <summary>
    /// For each function found in the signature table, writes the declared type of each positional
    /// parameter onto the matching call parameter; the node itself is never replaced.
    /// </summary>
    public class ResolveFunctionsReferences : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            bool bOut = false;
            if (o is FunctionExpression)
            {
                FunctionExpression fe = o as FunctionExpression;
                if (LanguageSignatures.FunctionSignatures.ContainsKey(fe.FuncName))
                {
                    FunctionSignature fsig = LanguageSignatures.FunctionSignatures[fe.FuncName];
                    int i = 0;
                    foreach (CallParameter cp in fe.Parameters.Parameter)
                    {
                        // The counter i pairs the first argument with signature parameter 0, the
                        // second with 1, and so on.
                        cp.GeneratorType = fsig.GetParameter(i++).ToString();
                    }
                }
            }
            return bOut;
        }
    }
    /// <summary>
    /// Replaces expressions whose data type is one of the listed global types with a property
    /// expression on self, named by that type's local name.
    /// </summary>
    public class ResolveProviders : MetadataVisitor
    {
        /// <summary>
        /// Maps a type name to its local name and a must-declare flag; the progress and
        /// global-events entries are the only ones that are declared.
        /// </summary>
        Dictionary<string, GlobalProvider> globalProvidedTypes = new Dictionary<string, GlobalProvider>()
        {
            {"GeneXus.Common.UI.Progress", new GlobalProvider("_progressService", true)},
            {"GeneXusSecurity.GAMUser",new GlobalProvider("gam")},
            {"AppService", new GlobalProvider("app") },
            {"CompositeService",new GlobalProvider("nvg") },
            {"GlobalEvents",new GlobalProvider("_globalevents", true)}
        };
        MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        /**
         *  This visitor replaces the path base roots: a.context/a.screen/a.variable or a.attribute.
         */
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            // Initialize Data providers mapping information within the visited component
            if (path == "/")
            {
                // The manager belongs to this visitor instance and is filled on the root visit,
                // before any typed node is handled.
                variablesManager.Initialize(RootNode as ComponentDefinition);
            }
            // GX Typed variables
            if (o is ITypeExpression)
            {
                GeneratorType itemType = GeneratorType.FromType((o as ITypeExpression).ExprDataType);

                // The default string comparer makes this an exact, case-sensitive match on the
                // type name.
                if (globalProvidedTypes.ContainsKey(itemType.Type))
                {
                    GlobalProvider gp = globalProvidedTypes[itemType.Type];
                    if (gp.MustDeclare)
                    {
                        // Only providers flagged MustDeclare are registered with the manager; the
                        // others are referenced without being declared.
                        variablesManager.AddGlobalProvider(gp.LocalName, itemType);
                    }
                    // For example, an expression of type GlobalEvents becomes the property
                    // _globalevents on self, carrying the GlobalEvents type.
                    oOut = ExpressionsHelper.CreatePropertyExpression(gp.LocalName, itemType, ExpressionsHelper.CreateSelfExpression());
                    return true;
                }
            }

            return false;
        }

    }

    /// <summary>
    /// Pairs a local property name with whether it must be declared; the flag defaults to false.
    /// </summary>
    class GlobalProvider
    {
        public string LocalName { get; set; }
        public bool MustDeclare { get; set; }
        public GlobalProvider(string localName, bool mustDeclare = false)
        {
            LocalName = localName;
            MustDeclare = mustDeclare;
        }
    }

    /// <summary>
    /// On the root visit, registers a package for each service type that reports a package
    /// reference, and never changes the tree.
    /// </summary>
    public class PrepareEXO : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            // Prepare packages
            if (path == "/")
            {
                foreach (var referenceTypeName in Web.Generator.Services.Services.Types.GetTypes())
                {
                    var referencedPackage = referenceTypeName.GetPackageRefrence();
                    if (referencedPackage != null)
                    {
                        // The reference is split on '$': "pkg$x" registers ("pkg", "x"), "pkg"
                        // registers ("pkg", null), and any parts after the second are ignored.
                        var packageParts = referencedPackage.Split('$');
                        Web.Generator.Services.MainServices.AppDataManager.AddPackage(packageParts[0], packageParts.Length > 1 ? packageParts[1] : null);
                    }
                }
            }
            return false;
        }
    }
    /// <summary>
    /// Replaces each DashboardCallStatement node with an equivalent CallStatement.
    /// </summary>
    public class ConvertDashboardCalls : MetadataVisitor
    {
        public ConvertDashboardCalls()
        {
            RegisterRules("*");
        }
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            if (o is DashboardCallStatement)
            {
                DashboardCallStatement cs = o as DashboardCallStatement;
                oOut = createCallStatement(cs);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Copies the statement's fields across, with Data becoming Call, and derives the target
        /// name, route, object and module from Data through TypesManager.
        /// </summary>
        public static CallStatement createCallStatement(DashboardCallStatement stmt)
        {
            return new CallStatement()
            {
                Call = stmt.Data,
                InstanceComponent = stmt.InstanceComponent,
                Parameters = stmt.Parameters,
                AssignExpression = stmt.AssignExpression,
                BcMode = stmt.BcMode,
                BcVariable = stmt.BcVariable,
                ExoMethod = stmt.ExoMethod,
                TargetName = SolneTo.SmartDevices.Extensions.Types.TypesManager.TypeToObjectName(stmt.Data),
                TargetRoute = SolneTo.SmartDevices.Extensions.Types.TypesManager.TypeToRoute(stmt.Data),
                TargetObject = SolneTo.SmartDevices.Extensions.Types.TypesManager.ObjectName(stmt.Data),
                TargetModule = SolneTo.SmartDevices.Extensions.Types.TypesManager.ModuleList(stmt.Data)
            };
        }
    }
    /// <summary>
    /// Rewrites SDT and business-component type names so that the part after the containing
    /// object's name uses '-' instead of '.'.
    /// </summary>
    public class FixSDTModules : MetadataVisitor
    {
        public FixSDTModules()
        {
            RegisterRules("*");
        }
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            // Any non-null value at a path ending in "/ExprDataType" is treated as a type string
            // and replaced with its rewritten form.
            if (path.EndsWith("/ExprDataType") && o != null)
            {
                oOut = fixSDTType(o as string);
                return true;
            }
            // Variables are changed in place by setting TypeName, so this branch returns false
            // even when it rewrites a name.
            if (o is WWvariable)
            {
                WWvariable wwv = o as WWvariable;
                if (wwv.Type == "gx_sdt")
                {
                    // SDT
                    string typeName = wwv.TypeName;
                    SDTTopLevel sdt = Web.Generator.Services.MainServices.AppDataManager.GetContainingSDT(typeName);
                    if (sdt != null)
                    {
                        wwv.TypeName = fixName(typeName, sdt.Name);
                    }
                }
                else if (wwv.Type == "gx_buscomp_level")
                {
                    // BC
                    string typeName = wwv.TypeName;
                    KBModelObject bco = Web.Generator.Services.MainServices.AppDataManager.GetContainingBC(typeName);
                    if (bco != null)
                    {
                        wwv.TypeName = fixName(typeName, bco.Id);
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Handles "Collection/" prefixes recursively, so "Collection/SDT/A.B" becomes
        /// "Collection/" followed by the result for "SDT/A.B"; other prefixes, or names with no
        /// containing object, come back unchanged.
        /// </summary>
        private string fixSDTType(string expType)
        {
            string newItemType = expType;

            if (expType.StartsWith("Collection/"))
            {
                string subType = expType.Substring("Collection/".Length);
                newItemType = "Collection/" + fixSDTType(subType);
            }
            else if (expType.StartsWith("SDT/"))
            {
                string sdtName = expType.Substring("SDT/".Length);
                SDTTopLevel sdt = Web.Generator.Services.MainServices.AppDataManager.GetContainingSDT(sdtName);
                if (sdt != null)
                {
                    newItemType = "SDT/" + fixName(sdtName, sdt.Name);
                }
            }
            else if (expType.StartsWith("BCL/"))
            {
                string bcName = expType.Substring("BCL/".Length);
                KBModelObject bco = Web.Generator.Services.MainServices.AppDataManager.GetContainingBC(bcName);
                if (bco != null)
                {
                    newItemType = "BCL/" + fixName(bcName, bco.Id);
                }
            }
            else if (expType.StartsWith("BC/"))
            {
                string bcName = expType.Substring("BC/".Length);
                KBModelObject bco = Web.Generator.Services.MainServices.AppDataManager.GetContainingBC(bcName);
                if (bco != null)
                {
                    newItemType = "BC/" + fixName(bcName, bco.Id);
                }
            }

            return newItemType;
        }
        /// <summary>
        /// Keeps the first objName.Length characters and replaces dots in the rest; for example,
        /// "Ab.Cd.Ef" with objName "Ab.Cd" (length 5) gives "Ab.Cd" + "-Ef". levelName must be at
        /// least as long as objName, or Substring throws.
        /// </summary>
        private string fixName(string levelName, string objName)
        {
            int prefixLength = objName.Length;
            return levelName.Substring(0, prefixLength) + levelName.Substring(prefixLength).Replace('.', '-');
        }
    }
    /**
     *  This visitor must be executed after all transformations which translate WorkWith variable names into EntityData.
     */
    public class FixVariableExpression : MetadataVisitor
    {
        /// <summary>
        /// Filled on the root visit and used to read entity item types and typed definitions.
        /// </summary>
        MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        public FixVariableExpression()
        {
            RegisterRules("*");
        }
        /**
         *  This visitor replaces the path base roots: a.context/a.screen/a.variable or a.attribute.
         */
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            // Initialize Data providers mapping information within the visited component
            if (path == "/")
            {
                variablesManager.Initialize(RootNode as ComponentDefinition);
            }
            // GX Variables just inside widgets will be needed to be normalized!
            if (o is VariableExpression)
            {
                VariableExpression ve = o as VariableExpression;
                // The variable name is normalized only for the lookup; the node keeps its original
                // name.
                GeneratorType varType = GeneratorType.FromType(ve.ExprDataType);
                string varName = MetadataVariablesManager.NormalizeName(ve.ExprValue);

                // If what was assigned to the new variable was an entity variable, mantain the item type data
                Expression eItem;
                GeneratorType eItemType;
                // For an SDT-typed variable that maps to an entity item, the item's type replaces
                // the variable's type and the node is reported as handled.
                if (varType.Type.StartsWith("SDT/") && variablesManager.GetEntityItemExpression(varName, out eItem, out eItemType))
                {
                    ve.ExprDataType = eItemType.ToString();
                    return true;
                }
            }
            // An SDT variable with no entity item falls through to here, but only Date and
            // DateTime types are changed in this step.
            if (o is VariableExpression)
            {
                VariableExpression ve = o as VariableExpression;
                GeneratorType varType = GeneratorType.FromType(ve.ExprDataType);
                if (varType.Type == "DateTime" || varType.Type == "Date")
                {
                    string varName = MetadataVariablesManager.NormalizeName(ve.ExprValue);

                    // Search Data Provider level definition
                    ITyped srcItem = variablesManager.FindITyped(varName);
                    if (srcItem != null)
                    {
                        // The type of the matching typed definition overwrites the expression's
                        // Date or DateTime type; the method still returns false.
                        ve.ExprDataType = srcItem.GeneratorType.ToString();
                    }
                }
            }
            else if (o is AttributeExpression)
            {
                AttributeExpression attExpr = o as AttributeExpression;
                GeneratorType attType = GeneratorType.FromType(attExpr.ExprDataType);
                if (attType.Type == "DateTime" || attType.Type == "Date")
                {
                    string attName = MetadataVariablesManager.NormalizeName(attExpr.ExprValue);

                    // Search Data Provider level definition
                    ITyped srcItem = variablesManager.FindITyped(attName);
                    if (srcItem != null)
                    {
                        // Same refresh as for variables: a matching typed definition supplies the
                        // attribute's Date or DateTime type.
                        attExpr.ExprDataType = srcItem.GeneratorType.ToString();
                    }
                }
            }
            return false;
        }
    }
    /// <summary>
    /// For each user-control metadata node, copies the imports that are marked local into
    /// LocalImports.
    /// </summary>
    public class LoadUserControlDependencies : MetadataVisitor
    {
        KBModelMetadata kbModelMetadata;
        
        public LoadUserControlDependencies(MainApplicationData ad, KBModelMetadata kbMd)
        {
            RegisterRules("*");

            kbModelMetadata = kbMd;
        }
        public override bool Visitor(string path, Type t, object o, out object oNew)
        {
            oNew = o;

            Jalnora.Generators.Metadata.UC.Common.UserControlMetadata ucMd = o as Jalnora.Generators.Metadata.UC.Common.UserControlMetadata;
            if (ucMd != null)
            {
                foreach (Jalnora.Generators.Metadata.UC.Common.UserControlImport import in ucMd.Imports)
                {
                    // Just Local Ones
                    if (String.IsNullOrEmpty(import.AngularLocation) || import.AngularLocation.ToLower() == "local")
                        ucMd.LocalImports.Add(import);
                }
            }
            return false;
        }
    }
    /// <summary>
    /// Rebuilds each component's action list: a SingleAction that has a Call becomes a UIAction of
    /// the same name holding one call statement, and all other actions are kept as they are.
    /// </summary>
    public class NormalizeActions : MetadataVisitor
    {
        public NormalizeActions()
        {
            RegisterRules("*");
        }
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            bool bOut = false;
            if (o is ComponentDefinition)
            {
                ComponentDefinition compDefinition = o as ComponentDefinition;
                List<ActionDefinitionBase> newActions = new List<ActionDefinitionBase>();
                if (compDefinition.Actions != null)
                {
                    foreach (ActionDefinitionBase action in compDefinition.Actions.Action)
                    {
                        
                        if (action is SingleAction && (action as SingleAction).Call != null)
                        {
                            SingleAction singleAction = action as SingleAction;
                            // The new action's type is "Action", and it takes only the name from
                            // the original.
                            UIAction newAction = new UIAction() { Name = action.Name, ActionType = "Action" };
                            newAction.Components.Action.Add(ExpressionsHelper.CreateCallStatement(singleAction.Call, singleAction.InstanceComponent,
                                                                                                                                        singleAction.BcMode, singleAction.Parameters));
                            newActions.Add(newAction);
                        }
                        else
                        {
                            newActions.Add(action);
                        }

                        // Normalize parameters
                        CallParameters parameters = action.Eventparameters;
                        // HasParameters is set on the original action object, and is true only
                        // when Eventparameters exists with at least one entry.
                        action.HasParameters = parameters != null && parameters.Parameter.Count > 0;
                    }
                    // Building a separate list and assigning it after the loop keeps the
                    // collection being enumerated unchanged during the foreach.
                    compDefinition.Actions.Action = newActions;
                }
                else
                    compDefinition.Actions = new ActionDefinitions();
            }
            return bOut;
        }
    }
}
