/*
 * Instruments a GXObject model for debugging, coverage or performance tracing: it adds helper
 * variables, can rewrite rule conditions, inserts tracing statements before procedural source
 * lines and appends a GxDebug subroutine. AddDebugSpecification fixes the order. Variables come
 * first, because every later step looks them up by their quoted names. Rule patching comes next,
 * then line instrumentation, and the subroutine is last so its line numbers follow everything
 * already added. Each traced line sets Gxlinenro and Gxcmdkey and performs GxDebug. GxDebug builds
 * a pipe-delimited message, base64-encodes it and sends it over an HTTP client variable to this
 * machine's host name on the port held in the shared static m_port.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.ObjectModel;
using Jalnora.Elderen.Debugx.ObjectModel.Rules;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Debugx.SpcParser;
namespace Jalnora.Elderen.Debugx.Specifier
{
    /// <summary>
    /// Stateless apart from the static m_port, which every AddDebugSpecification call overwrites.
    /// The port embedded in a subroutine is whichever one the current call stored.
    /// </summary>
    public class GXDebugSpecifier
    {
		/// <summary>
		/// Prefix for attribute shadow variable names and for attribute tags in the message.
		/// Attribute number 7 gives the variable 'GXD_7' and the tags |GXD_7&amp; ... |/GXD_7&amp;.
		/// </summary>
		private const string headerVarForAtt = "GXD_";
		/// <summary>
		/// Joined after an "OV_" prefix to name the shadow copy of a vector or matrix, so 'Arr'
		/// gets 'OV_GXV_Arr'. The message tags for these variables use GXV_ plus a running index,
		/// not the variable name.
		/// </summary>
		private const string headerVarForMatrix = "GXV_";

		public GXDebugSpecifier()
        {
        }

        /// <summary>
        /// Mutates the given object in place. Mode decides which extra variables and which
        /// subroutine sections exist, and DebugRules alone decides whether rule conditions are
        /// rewritten, whatever the mode.
        /// </summary>
        public static void AddDebugSpecification(GXObject @object, SpecifierOptions options)
        {
			// Stored before anything else because AddGxDebugSubroutine reads m_port later, in the
			// same call, when it writes the Port assignment.
			m_port = options.TcpPort;
			// Create Debug Variables
			CreateDebugVariables(@object, options);
            if (options.Mode == SpecifierMode.Debug)
            {
                CreateAuxVarForMatrix(@object); //1- the vars must be created BEFORE the source code is parsed => AddSourceCodeDebugInfo
                // Also limited to Debug mode. The attribute dump in GxDebug is Debug-only too, so
                // the GXD_ shadows exist whenever that code can refer to them.
                CreateAuxVariableForAttributes(@object);
            }
			// Independent of Mode. Only the generators listed in PatchRuleConditions are affected.
			if( options.DebugRules )
				PatchRuleConditions(@object);
            // Must run before AddGxDebugSubroutine. The subroutine numbers its lines after the
            // last line present, which includes the ParametersInit or Start events this step may
            // append.
            AddSourceCodeDebugInfo(@object, options);
            // Appended last so the Sub block sits after every instrumented line and after any
            // synthetic events.
            AddGxDebugSubroutine(@object, options);
        }


        /// <summary>
        /// Default used only until the first AddDebugSpecification call replaces it with
        /// options.TcpPort.
        /// </summary>
        private static int m_port = 30100;

        /// <summary>
        /// Adds nine variables in every mode and seven more in Debug mode. Every name carries
        /// surrounding single quotes, and the rest of the class fetches them with exactly these
        /// quoted keys. Variables that only Debug mode creates are read only inside Debug-only
        /// branches elsewhere.
        /// </summary>
        private static void CreateDebugVariables(GXObject @object, SpecifierOptions options)
        {
            // Session id. Its Numeric(12,10) shape matches the str(GXDID, 12, 10) used when
            // GxDebug writes the |GXDID& field.
            GXVariable var = new GXVariable(@object);
            var.Name = "'GXDID'";
            var.RealName = var.Name;
            var.DataType = new GXDataType(GXDataTypes.Numeric, 12, 10);
            var.Picture = "'9.9999999999'";
            var.Description = "'SessionId'";
            @object.Variables.Add(var.Name, var);

            // Filled in GxDebug with the object's ObjectId. It opens and closes every message.
            var = new GXVariable(@object);
            var.Name = "'Gxpgmname'";
            var.RealName = var.Name;
            var.DataType = new GXDataType(GXDataTypes.VarChar, 50);
            var.Picture = "''";
            var.Description = "'GXPGMNAME'";
            @object.Variables.Add(var.Name, var);
            
            // Holds the trimmed reply text. In Debug mode the send loop keeps repeating while the
            // reply is not '1'.
            var = new GXVariable(@object);
            var.Name = "'DGXRespString'";
            var.RealName = var.Name;
            var.DataType = new GXDataType(GXDataTypes.VarChar, 9999);
            var.Picture = "''";
            var.Description = "'DGXRespString'";
            @object.Variables.Add(var.Name, var);

            // The only variable here whose RealName differs from its Name. It is marked as an
            // object so GxDebug can call openfromstring, setdocencoding, read and close on it.
            var = new GXVariable(@object);
            var.Name = "'DGXResponse'";
            var.RealName = "'xmlreader'";
            var.DataType = new GXDataType(GXDataTypes.XmlReader);
            var.DataType.IsObject = true;
            var.Picture = "''";
            var.Description = "'DGXResponse'";
            @object.Variables.Add(var.Name, var);

            // Accumulates the whole message across many assignments before it is encoded and sent
            // as a header value.
            var = new GXVariable(@object);
            var.Name = "'Gxmessage'";
            var.RealName = var.Name;
            var.DataType = new GXDataType(GXDataTypes.VarChar, 9999);
            var.Picture = "''";
            var.Description = "'GXmessage'";
            @object.Variables.Add(var.Name, var);

            // Text of the traced line's LineNumber, assigned just before each Do GxDebug inserted
            // by AddSourceCodeDebugInfo.
            var = new GXVariable(@object);
            var.Name = "'Gxlinenro'";
            var.RealName = var.Name;
            var.DataType = new GXDataType(GXDataTypes.VarChar, 10);
            var.Picture = "''";
            var.Description = "'GXLineNro'";
            @object.Variables.Add(var.Name, var);

			// Text of the integer value of a command type. It is set before each Do GxDebug and
			// reported in the |GXCMDKEY& field.
			var = new GXVariable(@object);
            var.Name = "'Gxcmdkey'";
            var.RealName = var.Name;
            var.DataType = new GXDataType(GXDataTypes.VarChar, 10);
            var.Picture = "''";
            var.Description = "'Gxcmdkey'";
            @object.Variables.Add(var.Name, var);

			// Zero while tracing is active. GxDebug copies the HTTP client's Errcode into it, so
			// any nonzero code makes every later GxDebug call skip the send.
			var = new GXVariable(@object);
            var.Name = "'Gxnodebug'";
            var.RealName = var.Name;
            var.DataType = new GXDataType(GXDataTypes.Numeric, 1, 0);
            var.Picture = "'9'";
            var.Description = "'GXNoDebug'";
            @object.Variables.Add(var.Name, var);

			// HTTP client object whose Host, Port and Timeout are set on each GxDebug call before
			// it executes the request.
			var = new GXVariable(@object);
            var.Name = "'Gxdebug'";
            var.RealName = var.Name;
            var.DataType = new GXDataType(GXDataTypes.HttpClient);
            var.DataType.IsObject = true;
            var.Picture = "''";
            var.Description = "'GXdebug'";
            @object.Variables.Add(var.Name, var);

			// Debug-only variables: level filter, loop indexes, rule marker and spec-version
			// bookkeeping.
			if (options.Mode == SpecifierMode.Debug)
			{
				// Compared against each level number in the attribute dump for object types
				// outside the five listed there, then reset to 0.
				var = new GXVariable(@object);
				var.Name = "'GXPBLVL'";
				var.RealName = var.Name;
				var.DataType = new GXDataType(GXDataTypes.Numeric, 4, 0);
				var.Picture = "'ZZZ9'";
				var.Description = "'Public Level'";
				@object.Variables.Add(var.Name, var);

				var = new GXVariable(@object);
				var.Name = "'Gxd_att'";
				var.RealName = var.Name;
				var.DataType = new GXDataType(GXDataTypes.Numeric, 1, 0);
				var.Picture = "'9'";
				var.Description = "'gxd att'";
				@object.Variables.Add(var.Name, var);

				// Runtime loop indexes for the vector and matrix dumps: Gxd_x walks rows and Gxd_y
				// walks columns. Both are Numeric(4,0).
				var = new GXVariable(@object);
				var.Name = "'Gxd_x'";
				var.RealName = var.Name;
				var.DataType = new GXDataType(GXDataTypes.Numeric, 4, 0);
				var.Picture = "'ZZZ9'";
				var.Description = "'gxd x'";
				@object.Variables.Add(var.Name, var);

				var = new GXVariable(@object);
				var.Name = "'Gxd_y'";
				var.RealName = var.Name;
				var.DataType = new GXDataType(GXDataTypes.Numeric, 4, 0);
				var.Picture = "'ZZZ9'";
				var.Description = "'gxd y'";
				@object.Variables.Add(var.Name, var);

				// Sent as the |DGXRULE& field and reset to '0' at the end of every Debug-mode
				// GxDebug call.
				var = new GXVariable(@object);
				var.Name = "'DGXRULE'";
				var.RealName = var.Name;
				var.DataType = new GXDataType(GXDataTypes.VarChar, 10);
				var.Picture = "''";
				var.Description = "'DGXRULE'";
				@object.Variables.Add(var.Name, var);

				// Receives the generation-time UTC tick count in GxDebug, so each generation
				// produces a different version text.
				var = new GXVariable(@object);
				var.Name = "'Gxspcver'";
				var.RealName = var.Name;
				var.DataType = new GXDataType(GXDataTypes.VarChar, 20);
				var.Picture = "''";
				var.Description = "'Gxspcver'";
				@object.Variables.Add(var.Name, var);

				// Flag that limits the |DGXSPCVER& field to the first message. GxDebug sends the
				// field while this is 0, then sets it to 1.
				var = new GXVariable(@object);
				var.Name = "'Gxpbspcver'";
				var.RealName = var.Name;
				var.DataType = new GXDataType(GXDataTypes.Numeric, 4, 0);
				var.Picture = "'ZZZ9'";
				var.Description = "'Public Spec Version'";
				@object.Variables.Add(var.Name, var);
			}

        }

        /// <summary>
        /// Creates one shadow variable per attribute with the attribute's data type and picture.
        /// The name comes from the attribute number, so number 12 yields 'GXD_12'.
        /// </summary>
        private static void CreateAuxVariableForAttributes(GXObject @object)
        {
			GXObject obj = @object;
			foreach (GXAttribute att in obj.Attributes.Values)
			{
				GXVariable var = new GXVariable(obj);
				var.DataType = att.DataType;
				var.Description = "'Aux variable for " + att.Name + " attribute'";
				var.Name = "'" + headerVarForAtt + att.Number.ToString() + "'";
				var.Picture = att.Picture;
				var.RealName = var.Name;
				
				obj.Variables.Add(var.Name, var);
			}
        }

        /// <summary>
        /// Creates a shadow 'OV_GXV_&lt;name&gt;' for every vector or matrix variable with the same
        /// type, picture and dimensions. GxDebug compares elements against this shadow so it only
        /// reports changed cells.
        /// </summary>
        private static void CreateAuxVarForMatrix(GXObject @object)
        {
			GXObject obj = @object;
			// New variables are collected here first so the Variables collection is not changed
			// while its Values are being enumerated.
			List<GXVariable> newvars = new List<GXVariable>(obj.Variables.Count);
			foreach (GXVariable var in obj.Variables.Values)
				if (var.isMatrix() || var.isVector())
				{
					GXVariable v = new GXVariable(obj);
					v.DataType = var.DataType;
					// Substring(1, Length - 2) strips the surrounding quotes, so "'Arr'" becomes
					// "Arr" before it is embedded in the description and the new name.
					v.Description = "'Aux variable for " + var.Name.Substring(1, var.Name.Length - 2) + " vector'";
					v.Name = "'OV_" + headerVarForMatrix + var.Name.Substring(1, var.Name.Length - 2) + "'";
					v.Picture = var.Picture;
					// Keeps the shadow the same shape as its source, because the generated loops
					// index both with the same Gxd_x and Gxd_y values.
					v.Dimensions = var.Dimensions;
					v.RealName = v.Name;

					newvars.Add(v);
				}
			// Adds the shadows only after enumeration has finished. A shadow is itself not
			// re-examined for vector or matrix status.
			foreach (GXVariable var in newvars)
				obj.Variables.Add(var.Name, var);
        }

		// Modifies rule conditions to emit debugging information
		private static void PatchRuleConditions(GXObject @object)
		{
			// Chooses the wrapping style by target generator. Any generator not named in these
			// three branches, such as Ruby, keeps its rule conditions unchanged.
			if (@object.Generator == GXGenerator.VisualBasic || @object.Generator == GXGenerator.VisualBasicCS || @object.Generator == GXGenerator.VisualBasicWeb || @object.Generator == GXGenerator.VisualBasicWebCS)
			{
				// It is necessary to wrap the condition with UDF because VB does not return the value of the "fake" conditions
				// of the try..catch.
				PatchVisualBasicRuleConditions(@object);
			}
			else if (@object.Generator == GXGenerator.VisualFoxPro || @object.Generator == GXGenerator.VisualFoxProCS)
			{
				// FoxPro conditions call the udf through THISFORM and compare its result with '1'.
				PatchFoxProRuleConditions(@object);
			}
			else if (@object.Generator == GXGenerator.Java || @object.Generator == GXGenerator.JavaWeb || 
					 @object.Generator == GXGenerator.CSharpWin || @object.Generator == GXGenerator.CSharpWeb)
			{
				// Java and C# use plain udf calls compared with '1', in the same shape as FoxPro.
				PatchJavaAndCSharpRuleConditions(@object);
			}
		}

		/// <summary>
		/// Rewrites each traced rule's condition into udf calls. A rule with key 301 gets the
		/// marker '301' in front of the original condition and 'T301' after it. For a rule with no
		/// condition, only the 'T' marker is used, wrapped with a constant 1=1 test.
		/// </summary>
		private static void PatchVisualBasicRuleConditions(GXObject @object)
		{
			Dictionary<int, GXRule> debugRules = new Dictionary<int, GXRule>();
			GenerateDebugRuleList(@object, debugRules);
			// Only each rule's Condition is reassigned, so the dictionary itself is never changed
			// while its keys are enumerated.
			foreach (int orden in debugRules.Keys)
			{
				GXRule rule = debugRules[orden];
				GXExpression orgCondition = rule.Condition;
				GXExpression condition;
				if (orgCondition == null)
				{
					// replace the default rule (null condition) with (true) and "T" + orden
					GXFunctionExpression trueFunctionExpression = new GXFunctionExpression("udf");
					trueFunctionExpression.Arguments.Add(new GXBinaryOperationExpression(new GXPrimitiveExpression("'1'"),
						 GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'1'")));
					// Markers are passed as quoted literals built from the dictionary key, e.g.
					// key 12 gives 'T12'.
					trueFunctionExpression.Arguments.Add(new GXPrimitiveExpression("'''T" + orden.ToString() + "'''"));
					condition = trueFunctionExpression;
				}
				else
				{
					// First operand of the resulting AND chain. It carries the plain key marker
					// and stands ahead of the original condition.
					GXFunctionExpression falseFunctionExpression = new GXFunctionExpression("udf");
					falseFunctionExpression.Arguments.Add(new GXBinaryOperationExpression(new GXPrimitiveExpression("'1'"),
						GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'1'")));
					falseFunctionExpression.Arguments.Add(new GXPrimitiveExpression("'''" + orden.ToString() + "'''"));

					// Its first argument repeats the original condition between constant 1=1
					// tests, and its second argument is the 'T' marker.
					GXFunctionExpression trueFunctionExpression = new GXFunctionExpression("udf");
					trueFunctionExpression.Arguments.Add(new GXBinaryOperationExpression(
								new GXBinaryOperationExpression(new GXPrimitiveExpression("'1'"), GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'1'")),
								GXBinaryOperator.AND,
								new GXBinaryOperationExpression(orgCondition, GXBinaryOperator.AND, new GXBinaryOperationExpression(new GXPrimitiveExpression("'1'"),
										GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'1'")))));
					trueFunctionExpression.Arguments.Add(new GXPrimitiveExpression("'''T" + orden.ToString() + "'''"));

					// Resulting shape: udf(key) AND (original AND udf(T key)). The original
					// condition sits in the middle, between the two markers.
					condition = new GXBinaryOperationExpression(falseFunctionExpression, GXBinaryOperator.AND,
								new GXBinaryOperationExpression(orgCondition, GXBinaryOperator.AND, trueFunctionExpression));
				}
				rule.Condition = condition;
			}
		}
		/// <summary>
		/// Same marker scheme as the Visual Basic version, but each marker is THISFORM.udf(marker)
		/// = '1' and takes no condition argument.
		/// </summary>
		private static void PatchFoxProRuleConditions(GXObject @object)
		{
			Dictionary<int, GXRule> debugRules = new Dictionary<int, GXRule>();
			GenerateDebugRuleList(@object, debugRules);
			foreach (int orden in debugRules.Keys)
			{
				GXRule rule = debugRules[orden];
				GXExpression originalCondition = rule.Condition;
				GXExpression condition;
				// A rule with no condition becomes just the 'T' marker comparison.
				if (originalCondition == null)
				{
					// replace the default rule (null condition) with (true) and "T" + orden
					condition = new GXBinaryOperationExpression(new GXFunctionExpression("THISFORM.udf", new GXPrimitiveExpression("'''T" + orden.ToString() + "'''")),
						GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'1'"));
				}
				else
				{
					GXBinaryOperationExpression falseFunctionExpression = new GXBinaryOperationExpression(new GXFunctionExpression("THISFORM.udf", new GXPrimitiveExpression("'''" + orden.ToString() + "'''")),
						GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'1'"));
					GXBinaryOperationExpression trueFunctionExpression = new GXBinaryOperationExpression(
						new GXFunctionExpression("THISFORM.udf", new GXPrimitiveExpression("'''T" + orden.ToString() + "'''")), 
						GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'1'"));

					// The two marker comparisons bracket the original condition in one AND chain,
					// so the key marker comes before it and the 'T' marker after it.
					condition = new GXBinaryOperationExpression(falseFunctionExpression, GXBinaryOperator.AND,
								new GXBinaryOperationExpression(originalCondition, GXBinaryOperator.AND, trueFunctionExpression));
				}
				rule.Condition = condition;
			}

		}
		/// <summary>
		/// Same wrapping as FoxPro with a plain udf call. In the null-condition case the marker
		/// text is built from rule.Order rather than from the dictionary key.
		/// </summary>
		private static void PatchJavaAndCSharpRuleConditions(GXObject @object)
		{
			Dictionary<int, GXRule> debugRules = new Dictionary<int, GXRule>();
			GenerateDebugRuleList(@object, debugRules);
			foreach (int orden in debugRules.Keys)
			{
				GXRule rule = debugRules[orden];
				GXExpression orgCondition = rule.Condition;
				GXExpression condition;
				if (orgCondition == null)
				{
					// replace the default rule (null condition) with (true) and "T" + order
					condition = new GXBinaryOperationExpression(new GXFunctionExpression("udf", new GXPrimitiveExpression("'''T" + rule.Order.ToString() + "'''")),
						GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'1'"));
				}
				else
				{
					GXBinaryOperationExpression falseFunctionExpression = new GXBinaryOperationExpression(new GXFunctionExpression("udf",
						new GXPrimitiveExpression("'''" + orden.ToString() + "'''")),
						GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'1'"));
					GXBinaryOperationExpression trueFunctionExpression = new GXBinaryOperationExpression(new GXFunctionExpression("udf",
						new GXPrimitiveExpression("'''T" + orden.ToString() + "'''")),
						GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'1'"));
					condition = new GXBinaryOperationExpression(falseFunctionExpression, GXBinaryOperator.AND,
								new GXBinaryOperationExpression(orgCondition, GXBinaryOperator.AND, trueFunctionExpression));
				}
				// Each rule object is updated in place, so the object's rule list sees the new
				// condition without being rebuilt.
				rule.Condition = condition;
			}
		}

		// Collects the rules to be traced, keyed by their debug order
		private static void GenerateDebugRuleList(GXObject @object, Dictionary<int, GXRule> rules)
		{
			// Maps the first rule of each compatible group of assign rules to the group's members,
			// first rule included.
			Dictionary<GXAssignRule, List<GXAssignRule>> assignRulesByEvents = new Dictionary<GXAssignRule, List<GXAssignRule>>();
			GenerateCompactAssignRuleList(@object, assignRulesByEvents);
			foreach (GXAssignRule firstRule in assignRulesByEvents.Keys)
			{
				// The index restarts for each group and the key is firstRule.Order * 100 + index.
				// A group led by a rule of order 3 with two members gets keys 301 and 302.
				int index = 0;
				foreach (GXAssignRule assignRule in assignRulesByEvents[firstRule])
					rules.Add(firstRule.Order * 100 + (++index), assignRule);
			}
			// Message, error and call rules are keyed by their own Order. Rule kinds other than
			// these and assign rules are never traced. Dictionary.Add throws ArgumentException on
			// a repeated key, so every key must be unique.
			foreach (GXRule rule in @object.Rules)
			{
				if (rule is GXMessageRule || rule is GXErrorRule || rule is GXCallRule)
					rules.Add(rule.Order, rule);
			}
		}

		// Groups the assign rules over the same variable or attribute that fire on the same event
		private static void GenerateCompactAssignRuleList(GXObject @object, Dictionary<GXAssignRule, List<GXAssignRule>> assignRulesByEvents)
		{
			// Assign rules are bucketed by target. The variable is checked first, so a rule with
			// both a variable and an attribute lands in the variable bucket, and a rule with
			// neither is skipped.
			Dictionary<GXVariable, List<GXAssignRule>> rulesByVariable = new Dictionary<GXVariable, List<GXAssignRule>>();
			Dictionary<GXAttribute, List<GXAssignRule>> rulesByAttribute = new Dictionary<GXAttribute, List<GXAssignRule>>();
			foreach (GXRule rule in @object.Rules)
			{
				GXAssignRule assignRule = rule as GXAssignRule;
				if (assignRule == null)
					continue;
				if (assignRule.Variable != null)
				{
					if (!rulesByVariable.ContainsKey(assignRule.Variable))
						rulesByVariable.Add(assignRule.Variable, new List<GXAssignRule>());
					rulesByVariable[assignRule.Variable].Add(assignRule);
				}
				else if (assignRule.Attribute != null)
				{
					if (!rulesByAttribute.ContainsKey(assignRule.Attribute))
						rulesByAttribute.Add(assignRule.Attribute, new List<GXAssignRule>());
					rulesByAttribute[assignRule.Attribute].Add(assignRule);
				}
			}

			// All variable buckets come before all attribute buckets, and that order fixes which
			// rules are tried first below.
			List<List<GXAssignRule>> ruleGroups = new List<List<GXAssignRule>>();
			foreach (List<GXAssignRule> ruleGroup in rulesByVariable.Values)
				ruleGroups.Add(ruleGroup);
			foreach (List<GXAssignRule> ruleGroup in rulesByAttribute.Values)
				ruleGroups.Add(ruleGroup);

			// Rules already placed in some group. List.Contains is linear, so this pass is
			// quadratic in the size of each bucket.
			List<GXAssignRule> grouped = new List<GXAssignRule>();
			foreach (List<GXAssignRule> ruleGroup in ruleGroups)
			{
				for (int i = 0; i < ruleGroup.Count; i++)
				{
					// Pairs each ungrouped rule with every later ungrouped rule in the same
					// bucket. Given A(no events), B(event E) and C(no events) on one variable, A
					// collects C and B stays alone.
					GXAssignRule first = ruleGroup[i];
					if (grouped.Contains(first))
						continue;
					for (int j = i + 1; j < ruleGroup.Count; j++)
					{
						GXAssignRule second = ruleGroup[j];
						if (grouped.Contains(second))
							continue;
						// Two rules match when both have no events, or when both have events and
						// their first events compare equal with ==. Events after the first are not
						// compared.
						bool withoutEvents = first.Events.Count == 0 && second.Events.Count == 0;
						bool sameEvent = first.Events.Count > 0 && second.Events.Count > 0 && first.Events[0] == second.Events[0];
						if (withoutEvents || sameEvent)
						{
							if (!assignRulesByEvents.ContainsKey(first))
							{
								// The group is created lazily on the first match. Its list starts
								// with the leading rule, so the leading rule also receives index
								// 1.
								assignRulesByEvents.Add(first, new List<GXAssignRule>(new GXAssignRule[] { first }));
								grouped.Add(first);
							}
							// A rule joins the first compatible earlier rule it meets, because
							// once it is in grouped later pairings skip it.
							assignRulesByEvents[first].Add(second);
							grouped.Add(second);
						}
					}
				}
			}

			// Every rule that found no partner becomes a one-member group keyed by itself, so
			// every assign rule with a target ends up in exactly one group.
			foreach (List<GXAssignRule> ruleGroup in ruleGroups)
				foreach (GXAssignRule assignRule in ruleGroup)
					if (!grouped.Contains(assignRule))
						assignRulesByEvents.Add(assignRule, new List<GXAssignRule>(new GXAssignRule[] { assignRule }));
		}

		/// <summary>
		/// Identifies a source-code group by row, group number and column. Used as the stack entry
		/// for the group that inserted tracing lines are attributed to.
		/// </summary>
		private class GroupLineInfo
		{
			/// <summary>
			/// The constructor takes row, groupNumber, column, while SourceCodeLine receives
			/// column, row, groupNumber, so the arguments must be mapped by name.
			/// </summary>
			public GroupLineInfo(int row, int groupNumber, int column)
			{
				this.row = row;
				this.column = column;
				this.groupNumber = groupNumber;
			}
			public readonly int row;
			public readonly int groupNumber;
			public readonly int column;
		}

        /// <summary>
        /// Appends statements to the end of the object's source lines under one fixed group. Line
        /// numbers run consecutively from one past the starting value.
        /// </summary>
        private class DebugSubroutineUtil
        {
            private GXObject m_object;
            private PridaNiaCodeGroup m_sourceCodeGroup;
            private int m_lineNumber;
            PridaNiaCodeHelper m_sourceCodeHelper;

            public DebugSubroutineUtil(GXObject @object, PridaNiaCodeGroup sourceCodeGroup, int lineNumber)
            {
                m_object = @object;
                m_sourceCodeGroup = sourceCodeGroup;
                m_lineNumber = lineNumber;
                m_sourceCodeHelper = new PridaNiaCodeHelper(@object);
            }

            public void AddLine(GXCodeStatement statement)
            {
                PridaNiaCodeLine sourceCodeLine;
                sourceCodeLine = m_sourceCodeHelper.SourceCodeLine(m_object, m_sourceCodeGroup, ++m_lineNumber, statement);
                // Inserting at Count appends, so the lines keep the order of the AddLine calls.
                m_object.SourceCodeLines.Insert(m_object.SourceCodeLines.Count, sourceCodeLine);
            }
        }

        /// <summary>
        /// Walks a snapshot of the source lines while inserting into the live list. Before each
        /// qualifying procedural line it adds three statements: assign Gxlinenro, assign Gxcmdkey,
        /// Do GxDebug. A transaction's first traced Parameter line after a ParametersInit event
        /// gets two more. A stack tracks the enclosing group for each inserted line. In Debug mode,
        /// missing ParametersInit or Start events are appended at the end.
        /// </summary>
        private static void AddSourceCodeDebugInfo(GXObject @object, SpecifierOptions options)
        {
            PridaNiaCodeHelper sourceCodeHelper = new PridaNiaCodeHelper(@object);
            PridaNiaCodeLine sourceCodeLine;
            GXCodeStatement statement;
            bool isParametersInitNeeded = false;
            bool isHitRunStartNeeded = false;
            // Transactions, web panels and work panels expect a Start event to be traced. The flag
            // is cleared once the first traced line after that event is handled, and if it stays
            // set a synthetic Start event is appended.
            bool isStartupNeeded = @object.Type == GXObject.GXObjectType.GXTransaction || @object.Type == GXObject.GXObjectType.GXWebPanel || @object.Type == GXObject.GXObjectType.GXWorkPanel;
            // Cleared only when a ParametersInit report is emitted. If it is still set after the
            // loop, a synthetic ParametersInit event is appended in Debug mode.
            bool isSetParmsNeeded = isStartupNeeded;
            bool isTransaction = @object.Type == GXObject.GXObjectType.GXTransaction;

            // Check SourceCodeLine and Group for insertion of "Call(GxDebug)"
            PridaNiaCodeLine[] lines = @object.SourceCodeLines.ToArray();
            // Top of the stack is the group inserted lines are credited to.
            Stack<GroupLineInfo> cur_path = new Stack<GroupLineInfo>();
            // The snapshot keeps i stable while insertions shift the live list. added_lines
            // converts between the two: after two traced lines of three inserts each, lines[5]
            // sits at live index 11.
            for (int i = 0, added_lines = 0; i < lines.Length; i++)
            {
                // A BeginGroup line is pushed only after it has been processed, so statements
                // inserted for it belong to the enclosing group.
                bool to_push = false;
                if (lines[i].CommandType != PridaNiaCodeLine.GXCommandType.EndGroup)
                {
                    // A line whose row, group number or column differs from the top entry gets its
                    // own entry. EndGroup lines never push.
                    if( cur_path.Count == 0 ||
                        cur_path.Peek().row != lines[i].Row ||
                        cur_path.Peek().groupNumber != lines[i].GroupNumber ||
                        cur_path.Peek().column != lines[i].Column )
                    {
                        // Deferred push; see to_push.
                        if (lines[i].CommandType == PridaNiaCodeLine.GXCommandType.BeginGroup)
                        {
                            to_push = true;
                        }
                        else
                            cur_path.Push(new GroupLineInfo(lines[i].Row, lines[i].GroupNumber, lines[i].Column));
                    }   
                }

                // Fallback entry (1,1,1) so the Peek below always has something to read, even
                // before any group has been seen.
                if (cur_path.Count == 0)
                    cur_path.Push(new GroupLineInfo(1, 1, 1));

                // Only real procedural commands are traced. GxDebug, End and Unknown lines and
                // lines with a SubLineNumber are excluded, so lines inserted earlier are not
                // traced again.
                bool isProcLineNeeded = 
                    lines[i].CommandType != PridaNiaCodeLine.GXCommandType.GxDebug &&
                    lines[i].CommandType != PridaNiaCodeLine.GXCommandType.End &&
                    lines[i].CommandType != PridaNiaCodeLine.GXCommandType.Unknown &&
                    !lines[i].SubLineNumber.HasValue &&
                    lines[i].CommandClass == PridaNiaCodeLine.GXCommandClass.Procedural;

                // Web panels: only cover if Call(GxDebug) refers to the actual command
                bool containsSubCommands = false;
                // Outside Debug mode, a line is reported as BeforeStart when a later line with the
                // same LineNumber is a BeforeStart command, or its inner fact contains t('udp(' or
                // t('udf(' in any letter case.
                if (options.Mode != SpecifierMode.Debug)
                {
                    if (!lines[i].SubLineNumber.HasValue)
                    {
                        // The scan stops at the first line with a different LineNumber, so only
                        // lines that directly follow with the same number count.
                        for (int j = i + 1; j < lines.Length && lines[i].LineNumber == lines[j].LineNumber; j++)
                        {
                            if (lines[j].CommandType == PridaNiaCodeLine.GXCommandType.BeforeStart ||
                                lines[j].InnerFact.ToString().ToLower().Contains("t('udp('") ||
                                lines[j].InnerFact.ToString().ToLower().Contains("t('udf('")) //Species use this as events in PridaNiaCodeLine.InnerFact
                            {
                                containsSubCommands = true;
                                break;
                            }
                        }
                    }
                }

                //Call(GxDebug) for the group is inserted after the standard debug in the following cases:
                //      + definition of new Parm
                if (isProcLineNeeded && i > 0 && lines.Length > 1 && lines[i].CommandType == PridaNiaCodeLine.GXCommandType.Set && lines[i - 1].CommandType == PridaNiaCodeLine.GXCommandType.GxDebug)
                    isProcLineNeeded = false;

                //      + definition of new "Parameter" instruction followed by definition of new Parm
                if (isProcLineNeeded && i > 1 && lines.Length > 2 && lines[i].CommandType == PridaNiaCodeLine.GXCommandType.Parameter && lines[i - 1].CommandType == PridaNiaCodeLine.GXCommandType.Set && lines[i - 2].CommandType == PridaNiaCodeLine.GXCommandType.GxDebug)
                    isProcLineNeeded = false;

                // when initializing object parameters
                if (isTransaction || isStartupNeeded)
                {
                    // Only Event statements can switch the ParametersInit or Start flags.
                    GXCodeStatement.Event eventStatement = lines[i].Statement as GXCodeStatement.Event;

                    if (eventStatement != null &&
                        eventStatement.ObjectEvent.HasValue &&
                        eventStatement.ObjectEvent.HasValue)
                    {
                        // Arms the extra ParametersInit report, which is emitted at the next
                        // traced Parameter line.
                        if (isTransaction && eventStatement.ObjectEvent.Value == GXObjectEvents.ParametersInit)
                            isParametersInitNeeded = true;

                        if (isStartupNeeded && eventStatement.ObjectEvent.Value == GXObjectEvents.Start) // HitRun need Call(GxDebug) before the one for "Start" Event.
                            isHitRunStartNeeded = true;
                    }
                }

                // Objects without a startup event treat the first line as the run start. The flag
                // is set only when i is 0.
                if (!isStartupNeeded && i == 0) // HitRun need Call(GxDebug) before the first one
                    isHitRunStartNeeded = true;

                if (isProcLineNeeded)
                {
                    // Inserted lines share the traced line's LineNumber and are numbered 100, 101,
                    // 102 and so on beneath it, which keeps them apart from the original line.
                    int lineNumber = 100;

                    // when initializing all other rules (besides parameters)
                    if (isHitRunStartNeeded)
                    {
                        // Both branches build the same assignment. This branch differs only by
                        // clearing the two startup flags.
                        statement = sourceCodeHelper.AssignVariable(@object.Variables["'Gxlinenro'"], new GXPrimitiveExpression("'''" + lines[i].LineNumber.ToString() + "'''"));

                        isHitRunStartNeeded = false;
                        // Clearing this stops further Start detection and prevents the synthetic
                        // Start event from being appended later.
                        isStartupNeeded = false;

                    }
                    else
                    {
                        statement = sourceCodeHelper.AssignVariable(@object.Variables["'Gxlinenro'"], new GXPrimitiveExpression("'''" + lines[i].LineNumber.ToString() + "'''"));
                    }

                    // All groups are monitored together with the pseudocode lines.
                    GroupLineInfo linfo = cur_path.Peek();
                    // Inserted lines take the group on top of the stack, not the traced line's own
                    // row and column.
                    sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, linfo.column, linfo.row, linfo.groupNumber, lines[i].LineNumber, lineNumber++, statement);
                    // Each insert lands before lines[i]. The post-increment keeps the three
                    // statements in order and moves later positions forward.
                    @object.SourceCodeLines.Insert(i + added_lines++, sourceCodeLine);

                    // The value is the integer of the line's command type, or of BeforeStart when
                    // the sub-command scan matched, written as quoted text.
                    statement = sourceCodeHelper.AssignVariable(@object.Variables["'Gxcmdkey'"], new GXPrimitiveExpression("'''" +  (containsSubCommands ? ((int)PridaNiaCodeLine.GXCommandType.BeforeStart).ToString() : ((int)lines[i].CommandType).ToString() )+ "'''"));
                    sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, linfo.column, linfo.row, linfo.groupNumber, lines[i].LineNumber, lineNumber++, statement);
                    @object.SourceCodeLines.Insert(i + added_lines++, sourceCodeLine);

                    // Performs the GxDebug subroutine that AddGxDebugSubroutine appends under the
                    // same name.
                    statement = sourceCodeHelper.Do("GxDebug");
                    sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, linfo.column, linfo.row, linfo.groupNumber, lines[i].LineNumber, lineNumber++, statement);
                    @object.SourceCodeLines.Insert(i + added_lines++, sourceCodeLine);

                    // Only the first Parameter line after a transaction's ParametersInit event
                    // gets this second report. Both flags are then cleared, so no synthetic
                    // ParametersInit event is added.
                    if (isParametersInitNeeded && lines[i].CommandType == PridaNiaCodeLine.GXCommandType.Parameter)
                    {
                        statement = sourceCodeHelper.AssignVariable(@object.Variables["'Gxcmdkey'"], new GXPrimitiveExpression("'''" + ((int)PridaNiaCodeLine.GXCommandType.ParametersInit).ToString() + "'''"));
                        sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, linfo.column, linfo.row, linfo.groupNumber, lines[i].LineNumber, lineNumber++, statement);
                        @object.SourceCodeLines.Insert(i + added_lines++, sourceCodeLine);

                        statement = sourceCodeHelper.Do("GxDebug");
                        sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, linfo.column, linfo.row, linfo.groupNumber, lines[i].LineNumber, lineNumber++, statement);
                        @object.SourceCodeLines.Insert(i + added_lines++, sourceCodeLine);

                        isParametersInitNeeded = false;
                        isSetParmsNeeded = false;
                    }
                }


                // Popped after this line's insertions, so tracing for an EndGroup line still uses
                // the group it closes.
                if (lines[i].CommandType == PridaNiaCodeLine.GXCommandType.EndGroup)
                {
                    cur_path.Pop();
                }

                if (to_push)
                {
                    cur_path.Push(new GroupLineInfo(lines[i].Row, lines[i].GroupNumber, lines[i].Column));
                }
            }

            // Add final Call(GxDebug) Event parameters
            if (options.Mode == SpecifierMode.Debug)
            {
                // Appends ParametersInit event, assign Gxcmdkey, Do GxDebug, EndEvent under the
                // last group. Numbering continues from the current last line: if that is 57, the
                // four lines get 58 to 61.
                if (isSetParmsNeeded)
                {
                    // Uses the last group in the list, the same one AddGxDebugSubroutine appends
                    // the Sub to.
                    PridaNiaCodeGroup group = @object.SourceCodeGroups[@object.SourceCodeGroups.Count - 1];

                    int level = 0;
                    // With no source lines at all, numbering starts at 1.
                    if (@object.SourceCodeLines.Count > 0)
                        level = @object.SourceCodeLines[@object.SourceCodeLines.Count - 1].LineNumber;
                    level++;

                    statement = sourceCodeHelper.Event(GXObjectEvents.ParametersInit);
                    sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, group, level++, statement);
                    @object.SourceCodeLines.Add(sourceCodeLine);

                    statement = sourceCodeHelper.AssignVariable(@object.Variables["'Gxcmdkey'"], new GXPrimitiveExpression("'''" + ((int)PridaNiaCodeLine.GXCommandType.ParametersInit).ToString() + "'''"));
                    sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, group, level++, statement);
                    @object.SourceCodeLines.Add(sourceCodeLine);

                    statement = sourceCodeHelper.Do("GxDebug");
                    sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, group, level++, statement);
                    @object.SourceCodeLines.Add(sourceCodeLine);

                    statement = sourceCodeHelper.EndEvent();
                    sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, group, level++, statement);
                    @object.SourceCodeLines.Add(sourceCodeLine);
                }

                // Same four-line pattern for the Start event. It re-reads the last line number, so
                // it follows any ParametersInit block added just above.
                if (isStartupNeeded)
                {
                    PridaNiaCodeGroup group = @object.SourceCodeGroups[@object.SourceCodeGroups.Count - 1];

                    int level = 0;
                    if (@object.SourceCodeLines.Count > 0)
                        level = @object.SourceCodeLines[@object.SourceCodeLines.Count - 1].LineNumber;
                    level++;

                    statement = sourceCodeHelper.Event(GXObjectEvents.Start);
                    sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, group, level++, statement);
                    @object.SourceCodeLines.Add(sourceCodeLine);

                    statement = sourceCodeHelper.AssignVariable(@object.Variables["'Gxcmdkey'"], new GXPrimitiveExpression("'''" + ((int)PridaNiaCodeLine.GXCommandType.Start).ToString() + "'''"));
                    sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, group, level++, statement);
                    @object.SourceCodeLines.Add(sourceCodeLine);

                    statement = sourceCodeHelper.Do("GxDebug");
                    sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, group, level++, statement);
                    @object.SourceCodeLines.Add(sourceCodeLine);

                    statement = sourceCodeHelper.EndEvent();
                    sourceCodeLine = sourceCodeHelper.SourceCodeLine(@object, group, level++, statement);
                    @object.SourceCodeLines.Add(sourceCodeLine);
                }
            }
        }

        /// <summary>
        /// Appends the GxDebug subroutine. It assigns a session id once, then builds the message.
        /// In Debug mode it also dumps changed variables, attributes and array cells. The message
        /// is escaped and encoded, then sent through the HTTP client. A failure code turns tracing
        /// off, and in Debug mode a reply other than '1' is parsed and the send repeated. Nothing
        /// is appended when the object has no source groups.
        /// </summary>
        private static void AddGxDebugSubroutine(GXObject @object, SpecifierOptions options)
        {
            // Add Debug Subroutine
            if (@object.SourceCodeGroups.Count == 0)
                return;
            PridaNiaCodeGroup group = @object.SourceCodeGroups[@object.SourceCodeGroups.Count - 1];

            // Numbering continues after the last existing line, or starts at 1 when there are
            // none.
            int groupLineNumber = 0;
            if (@object.SourceCodeLines.Count > 0)
                groupLineNumber = @object.SourceCodeLines[@object.SourceCodeLines.Count - 1].LineNumber;

            PridaNiaCodeHelper sourceCodeHelper = new PridaNiaCodeHelper(@object);
            DebugSubroutineUtil dsu = new DebugSubroutineUtil(@object, group, groupLineNumber);

            // The Sub name must match the Do GxDebug calls inserted into the traced lines.
            dsu.AddLine(sourceCodeHelper.Sub("GxDebug"));
            // The ObjectId is embedded as a literal when the code is generated, not read at run
            // time.
            dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxpgmname'"], new GXPrimitiveExpression("'''" + @object.ObjectId + "'''")));

            // The UTC tick count at generation time becomes the version text, so every generation
            // carries a distinct value.
            if (options.Mode == SpecifierMode.Debug)
            {
                dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxspcver'"],
                    new GXPrimitiveExpression("'''" + DateTime.UtcNow.Ticks.ToString() + "'''")));
            }


            // GXDID starts at 0. Only the first call assigns a session id, and later calls keep
            // it.
            dsu.AddLine(sourceCodeHelper.If(new GXBinaryOperationExpression(
                new GXVariableExpression(@object.Variables["'GXDID'"]), GXBinaryOperator.EQUAL,
                new GXPrimitiveExpression("'0'"))));

			// Debug-mode transactions and web panels use the fixed id 1. Every other case seeds
			// the random generator with the system time and then draws a random value.
			if (options.Mode == SpecifierMode.Debug &&
                (@object.Type == GXObject.GXObjectType.GXTransaction || @object.Type == GXObject.GXObjectType.GXWebPanel))
				dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'GXDID'"], new GXPrimitiveExpression("'1'")));
			else
			{
				dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'GXDID'"],
					// Neccesary in visualfoxpro to call the random method two times (there is a bug with this method)
					new GXFunctionExpression("rseed", new GXFunctionExpression("int", 
						new GXFunctionExpression("val",
							new GXFunctionExpression("systime"))))));
				dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'GXDID'"],
					new GXFunctionExpression("random")));
			}
            // Closes the GXDID = 0 block.
            dsu.AddLine(sourceCodeHelper.EndIf());
            // Everything after this is skipped once Gxnodebug holds a nonzero Errcode from an
            // earlier failed send.
            dsu.AddLine(sourceCodeHelper.If(new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'Gxnodebug'"]),
                GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'0'"))));


            // Cleared before the loop so the Debug-mode DoWhile condition is true on entry.
            dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'DGXRespString'"], new GXPrimitiveExpression("''''''")));
			// Debug mode repeats the send while no error occurs and the reply is not '1'. Other
			// modes send once. Each pass rebuilds Gxmessage from the start.
			if (options.Mode == SpecifierMode.Debug)
				dsu.AddLine(sourceCodeHelper.DoWhile(new GXBinaryOperationExpression(
					new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'Gxnodebug'"]),
					GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'0'")),
					GXBinaryOperator.AND,
					new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'DGXRespString'"]),
					GXBinaryOperator.NOT_EQUAL, new GXPrimitiveExpression("'''1'''")))));

			// Add message
			dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
				new GXPrimitiveExpression("'''|'''"), GXBinaryOperator.ADDITION,
				new GXVariableExpression(@object.Variables["'Gxpgmname'"]),
				GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''&'''"))));
			// Fields use the form |NAME&value|/NAME&. A line number of 12 becomes
			// |GXLINENRO&12|/GXLINENRO&.
			dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
				new GXVariableExpression(@object.Variables["'Gxmessage'"]),
				GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|GXLINENRO&'''"), GXBinaryOperator.ADDITION,
				new GXVariableExpression(@object.Variables["'Gxlinenro'"]),
				GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|/GXLINENRO&'''"))));
			// str with 12 and 10 matches GXDID's Numeric(12,10) definition.
			dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
				new GXVariableExpression(@object.Variables["'Gxmessage'"]),
				GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|GXDID&'''"), GXBinaryOperator.ADDITION,
				new GXFunctionExpression("str",
					new GXVariableExpression(@object.Variables["'GXDID'"]), new GXPrimitiveExpression("'12'"), new GXPrimitiveExpression("'10'")),
					GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|/GXDID&'''"))));
			dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
				new GXVariableExpression(@object.Variables["'Gxmessage'"]),
				GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|GXCMDKEY&'''"), GXBinaryOperator.ADDITION,
				new GXVariableExpression(@object.Variables["'Gxcmdkey'"]),
				GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|/GXCMDKEY&'''"))));

			// Coverage and Performance each add one fixed field with the value 0. Debug adds the
			// rule marker, the spec version on the first call, and the data dumps.
			if (options.Mode == SpecifierMode.Coverage)
			{
				dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
					new GXVariableExpression(@object.Variables["'Gxmessage'"]),
					GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|DGXCOVERAGE&0|/DGXCOVERAGE&'''"))));
			}
			else if (options.Mode == SpecifierMode.Performance)
			{
				dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
					new GXVariableExpression(@object.Variables["'Gxmessage'"]),
					GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|DGXPERFORMANCE&0|/DGXPERFORMANCE&'''"))));
			}
			else if (options.Mode == SpecifierMode.Debug)
			{
				dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
					new GXVariableExpression(@object.Variables["'Gxmessage'"]), GXBinaryOperator.ADDITION,
					new GXPrimitiveExpression("'''|DGXRULE&'''"), GXBinaryOperator.ADDITION, new GXVariableExpression(@object.Variables["'DGXRULE'"]),
					GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|/DGXRULE&'''"))));
				// Sends the spec version only while Gxpbspcver is 0, then sets it to 1, so it
				// appears in the first Debug message only.
				dsu.AddLine(sourceCodeHelper.If(new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'Gxpbspcver'"]),
					GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'0'"))));
				dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
					new GXVariableExpression(@object.Variables["'Gxmessage'"]),
					GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|DGXSPCVER&'''"), GXBinaryOperator.ADDITION,
					new GXVariableExpression(@object.Variables["'Gxspcver'"]),
					GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|/DGXSPCVER&'''"))));
				dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxpbspcver'"], new GXPrimitiveExpression("'1'")));
				dsu.AddLine(sourceCodeHelper.EndIf());

				// Loop for save single variables
				foreach (GXVariable var in @object.Variables.Values)
				{
					// Only scalar variables that are not system variables are dumped here. Vectors
					// and matrices are handled in the loops further down.
					if (var.Dimensions.Rows == 0 && var.Dimensions.Columns == 0 && !var.SystemVariable)
					{
						if (IsVarForAtt(var.Name, @object) || var.IsOriginal) // Avoid warnings during Debug/patch
						{
							GXExpression expression = null;
							// Structured types are serialised with toxml.
							if (var.StructuredDataType != null)
							{
								expression = new GXVariableMethodExpression(var, "toxml");
							}
							else if (var.DataType.IsCollection)
							{
								// Collections of the listed element types use toxml. Any other
								// element type leaves expression null and produces no field.
								GXDataTypes type = var.DataType.Type;
								switch (type)
								{
									case GXDataTypes.Boolean:
									case GXDataTypes.VarChar:
									case GXDataTypes.Date:
									case GXDataTypes.DateTime:
									case GXDataTypes.Object:
									case GXDataTypes.LongVarchar:
									case GXDataTypes.Numeric:
									case GXDataTypes.VarCharMulti:
										expression = new GXVariableMethodExpression(var, "toxml");
										break;
								}
							}
							else
							{
								// Scalars are converted to text by type. Types not listed leave
								// expression null and are left out.
								GXDataTypes type = var.DataType.Type;
								switch (type)
								{
									case GXDataTypes.VarChar:
									case GXDataTypes.LongVarchar:
									case GXDataTypes.VarCharMulti:
										expression = new GXVariableExpression(var);
										break;
									case GXDataTypes.Date:
										// Builds day/month/year with each part padded by padl: day
										// 5 becomes 05 and the year is padded to four digits.
										expression = new GXStringExpression(
											new GXFunctionExpression("padl", new GXFunctionExpression("trim", new GXFunctionExpression("str",
												new GXFunctionExpression("day", new GXVariableExpression(var)),
												new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'0'"))),
												new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'''0'''")),
											GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''/'''"),
											GXBinaryOperator.ADDITION, new GXFunctionExpression("padl", new GXFunctionExpression("trim", new GXFunctionExpression("str",
												new GXFunctionExpression("month", new GXVariableExpression(var)),
												new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'0'"))),
												new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'''0'''")),
											GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''/'''"),
											GXBinaryOperator.ADDITION, new GXFunctionExpression("padl", new GXFunctionExpression("trim", new GXFunctionExpression("str",
												new GXFunctionExpression("year", new GXVariableExpression(var)),
												new GXPrimitiveExpression("'4'"), new GXPrimitiveExpression("'0'"))),
												new GXPrimitiveExpression("'4'"), new GXPrimitiveExpression("'''0'''"))
											);
										break;
									// Uses the declared length and decimals, so a Numeric(4,0)
									// variable becomes str(v, 4, 0).
									case GXDataTypes.Numeric:
										expression = new GXFunctionExpression("str", new GXVariableExpression(var),
											new GXPrimitiveExpression("'" + var.DataType.Length.ToString() + "'"),
											new GXPrimitiveExpression("'" + var.DataType.Decimals.ToString() + "'")
											);
										break;
									// booltostr receives the same length and decimals arguments as
									// numerics.
									case GXDataTypes.Boolean:
										expression = new GXFunctionExpression("booltostr", new GXVariableExpression(var),
											new GXPrimitiveExpression("'" + var.DataType.Length.ToString() + "'"),
											new GXPrimitiveExpression("'" + var.DataType.Decimals.ToString() + "'")
											);
										break;
									case GXDataTypes.DateTime:
										expression = new GXFunctionExpression("ttoc", new GXVariableExpression(var));
										break;
									case GXDataTypes.Object:
										expression = new GXVariableMethodExpression(var, "tostring");
										break;
									// A GUID is sent through its Value property.
									case GXDataTypes.GUID:
										expression = new GXVariablePropertyExpression(var, "Value");
										break;
								}
							}
							// Tags use the name without quotes: 'Total' gives
							// |Total&value|/Total&.
							if (expression != null)
							{
								dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
									new GXVariableExpression(@object.Variables["'Gxmessage'"]), GXBinaryOperator.ADDITION,
									new GXPrimitiveExpression("'''|" + var.Name.Replace("'", "") + "&'''"),
									GXBinaryOperator.ADDITION, expression,
									GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|/" + var.Name.Replace("'", "") + "&'''"))));
							}
						}
					}
				}

				// Used as a set of attribute numbers, so an attribute present in several levels is
				// reported only once, under the first level that lists it.
				SortedList<int, int> attAdded = new SortedList<int, int>();

				// Loop for save attributes
				foreach (GXLevel level in @object.Levels.Values)
				{
					// Check attribute level
					if (@object.Type != GXObject.GXObjectType.GXTransaction && @object.Type != GXObject.GXObjectType.GXWebPanel && @object.Type !=
						GXObject.GXObjectType.GXWorkPanel && @object.Type != GXObject.GXObjectType.GXDataProvider &&
						@object.Type != GXObject.GXObjectType.GXProcedure)
					{
						// For object types other than the five named above, each level's fields
						// sit inside If GXPBLVL = level number.
						dsu.AddLine(sourceCodeHelper.If(new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'GXPBLVL'"]), GXBinaryOperator.EQUAL,
							new GXPrimitiveExpression("'" + level.Number.ToString() + "'"))));
					}
					foreach (GXAttribute att in level.Attributes.Values)
					{
						if ( !attAdded.ContainsKey(att.Number))
						{
							attAdded.Add(att.Number, 0);

							GXExpression expression = null;
							// Same conversions as for scalar variables, except that the year is
							// formatted with str(…, 4, 0) without padl, and there is no GUID case.
							switch (att.DataType.Type)
							{
								case GXDataTypes.VarChar:
								case GXDataTypes.LongVarchar:
								case GXDataTypes.VarCharMulti:
									expression = new GXAttributeExpression(att);
									break;
								case GXDataTypes.Date:
									expression = new GXStringExpression(
										new GXFunctionExpression("padl", new GXFunctionExpression("trim", new GXFunctionExpression("str",
											new GXFunctionExpression("day", new GXAttributeExpression(att)),
											new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'0'"))),
											new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'''0'''")),
										GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''/'''"),
										GXBinaryOperator.ADDITION, new GXFunctionExpression("padl", new GXFunctionExpression("trim", new GXFunctionExpression("str",
											new GXFunctionExpression("month", new GXAttributeExpression(att)),
											new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'0'"))),
											new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'''0'''")),
										GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''/'''"),
										GXBinaryOperator.ADDITION, new GXFunctionExpression("str",
											new GXFunctionExpression("year", new GXAttributeExpression(att)),
											new GXPrimitiveExpression("'4'"), new GXPrimitiveExpression("'0'"))
										);
									break;
								case GXDataTypes.Numeric:
									expression = new GXFunctionExpression("str", new GXAttributeExpression(att),
										new GXPrimitiveExpression("'" + att.DataType.Length.ToString() + "'"),
										new GXPrimitiveExpression("'" + att.DataType.Decimals.ToString() + "'")
										);
									break;
								case GXDataTypes.Boolean:
									expression = new GXFunctionExpression("booltostr", new GXAttributeExpression(att),
										new GXPrimitiveExpression("'" + att.DataType.Length.ToString() + "'"),
										new GXPrimitiveExpression("'" + att.DataType.Decimals.ToString() + "'")
										);
									break;
								case GXDataTypes.DateTime:
									expression = new GXFunctionExpression("ttoc", new GXAttributeExpression(att));
									break;
								case GXDataTypes.Object:
									expression = new GXAttributeMethodExpression(att, "tostring");
									break;
							}
							if (expression != null)
							{
								// Tags are GXD_ plus the attribute number, the same names
								// CreateAuxVariableForAttributes gives the shadows: attribute 7
								// yields |GXD_7&value|/GXD_7&.
								dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
									new GXVariableExpression(@object.Variables["'Gxmessage'"]), GXBinaryOperator.ADDITION,
									new GXPrimitiveExpression("'''|" + headerVarForAtt + att.Number.ToString() + "&'''"),
									GXBinaryOperator.ADDITION, expression,
									GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|/" + headerVarForAtt + att.Number.ToString() + "&'''"))));
							}
						}
					}
					if (@object.Type != GXObject.GXObjectType.GXTransaction && @object.Type != GXObject.GXObjectType.GXWebPanel && @object.Type !=
						GXObject.GXObjectType.GXWorkPanel && @object.Type != GXObject.GXObjectType.GXDataProvider &&
						@object.Type != GXObject.GXObjectType.GXProcedure)
					{
						// Resets the level filter and closes the per-level If.
						dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'GXPBLVL'"], new GXPrimitiveExpression("'0'")));
						dsu.AddLine(sourceCodeHelper.EndIf());
					}
				}

				// Loop for save vectors
				int auxvarindex1 = 0;
				// Vectors and matrices keep separate counters, so GXV_0 can tag both a vector and
				// a matrix. The _x suffix versus _x_y tells them apart. Each counter moves only
				// when a variable produces a field.
				int auxvarindex2 = 0;

				// Only original vectors (rows, no columns) and original matrices (rows and
				// columns) get loops. Their shadows come from CreateAuxVarForMatrix, which also
				// runs only in Debug mode.
				foreach (GXVariable var in @object.Variables.Values)
					if (var.Dimensions.Rows != 0 && var.Dimensions.Columns == 0 && var.IsOriginal)
					{
						// Rows is embedded as a constant, so the generated loop runs Gxd_x from 1
						// to the size declared at generation time.
						dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxd_x'"], new GXPrimitiveExpression("'1'")));
						dsu.AddLine(sourceCodeHelper.DoWhile(new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'Gxd_x'"]),
							GXBinaryOperator.LESS_THAN_OR_EQUAL, new GXPrimitiveExpression("'" + var.Dimensions.Rows.ToString() + "'"))));
						// Only cells that differ from the shadow are reported. The shadow is then
						// updated, so each changed value is sent once.
						dsu.AddLine(sourceCodeHelper.If(new GXBinaryOperationExpression(new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"])),
							GXBinaryOperator.NOT_EQUAL,
							new GXVariableExpression(@object.Variables["'OV_GXV_" + var.Name.Substring(1, var.Name.Length - 2) + "'"], new GXVariableExpression(@object.Variables["'Gxd_x'"])))));

						GXExpression expression = null;
						// For data types not listed, no field or shadow update is generated, but
						// the loop, If and increment are still emitted.
						switch (var.DataType.Type)
						{
							case GXDataTypes.VarChar:
							case GXDataTypes.LongVarchar:
							case GXDataTypes.VarCharMulti:
								expression = new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]));
								break;
							case GXDataTypes.Date:
								expression = new GXStringExpression(
									new GXFunctionExpression("padl", new GXFunctionExpression("trim", new GXFunctionExpression("str",
										new GXFunctionExpression("day", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]))),
										new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'0'"))),
										new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'''0'''")),
									GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''/'''"),
									GXBinaryOperator.ADDITION, new GXFunctionExpression("padl", new GXFunctionExpression("trim", new GXFunctionExpression("str",
										new GXFunctionExpression("month", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]))),
										new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'0'"))),
										new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'''0'''")),
									GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''/'''"),
									GXBinaryOperator.ADDITION, new GXFunctionExpression("str",
										new GXFunctionExpression("year", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]))),
										new GXPrimitiveExpression("'4'"), new GXPrimitiveExpression("'0'"))
									);
								break;
							case GXDataTypes.Numeric:
								expression = new GXFunctionExpression("str", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"])),
									new GXPrimitiveExpression("'" + var.DataType.Length.ToString() + "'"),
									new GXPrimitiveExpression("'" + var.DataType.Decimals.ToString() + "'")
									);
								break;
							case GXDataTypes.Boolean:
								expression = new GXFunctionExpression("booltostr", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"])),
									new GXPrimitiveExpression("'" + var.DataType.Length.ToString() + "'"),
									new GXPrimitiveExpression("'" + var.DataType.Decimals.ToString() + "'")
									);
								break;
							case GXDataTypes.DateTime:
								expression = new GXFunctionExpression("ttoc", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"])));
								break;
						}
						if (expression != null)
						{
							// Copies the cell into the shadow. The null stands for the missing
							// second index of a vector.
							dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'OV_GXV_" + var.Name.Substring(1, var.Name.Length - 2) + "'"], new GXVariableExpression(@object.Variables["'Gxd_x'"]), null,
								new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]))));

							// With counter 0 and Gxd_x equal to 3, the field reads
							// |GXV_0_3&value|/GXV_0_3&.
							dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
								new GXVariableExpression(@object.Variables["'Gxmessage'"]), GXBinaryOperator.ADDITION,
								new GXPrimitiveExpression("'''|GXV_" + auxvarindex1.ToString() + "_'''"),
								GXBinaryOperator.ADDITION, new GXFunctionExpression("trim", new GXFunctionExpression("str", new GXVariableExpression(@object.Variables["'Gxd_x'"]))),
								GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''&'''"), GXBinaryOperator.ADDITION,
								expression, GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''|/GXV_" + auxvarindex1.ToString() + "_'''"),
								GXBinaryOperator.ADDITION, new GXFunctionExpression("trim", new GXFunctionExpression("str", new GXVariableExpression(@object.Variables["'Gxd_x'"]))),
								GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''&'''"))));
							// Advances once per variable at generation time, not once per cell at
							// run time.
							auxvarindex1++;
						}
						// Closes the change check, steps Gxd_x and ends the row loop, in that
						// order.
						dsu.AddLine(sourceCodeHelper.EndIf());
						dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxd_x'"], new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'Gxd_x'"]),
							GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'1'"))));
						dsu.AddLine(sourceCodeHelper.EndDo());
					}
					else if (var.Dimensions.Rows != 0 && var.Dimensions.Columns != 0 && var.IsOriginal)
					{
						// Nested loops. Gxd_y is reset to 1 for every row, so each row walks all
						// the declared columns.
						dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxd_x'"], new GXPrimitiveExpression("'1'")));
						dsu.AddLine(sourceCodeHelper.DoWhile(new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'Gxd_x'"]),
							GXBinaryOperator.LESS_THAN_OR_EQUAL, new GXPrimitiveExpression("'" + var.Dimensions.Rows.ToString() + "'"))));
						dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxd_y'"], new GXPrimitiveExpression("'1'")));
						dsu.AddLine(sourceCodeHelper.DoWhile(new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'Gxd_y'"]),
									GXBinaryOperator.LESS_THAN_OR_EQUAL, new GXPrimitiveExpression("'" + var.Dimensions.Columns.ToString() + "'"))));
						// Same change check as for vectors, indexed by row and column.
						dsu.AddLine(sourceCodeHelper.If(new GXBinaryOperationExpression(new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]),
																		(new GXVariableExpression(@object.Variables["'Gxd_y'"]))),
																GXBinaryOperator.NOT_EQUAL,
																new GXVariableExpression(@object.Variables["'OV_GXV_" + var.Name.Substring(1, var.Name.Length - 2) + "'"], new GXVariableExpression(@object.Variables["'Gxd_x'"]),
																	(new GXVariableExpression(@object.Variables["'Gxd_y'"]))))));

						GXExpression expression = null;
						switch (var.DataType.Type)
						{
							case GXDataTypes.VarChar:
							case GXDataTypes.LongVarchar:
							case GXDataTypes.VarCharMulti:
								expression = new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]),
										(new GXVariableExpression(@object.Variables["'Gxd_y'"])));
								break;
							case GXDataTypes.Date:
								expression = new GXStringExpression(
									new GXFunctionExpression("padl", new GXFunctionExpression("trim", new GXFunctionExpression("str",
										new GXFunctionExpression("day", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]),
										(new GXVariableExpression(@object.Variables["'Gxd_y'"])))),
											new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'0'"))),
										new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'''0'''")),
									GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''/'''"),
									GXBinaryOperator.ADDITION, new GXFunctionExpression("padl", new GXFunctionExpression("trim", new GXFunctionExpression("str",
										new GXFunctionExpression("month", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]),
										(new GXVariableExpression(@object.Variables["'Gxd_y'"])))),
											new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'0'"))),
										new GXPrimitiveExpression("'2'"), new GXPrimitiveExpression("'''0'''")),
									GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''/'''"),
									GXBinaryOperator.ADDITION, new GXFunctionExpression("str",
										new GXFunctionExpression("year", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]),
										(new GXVariableExpression(@object.Variables["'Gxd_y'"])))),
											new GXPrimitiveExpression("'4'"), new GXPrimitiveExpression("'0'"))
									);
								break;
							case GXDataTypes.Numeric:
								expression = new GXFunctionExpression("str", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]),
										(new GXVariableExpression(@object.Variables["'Gxd_y'"]))),
									new GXPrimitiveExpression("'" + var.DataType.Length.ToString() + "'"),
									new GXPrimitiveExpression("'" + var.DataType.Decimals.ToString() + "'")
									);
								break;
							case GXDataTypes.Boolean:
								expression = new GXFunctionExpression("booltostr", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]),
										(new GXVariableExpression(@object.Variables["'Gxd_y'"]))),
									new GXPrimitiveExpression("'" + var.DataType.Length.ToString() + "'"),
									new GXPrimitiveExpression("'" + var.DataType.Decimals.ToString() + "'")
									);
								break;
							case GXDataTypes.DateTime:
								expression = new GXFunctionExpression("ttoc", new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]),
										(new GXVariableExpression(@object.Variables["'Gxd_y'"]))));
								break;
						}
						if (expression != null)
						{
							// Copies the cell into the shadow using both indexes.
							dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'OV_GXV_" + var.Name.Substring(1, var.Name.Length - 2) + "'"], new GXVariableExpression(@object.Variables["'Gxd_x'"]),
								(new GXVariableExpression(@object.Variables["'Gxd_y'"])), new GXVariableExpression(var, new GXVariableExpression(@object.Variables["'Gxd_x'"]),
																(new GXVariableExpression(@object.Variables["'Gxd_y'"])))));

							// Row 2, column 5 with counter 0 yields |GXV_0_2_5&value|/GXV_0_2_5&.
							dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
								new GXVariableExpression(@object.Variables["'Gxmessage'"]), GXBinaryOperator.ADDITION,
								new GXPrimitiveExpression("'''|GXV_" + auxvarindex2.ToString() + "_'''"),
								GXBinaryOperator.ADDITION, new GXFunctionExpression("trim", new GXFunctionExpression("str", new GXVariableExpression(@object.Variables["'Gxd_x'"]))),
								GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''_'''"),
								GXBinaryOperator.ADDITION, new GXFunctionExpression("trim", new GXFunctionExpression("str", new GXVariableExpression(@object.Variables["'Gxd_y'"]))),
								GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''&'''"), GXBinaryOperator.ADDITION,
								expression, GXBinaryOperator.ADDITION,
								new GXPrimitiveExpression("'''|/GXV_" + auxvarindex2.ToString() + "_'''"),
								GXBinaryOperator.ADDITION, new GXFunctionExpression("trim", new GXFunctionExpression("str", new GXVariableExpression(@object.Variables["'Gxd_x'"]))),
								GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''_'''"),
								GXBinaryOperator.ADDITION, new GXFunctionExpression("trim", new GXFunctionExpression("str", new GXVariableExpression(@object.Variables["'Gxd_y'"]))),
								GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''&'''"))));
							auxvarindex2++;
						}
						// Closes the If, steps Gxd_y, ends the column loop, steps Gxd_x and ends
						// the row loop, in that order.
						dsu.AddLine(sourceCodeHelper.EndIf());
						dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxd_y'"], new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'Gxd_y'"]),
							GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'1'"))));
						dsu.AddLine(sourceCodeHelper.EndDo());
						dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxd_x'"], new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'Gxd_x'"]),
							GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'1'"))));
						dsu.AddLine(sourceCodeHelper.EndDo());
					}
			}

			// Closes the message with the program name and a fixed trailing marker, matching the
			// opening |name& field.
			dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
                new GXVariableExpression(@object.Variables["'Gxmessage'"]), GXBinaryOperator.ADDITION,
                new GXPrimitiveExpression("'''|/'''"), GXBinaryOperator.ADDITION,
                new GXVariableExpression(@object.Variables["'Gxpgmname'"]),
                GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''&" + "88&'''"))));

            // The name of the machine running this generator is embedded as a literal, so the
            // generated program connects back to that host.
            string hostName = System.Environment.MachineName;
            dsu.AddLine(sourceCodeHelper.AssignVariableProperty(@object.Variables["'Gxdebug'"], "Host",
				new GXPrimitiveExpression("'''" + hostName + "'''")));
			// Uses the port recorded by the current AddDebugSpecification call.
			dsu.AddLine(sourceCodeHelper.AssignVariableProperty(@object.Variables["'Gxdebug'"], "Port",
				new GXPrimitiveExpression("'" + m_port.ToString() + "'")));
            dsu.AddLine(sourceCodeHelper.AssignVariableProperty(@object.Variables["'Gxdebug'"], "Timeout",
                new GXPrimitiveExpression("'0'")));
            // Replaces every < and > in the message with fixed codes before encoding.
            dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXFunctionExpression("strreplace",
                new GXVariableExpression(@object.Variables["'Gxmessage'"]),
                new GXPrimitiveExpression("'''<'''"), new GXPrimitiveExpression("'''%27'''"))));
            dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXFunctionExpression("strreplace",
                new GXVariableExpression(@object.Variables["'Gxmessage'"]),
                new GXPrimitiveExpression("'''>'''"), new GXPrimitiveExpression("'''%26'''"))));

			// Debug mode also removes or replaces line breaks, with the choice depending on the
			// generator. The Visual Basic branch covers VisualBasic, VisualBasicWeb and
			// VisualBasicWebCS.
			if (options.Mode == SpecifierMode.Debug)
			{
				if (@object.Generator == GXGenerator.VisualBasic || @object.Generator == GXGenerator.VisualBasicWeb ||
					@object.Generator == GXGenerator.VisualBasicWeb || @object.Generator == GXGenerator.VisualBasicWebCS)
				{
					dsu.AddLine(sourceCodeHelper.VisualBasicCode("[!dgxchar10!]=chr(10)"));
					dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXFunctionExpression("strreplace",
						new GXVariableExpression(@object.Variables["'Gxmessage'"]), new GXVariableExpression(@object.Variables["'dgxchar10'"]),
						new GXPrimitiveExpression("''''''"))));
					dsu.AddLine(sourceCodeHelper.VisualFoxProCode("[!dgxchar10!]=chr(13)"));
					dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXFunctionExpression("strreplace",
						new GXVariableExpression(@object.Variables["'Gxmessage'"]), new GXVariableExpression(@object.Variables["'dgxchar10'"]),
						new GXPrimitiveExpression("'''%97'''"))));
				}
				// FoxPro removes both chr(10) and chr(13) from the message.
				if (@object.Generator == GXGenerator.VisualFoxPro || @object.Generator == GXGenerator.VisualFoxProCS)
				{
					dsu.AddLine(sourceCodeHelper.VisualFoxProCode("[!dgxchar10!]=CHR(10)"));
					dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXFunctionExpression("strreplace",
						new GXVariableExpression(@object.Variables["'Gxmessage'"]), new GXVariableExpression(@object.Variables["'dgxchar10'"]),
						new GXPrimitiveExpression("''''''"))));
					dsu.AddLine(sourceCodeHelper.VisualFoxProCode("[!dgxchar10!]=CHR(13)"));
					dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXFunctionExpression("strreplace",
						new GXVariableExpression(@object.Variables["'Gxmessage'"]), new GXVariableExpression(@object.Variables["'dgxchar10'"]),
						new GXPrimitiveExpression("''''''"))));
				}
				// C#, Java and Ruby remove chr(10) and replace chr(13) with the code '%97'.
				if (@object.Generator == GXGenerator.CSharpWeb || @object.Generator == GXGenerator.CSharpWin ||
					@object.Generator == GXGenerator.JavaWeb || @object.Generator == GXGenerator.Java ||
					@object.Generator == GXGenerator.Ruby)
                {
					dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXFunctionExpression("strreplace",
						new GXVariableExpression(@object.Variables["'Gxmessage'"]), new GXFunctionExpression("chr", new GXPrimitiveExpression("'10'")),
						new GXPrimitiveExpression("''''''"))));
					dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXFunctionExpression("strreplace",
						new GXVariableExpression(@object.Variables["'Gxmessage'"]), new GXFunctionExpression("chr", new GXPrimitiveExpression("'13'")),
						new GXPrimitiveExpression("'''%97'''"))));
				}
			}

            // The finished text is base64-encoded and followed by '&'.
            dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXFunctionExpression("tobase64",
                new GXVariableExpression(@object.Variables["'Gxmessage'"]))));
            dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxmessage'"], new GXStringExpression(
                new GXVariableExpression(@object.Variables["'Gxmessage'"]), GXBinaryOperator.ADDITION,
                new GXPrimitiveExpression("'''&'''"))));

            // The encoded message travels as a request header value, not in a request body.
            dsu.AddLine(sourceCodeHelper.VariableMethodCall(@object.Variables["'Gxdebug'"], "addheader", new GXPrimitiveExpression("'''$$8CDATA8'''"),
                    new GXVariableExpression(@object.Variables["'Gxmessage'"])));

            dsu.AddLine(sourceCodeHelper.VariableMethodCall(@object.Variables["'Gxdebug'"], "execute",
                new GXPrimitiveExpression("'''GET'''"), new GXPrimitiveExpression("'''DebuGX'''")));

            // Errcode from the request decides everything after this: nonzero turns tracing off
            // for all later calls and also ends the Debug loop.
            dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'Gxnodebug'"], new GXVariablePropertyExpression(@object.Variables["'Gxdebug'"], "Errcode")));

            // Failure branch: warns the user and leaves Gxnodebug nonzero.
            dsu.AddLine(sourceCodeHelper.If(new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'Gxnodebug'"]),
                GXBinaryOperator.NOT_EQUAL, new GXPrimitiveExpression("'0'"))));

            // Web generators show two messages, a warning with the host name and the client's
            // Errdescription. All others show a single error message spread over several lines.
            if (@object.Generator == GXGenerator.JavaWeb || @object.Generator == GXGenerator.VisualBasicWeb ||
                @object.Generator == GXGenerator.CSharpWeb || @object.Generator == GXGenerator.Ruby)
            {
				// Debug mode uses debugger wording. Coverage and Performance share the coverage
				// wording.
				if (options.Mode == SpecifierMode.Debug)
					dsu.AddLine(sourceCodeHelper.Message(new GXPrimitiveExpression(
						string.Format("'''Warning: {0} debuggable program. No debugger found at: {1}'''", @object.Name.Replace("'", ""), hostName)
						)));
				else
					dsu.AddLine(sourceCodeHelper.Message(new GXPrimitiveExpression(
						string.Format("'''Warning: {0} under code coverage testing and no host found at: {1}'''", @object.Name.Replace("'", ""), hostName)
						)));
				dsu.AddLine(sourceCodeHelper.Message(new GXStringExpression(
                    new GXPrimitiveExpression("'''Description: '''"), GXBinaryOperator.ADDITION,
                    new GXVariablePropertyExpression(@object.Variables["'Gxdebug'"], "Errdescription"))));
            }
            else
            {
				if (options.Mode == SpecifierMode.Debug)
					dsu.AddLine(sourceCodeHelper.Message(new GXStringExpression(
						new GXPrimitiveExpression("'''ERROR: Missing DebuGX Console in: " + hostName + "'''"), GXBinaryOperator.ADDITION,
						new GXPrimitiveExpression("'''.'''"), GXBinaryOperator.ADDITION,
						new GXFunctionExpression("newline"), GXBinaryOperator.ADDITION,
						new GXPrimitiveExpression("'''This Object was generated with debug information.'''"), GXBinaryOperator.ADDITION,
						new GXFunctionExpression("newline"), GXBinaryOperator.ADDITION,
						new GXPrimitiveExpression("'''Poor performance may be noted.'''"))));
				else
					dsu.AddLine(sourceCodeHelper.Message(new GXStringExpression(
						new GXPrimitiveExpression("'''ERROR: Missing CodeCoverage Server in: " + hostName + "'''"), GXBinaryOperator.ADDITION,
						new GXPrimitiveExpression("'''.'''"), GXBinaryOperator.ADDITION,
						new GXFunctionExpression("newline"), GXBinaryOperator.ADDITION,
						new GXPrimitiveExpression("'''This Object was generated with code coverage information.'''"), GXBinaryOperator.ADDITION,
						new GXFunctionExpression("newline"), GXBinaryOperator.ADDITION,
						new GXPrimitiveExpression("'''Poor performance may be noted.'''"))));
			}

			// Only Debug mode reads the reply, and only when the request succeeded.
			if (options.Mode == SpecifierMode.Debug)
			{
				dsu.AddLine(sourceCodeHelper.Else());

				// The reply text is trimmed before it is compared with '1' and 'STOP'.
				dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'DGXRespString'"], new GXFunctionExpression("trim", new GXVariableMethodExpression(@object.Variables["'Gxdebug'"], "tostring"))));

				dsu.AddLine(sourceCodeHelper.If(new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'DGXRespString'"]),
					GXBinaryOperator.NOT_EQUAL, new GXPrimitiveExpression("'''1'''"))));

				// A 'STOP' reply throws in C# and Java output. Other generators emit nothing
				// inside this If.
				dsu.AddLine(sourceCodeHelper.If(new GXBinaryOperationExpression(new GXVariableExpression(@object.Variables["'DGXRespString'"]),
					GXBinaryOperator.EQUAL, new GXPrimitiveExpression("'''STOP'''"))));
				if( @object.Generator == GXGenerator.CSharpWeb || @object.Generator == GXGenerator.CSharpWin)
					dsu.AddLine(sourceCodeHelper.CSharpCode("throw new Exception(\"User Stopped\");"));
				else if (@object.Generator == GXGenerator.Java || @object.Generator == GXGenerator.JavaWeb )
					dsu.AddLine(sourceCodeHelper.JavaCode("throw new RuntimeException(\"User Stopped\");"));
				dsu.AddLine(sourceCodeHelper.EndIf());
				// For Ruby the reply is wrapped in a <Doc> element before parsing.
				if (@object.Generator == GXGenerator.Ruby)
				{
					dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'DGXRespString'"],
						new GXStringExpression(
							new GXPrimitiveExpression("'''<Doc>'''"),
							GXBinaryOperator.ADDITION, new GXVariableExpression(@object.Variables["'DGXRespString'"]),
							GXBinaryOperator.ADDITION, new GXPrimitiveExpression("'''</Doc>'''"))));
				}
				// Opens the reply in the XML reader, sets UTF-8 encoding except for Ruby, reads
				// once and closes it.
				dsu.AddLine(sourceCodeHelper.VariableMethodCall(@object.Variables["'DGXResponse'"], "openfromstring",
					new GXVariableExpression(@object.Variables["'DGXRespString'"])));
				if (@object.Generator != GXGenerator.Ruby)
				{
					dsu.AddLine(sourceCodeHelper.VariableMethodCall(@object.Variables["'DGXResponse'"], "setdocencoding",
						new GXPrimitiveExpression("'''UTF-8'''")));
				}
				dsu.AddLine(sourceCodeHelper.VariableMethodCall(@object.Variables["'DGXResponse'"], "read"));
				dsu.AddLine(sourceCodeHelper.VariableMethodCall(@object.Variables["'DGXResponse'"], "close"));
				// Closes the reply-not-'1' check.
				dsu.AddLine(sourceCodeHelper.EndIf());
			}
            // Closes the Errcode check.
            dsu.AddLine(sourceCodeHelper.EndIf());
			// Closes the Debug-mode send loop opened before the message was built.
			if (options.Mode == SpecifierMode.Debug )
				dsu.AddLine(sourceCodeHelper.EndDo());
			// Closes the Gxnodebug = 0 block.
			dsu.AddLine(sourceCodeHelper.EndIf());

			// Resets the rule marker after every call so a stale value is not sent with the next
			// line.
			if (options.Mode == SpecifierMode.Debug)
				dsu.AddLine(sourceCodeHelper.AssignVariable(@object.Variables["'DGXRULE'"], new GXPrimitiveExpression("'''0'''")));
            dsu.AddLine(sourceCodeHelper.EndSub());
        }

        /// <summary>
        /// Looks the name up by its exact key. A missing key returns false, otherwise the result is
        /// whether the variable's Name starts with the attribute shadow prefix.
        /// </summary>
        private static bool IsVarForAtt(string var, GXObject @object)
        {
            GXVariable v;
            @object.Variables.TryGetValue(var, out v);
            return (v == null ? false : v.Name.StartsWith(headerVarForAtt));
        }
    }
}
