/*
 * Holds a function-call reference that is read from and written back to a "function_i" fact,
 * resolving its target against the owning GXObject. Parsing reads fixed argument positions: 0
 * level, 1 attribute number, variable name or complex list, 4 called object name, 6 function
 * number, and 8 a nested list of parameter tokens. ToFact rebuilds the same nine-position layout,
 * filling 2, 3 and 5 with fixed values and repeating position 1 at 7. Parameters pass through the
 * shared expression parser by being wrapped as a concat call, and are unwrapped the same way on
 * output.
 */
using System;
using System.Collections.Generic;

using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
    public class GXFunction
    {
        /// <summary>
        /// Supplies the Attributes and Variables tables used while parsing, so it needs to be
        /// non-null whenever position 1 is a number or a name.
        /// </summary>
        private GXObject m_owner;
        private int m_levelNumber;
        private string m_name;
        private int m_number;
        private GXAttribute m_attribute;
        private FactListArgument m_complextAssign;
        private GXVariable m_variable;
        private List<GXExpression> m_parameters = new List<GXExpression>();
        private string m_objectName;
        private FactArgument m_objectNameInnerFact;

        public GXFunction(GXObject owner)
        {
            m_owner = owner;
        }

        ~GXFunction()
        {
            m_owner = null;
        }

        /// <summary>
        /// Overwrites this object's fields from the fact. Fields the fact does not set keep their
        /// old values, such as an earlier Attribute when the fact names a variable, and ToFact
        /// would then still prefer that attribute.
        /// </summary>
        public void FromFact(Fact function_i)
        {
            FromFactInternal(this, function_i);
        }

        public static GXFunction FromFact(Fact function_i, GXObject owner)
        {
            GXFunction newFunction = new GXFunction(owner);
            FromFactInternal(newFunction, function_i);
            return newFunction;
        }

        private static void FromFactInternal(GXFunction function, Fact function_i)
        {
            int parsedNumber = 0;
            //Nivel de Profundidad
            parsedNumber = Util.ToNumber(((FactSimpleArgument)function_i.Arguments[0]).Value);
            function.m_levelNumber = parsedNumber;

            //Nro del Atributo o Nombre de la Variable
            if (function_i.Arguments[1] is FactListArgument)
            {
                // A list at position 1 is kept as-is and written back unchanged by ToFact.
                function.m_complextAssign = (FactListArgument)function_i.Arguments[1];
            }
            else
            {
                if (Util.IsNumeric(((FactSimpleArgument)function_i.Arguments[1]).Value))
                {
                    parsedNumber = Util.ToNumber(((FactSimpleArgument)function_i.Arguments[1]).Value);
                    function.m_attribute = function.m_owner.Attributes[parsedNumber];
                }
                else
                {
                    string variableName = ((FactSimpleArgument)function_i.Arguments[1]).Value;
                    function.m_variable = function.m_owner.Variables[variableName];
                }
            }

            //Número de la Función
            parsedNumber = Util.ToNumber(((FactSimpleArgument)function_i.Arguments[6]).Value);
            function.m_number = parsedNumber;

            //Parámetros de la Función
            List<Fact> parameters = new List<Fact>();
            // Position 8 is a list whose first element is itself the list of parameter token
            // facts; each element is cast to Fact, so any other argument kind throws
            // InvalidCastException.
            FactListArgument orderedParametersList = (FactListArgument)((FactListArgument)function_i.Arguments[8]).Arguments[0];
            foreach (FactArgument argument in orderedParametersList.Arguments)
            {
                parameters.Add((Fact)argument);
            }

            if (parameters.Count > 0)
            {
                // The tokens are bracketed with a concat opener and a closing parenthesis so that
                // the parser returns a function expression whose arguments are the individual
                // parameters.
                Fact t = new Fact("t", new FactArgument[]{
                    new FactSimpleArgument("'concat('"), 
                    new FactSimpleArgument("1")
                });

                parameters.Insert(0, t);

                Fact t2 = new Fact("t", new FactArgument[]{
                    new FactSimpleArgument("')'"),
                    new FactSimpleArgument("4")
                });

                parameters.Add(t2);

                GXFunctionExpression parametersFunction = GXExpression.ParseExpression(parameters, function.m_owner) as GXFunctionExpression;

                // If parsing yields something else or no arguments, m_parameters keeps its
                // previous value, which is an empty list for a new instance.
                if (parametersFunction != null && parametersFunction.Arguments.Count > 0)
                {                    
                    function.m_parameters = parametersFunction.Arguments;
                }
            }

            //Name of the function            
            function.m_objectNameInnerFact = function_i.Arguments[4];

            // Position 4 is either a simple argument holding the name or a fact whose second
            // argument holds it; the raw argument is also kept so ToFact can write it back
            // exactly.
            FactSimpleArgument objectNameFact = function.m_objectNameInnerFact as FactSimpleArgument;

            if (objectNameFact == null)
            {
                objectNameFact = ((Fact)function.m_objectNameInnerFact).Arguments[1] as FactSimpleArgument;
            }

            // Surrounding single and double quotes are stripped, so 'Invoice' becomes Invoice.
            function.m_objectName = objectNameFact.Value.Trim('\'', '"');
        }

        public Fact ToFact()
        {
            Fact function_i = new Fact("function_i");

            FactSimpleArgument levelNumber = new FactSimpleArgument(m_levelNumber.ToString());
            function_i.Arguments.Add(levelNumber);

            // Only one target is written: an attribute takes precedence over a variable, and the
            // complex list is used only when both are null.
            if (m_attribute != null)
            {
                FactSimpleArgument attribute = new FactSimpleArgument(m_attribute.Number.ToString());
                function_i.Arguments.Add(attribute);
            }
            else if (m_variable != null)
            {
                FactSimpleArgument variable = new FactSimpleArgument(m_variable.Name);
                function_i.Arguments.Add(variable);
            }
            else
            {
                function_i.Arguments.Add(m_complextAssign);
            }
            function_i.Arguments.Add(new FactSimpleArgument("yes"));
            function_i.Arguments.Add(new FactSimpleArgument("udp"));


            function_i.Arguments.Add(m_objectNameInnerFact);


            function_i.Arguments.Add(new FactListArgument());
            FactSimpleArgument functionNumber = new FactSimpleArgument(m_number.ToString());
            function_i.Arguments.Add(functionNumber);

            FactArgument something1 = function_i.Arguments[1];

            function_i.Arguments.Add(something1);


            FactListArgument orderedParametersList = new FactListArgument();
            function_i.Arguments.Add(orderedParametersList);

            // Mirrors the nesting the parser expects: position 8 holds a list whose first element
            // is the parameter list.
            orderedParametersList.Arguments.Add(new FactListArgument());
            orderedParametersList = (FactListArgument)orderedParametersList.Arguments[0];

            if (m_parameters.Count > 0)
            {
                GXFunctionExpression concat = new GXFunctionExpression("concat", m_parameters);
                Fact[] sourceFacts = concat.ToFacts();
                // Drops the first and last facts of the concat expression, the counterpart of the
                // opener and closer inserted while parsing.
                Fact[] destinationFacts = new Fact[sourceFacts.Length - 2];
                Array.Copy(sourceFacts, 1, destinationFacts, 0, destinationFacts.Length);

                orderedParametersList.Arguments.AddRange(destinationFacts);
            }

            return function_i;
        }


        #region Propiedades
        public GXObject Owner
        {
            get { return m_owner; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public int Number
        {
            get { return m_number; }
            set { m_number = value; }
        }

        public int LevelNumber
        {
            get { return m_levelNumber; }
            set { m_levelNumber = value; }
        }

        public GXVariable Variable
        {
            get { return m_variable; }
            set { m_variable = value; }
        }

        public GXAttribute Attribute
        {
            get { return m_attribute; }
            set { m_attribute = value; }
        }

        public FactListArgument ComplexAssign
        {
            get { return m_complextAssign; }
            set { m_complextAssign = value; }
        }

        public List<GXExpression> Parameters
        {
            get { return m_parameters; }
            set { m_parameters = value; }
        }

        public string ObjectName
        {
            get { return m_objectName; }
            set { m_objectName = value; }
        }
        #endregion
    }
}
