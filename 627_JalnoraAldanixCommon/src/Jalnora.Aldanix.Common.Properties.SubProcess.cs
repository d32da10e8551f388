namespace Jalnora.Aldanix.Common
{
	public static partial class Properties
	{
		public static partial class SubProcess
		{/// <summary>
			/// <para>Returns 'Procedure' option (P)</para>
			/// <para>Returns 'Rule' option (R)</para>
			/// </summary>
			public enum ConditionType_Enum
			{
				/// <summary>Returns the 'Procedure' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.ConditionType_Values.Procedure"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("P")]
				Procedure,
				/// <summary>Returns the 'Rule' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.ConditionType_Values.Rule"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("R")]
				Rule,
			};

			/// <summary>
			/// Stored codes for ConditionType. Each constant must equal the
			/// EnumerationValueAttribute string on the enum member of the same name, or values
			/// written through one form won't match values read through the other.
			/// </summary>
			public static class ConditionType_Values
			{
				/// <summary>
				/// "P" also appears in other option sets here with a different meaning, so a code
				/// means something only together with its property key.
				/// </summary>
				public const string Procedure = "P";
				public const string Rule = "R";
			}
			/// <summary>
			/// <para>Returns 'Fixed value' option (0)</para>
			/// <para>Returns 'Relevant data' option (1)</para>
			/// </summary>
			public enum DimensionType_Enum
			{
				/// <summary>Returns the 'Fixed value' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.DimensionType_Values.Fixed"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("0")]
				Fixed,
				/// <summary>Returns the 'Relevant data' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.DimensionType_Values.RelevantData"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("1")]
				RelevantData,
			};

			/// <summary>
			/// The codes are strings, not numbers, so compare them against these constants rather
			/// than parsing them as integers.
			/// </summary>
			public static class DimensionType_Values
			{
				/// <summary>
				/// "0" matches DimensionType_Enum.Fixed. The enum's ordinal happens to be 0 too,
				/// but the value stored is this string, not the ordinal.
				/// </summary>
				public const string Fixed = "0";
				public const string RelevantData = "1";
			}
			/// <summary>
			/// <para>Returns 'Scalar' option (0)</para>
			/// <para>Returns 'Vector' option (1)</para>
			/// </summary>
			public enum Dimension_Enum
			{
				/// <summary>Returns the 'Scalar' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.Dimension_Values.Scalar"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("0")]
				Scalar,
				/// <summary>Returns the 'Vector' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.Dimension_Values.Vector"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("1")]
				Vector,
			};

			/// <summary>
			/// Stored codes for Dimension. They repeat the "0"/"1" pair used by DimensionType, so
			/// the property key, not the code, tells them apart.
			/// </summary>
			public static class Dimension_Values
			{
				public const string Scalar = "0";
				public const string Vector = "1";
			}
			/// <summary>
			/// <para>Returns 'Procedure' option (P)</para>
			/// <para>Returns 'Rule' option (R)</para>
			/// </summary>
			public enum ExpressionType_Enum
			{
				/// <summary>Returns the 'Procedure' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.ExpressionType_Values.Procedure"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("P")]
				Procedure,
				/// <summary>Returns the 'Rule' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.ExpressionType_Values.Rule"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("R")]
				Rule,
			};

			/// <summary>
			/// Same codes as ConditionType_Values but a separate set, so the two can change
			/// independently. Keep each one equal to the attribute values on ExpressionType_Enum.
			/// </summary>
			public static class ExpressionType_Values
			{
				public const string Procedure = "P";
				public const string Rule = "R";
			}
			/// <summary>
			/// <para>Returns 'All' option (A)</para>
			/// <para>Returns 'Complex' option (C)</para>
			/// <para>Returns 'None' option (N)</para>
			/// <para>Returns 'One' option (O)</para>
			/// </summary>
			public enum FlowCondition_Enum
			{
				/// <summary>Returns the 'All' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.FlowCondition_Values.All"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("A")]
				All,
				/// <summary>Returns the 'Complex' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.FlowCondition_Values.Complex"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("C")]
				Complex,
				/// <summary>Returns the 'None' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.FlowCondition_Values.None"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("N")]
				None,
				/// <summary>Returns the 'One' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.FlowCondition_Values.One"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("O")]
				One,
			};

			/// <summary>
			/// Stored codes for FlowCondition. The enum members are listed in the same alphabetical
			/// order, so an enum ordinal (All = 0 … One = 3) is not the stored letter.
			/// </summary>
			public static class FlowCondition_Values
			{
				public const string All = "A";
				public const string Complex = "C";
				/// <summary>
				/// "N" means 'None' here and in LoopType and SecurityInHistory, but 'Nested' in
				/// ProcessingMode.
				/// </summary>
				public const string None = "N";
				public const string One = "O";
			}
			/// <summary>
			/// <para>Returns 'MultiInstance' option (M)</para>
			/// <para>Returns 'None' option (N)</para>
			/// <para>Returns 'Standard' option (S)</para>
			/// </summary>
			public enum LoopType_Enum
			{
				/// <summary>Returns the 'MultiInstance' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.LoopType_Values.MultiInstance"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("M")]
				MultiInstance,
				/// <summary>Returns the 'None' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.LoopType_Values.None"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("N")]
				None,
				/// <summary>Returns the 'Standard' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.LoopType_Values.Standard"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("S")]
				Standard,
			};

			/// <summary>
			/// Stored codes for LoopType. Adding a loop kind takes a new constant here plus a
			/// matching enum member and attribute.
			/// </summary>
			public static class LoopType_Values
			{
				public const string MultiInstance = "M";
				public const string None = "N";
				public const string Standard = "S";
			}
			/// <summary>
			/// <para>Returns 'Parallel' option (P)</para>
			/// <para>Returns 'Sequential' option (S)</para>
			/// </summary>
			public enum Ordering_Enum
			{
				/// <summary>Returns the 'Parallel' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.Ordering_Values.Parallel"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("P")]
				Parallel,
				/// <summary>Returns the 'Sequential' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.Ordering_Values.Sequential"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("S")]
				Sequential,
			};

			/// <summary>
			/// Stored codes for Ordering. "P" here is 'Parallel', while in ConditionType and
			/// ExpressionType it is 'Procedure'.
			/// </summary>
			public static class Ordering_Values
			{
				public const string Parallel = "P";
				public const string Sequential = "S";
			}
			/// <summary>
			/// <para>Returns 'Chained' option (C)</para>
			/// <para>Returns 'Nested' option (N)</para>
			/// </summary>
			public enum ProcessingMode_Enum
			{
				/// <summary>Returns the 'Chained' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.ProcessingMode_Values.Chained"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("C")]
				Chained,
				/// <summary>Returns the 'Nested' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.ProcessingMode_Values.Nested"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("N")]
				Nested,
			};

			/// <summary>
			/// Stored codes for ProcessingMode. Keep these equal to the ProcessingMode_Enum
			/// attribute values.
			/// </summary>
			public static class ProcessingMode_Values
			{
				public const string Chained = "C";
				public const string Nested = "N";
			}
			/// <summary>
			/// <para>Returns 'All the roles' option (A)</para>
			/// <para>Returns 'None' option (N)</para>
			/// <para>Returns 'Selected roles' option (R)</para>
			/// <para>Returns 'Task roles' option (T)</para>
			/// </summary>
			public enum SecurityInHistory_Enum
			{
				/// <summary>Returns the 'All the roles' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.SecurityInHistory_Values.AllRoles"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("A")]
				AllRoles,
				/// <summary>Returns the 'None' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.SecurityInHistory_Values.None"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("N")]
				None,
				/// <summary>Returns the 'Selected roles' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.SecurityInHistory_Values.SelectedRoles"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("R")]
				SelectedRoles,
				/// <summary>Returns the 'Task roles' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.SecurityInHistory_Values.TaskRoles"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("T")]
				TaskRoles,
			};

			/// <summary>
			/// Stored codes for SecurityInHistory. "R" stands for 'Selected roles', not 'Roles',
			/// and "A" for 'All the roles'.
			/// </summary>
			public static class SecurityInHistory_Values
			{
				public const string AllRoles = "A";
				public const string None = "N";
				public const string SelectedRoles = "R";
				public const string TaskRoles = "T";
			}
			/// <summary>
			/// <para>Returns 'Local' option (L)</para>
			/// <para>Returns 'Remote' option (R)</para>
			/// </summary>
			public enum SubprocessLocation_Enum
			{
				/// <summary>Returns the 'Local' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.SubprocessLocation_Values.Local"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("L")]
				Local,
				/// <summary>Returns the 'Remote' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.SubprocessLocation_Values.Remote"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("R")]
				Remote,
			};

			/// <summary>
			/// Stored codes for SubprocessLocation. Keep these equal to the SubprocessLocation_Enum
			/// attribute values.
			/// </summary>
			public static class SubprocessLocation_Values
			{
				public const string Local = "L";
				public const string Remote = "R";
			}
			/// <summary>
			/// <para>Returns 'Activity' option (idActivity)</para>
			/// <para>Returns 'Process' option (idProcess)</para>
			/// </summary>
			public enum SymbolType_Enum
			{
				/// <summary>Returns the 'Activity' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.SymbolType_Values.Activity"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("idActivity")]
				Activity,
				/// <summary>Returns the 'Process' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.SymbolType_Values.Process"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("idProcess")]
				Process,
			};

			/// <summary>
			/// Unlike the other sets, these codes are whole identifiers, not single letters. They
			/// must still equal the SymbolType_Enum attribute strings exactly, including case.
			/// </summary>
			public static class SymbolType_Values
			{
				public const string Activity = "idActivity";
				public const string Process = "idProcess";
			}
			/// <summary>
			/// <para>Returns 'After' option (A)</para>
			/// <para>Returns 'Before' option (B)</para>
			/// </summary>
			public enum TestTime_Enum
			{
				/// <summary>Returns the 'After' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.TestTime_Values.After"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("A")]
				After,
				/// <summary>Returns the 'Before' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.TestTime_Values.Before"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("B")]
				Before,
			};

			/// <summary>
			/// Stored codes for TestTime. The enum lists After before Before, following the letter
			/// order, so Before has ordinal 1.
			/// </summary>
			public static class TestTime_Values
			{
				public const string After = "A";
				public const string Before = "B";
			}
			/// <summary>
			/// <para>Returns 'Days' option (D)</para>
			/// <para>Returns 'Hours and minutes' option (M)</para>
			/// </summary>
			public enum TimeUnit_Enum
			{
				/// <summary>Returns the 'Days' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.TimeUnit_Values.Days"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("D")]
				Days,
				/// <summary>Returns the 'Hours and minutes' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.TimeUnit_Values.HoursAndMinutes"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("M")]
				HoursAndMinutes,
			};

			/// <summary>
			/// "M" stands for 'Hours and minutes', not 'Days'. Don't infer the unit from the
			/// letter.
			/// </summary>
			public static class TimeUnit_Values
			{
				public const string Days = "D";
				public const string HoursAndMinutes = "M";
			}
			/// <summary>
			/// <para>Returns 'Embedded' option (E)</para>
			/// <para>Returns 'Reusable' option (R)</para>
			/// </summary>
			public enum Type_Enum
			{
				/// <summary>Returns the 'Embedded' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.Type_Values.Embedded"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("E")]
				Embedded,
				/// <summary>Returns the 'Reusable' option (<see cref="Jalnora.Aldanix.Common.Properties.SubProcess.Type_Values.Reusable"/>)</summary>
				[Jalnora.Common.EnumerationValueAttribute("R")]
				Reusable,
			};

			/// <summary>
			/// Stored codes for Type. Keep these equal to the Type_Enum attribute values.
			/// </summary>
			public static class Type_Values
			{
				public const string Embedded = "E";
				public const string Reusable = "R";
			}
		}
	}
}
