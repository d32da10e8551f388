using System;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	/// <summary>
	/// This attribute indicates that the property is a DynamicForms declaration. NDeclared for DynamicForms are used 
	/// to instantiate a form in a specific activity. 
	/// This attribute is applied to <see cref="Activity"/> tasks.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class DynamicFormDeclarationAttribute : Attribute
	{
		/// <summary>
		/// Creates a new instance of the DynamicFormDeclarationAttribute.
		/// </summary>
		public DynamicFormDeclarationAttribute()
		{
			// The parameterless form leaves PropertyName null and DeclarationType at its enum
			// default.
			this.Type = DynamicFormType.Execution;
		}

		/// <summary>
		/// Creates a new instance of the DynamicFormDeclarationAttribute using the DynamicForm declaration name.
		/// </summary>
		/// <param name="propertyName">The DynamicForm declaration name.</param>
		public DynamicFormDeclarationAttribute(string propertyName)
			: this(propertyName, DynamicFormDeclarationType.Fixed, DynamicFormType.Execution)
		{
		}

		/// <summary>
		/// Creates a new instance of the DynamicFormDeclarationAttribute using the DynamicForm declaration name and
		/// DynamicFormDeclarationType.
		/// </summary>
		/// <param name="propertyName">The DynamicForm declaration name.</param>
		/// <param name="declarationType"> The DynamicForm declaration type: Fixed or InOut.
		/// <list type="bullet">
		///		<item>
		///			<term> Fixed </term>
		///			<description> the declared DynamicForm should have one and only one instance in an activity.</description>
		///		</item> 
		///		<item>
		///			<term> InOut </term>
		///			<description> the declared DynamicForm should have one and only one instance in an activity and this instance
		///				will retrieve the data from the previous activity.</description>
		///		</item> 
		///	</list>
		///	</param>
		public DynamicFormDeclarationAttribute(string propertyName, DynamicFormDeclarationType declarationType)
			: this(propertyName, declarationType, DynamicFormType.Execution)
		{
		}

		/// <summary>
		/// Creates a new instance of the DynamicFormDeclarationAttribute using the DynamicForm declaration name,
		/// DynamicFormDeclarationType and the DynamicFormType.
		/// </summary>
		/// <param name="propertyName">The DynamicForm declarartion name.</param>
		/// <param name="declarationType"> The DynamicForm declaration type: Fixed or InOut.
		/// <list type="bullet">
		///		<item>
		///			<term> Fixed </term>
		///			<description> The declared DynamicForm should have one and only one instance in an activity.</description>
		///		</item> 
		///		<item>
		///			<term> InOut </term>
		///			<description> The declared DynamicForm should have one and only one instance in an activity and this instance
		///				will retrieve the data from the previous activity.</description>
		///		</item> 
		///	</list>
		///	</param>
		/// <param name="type"> The DynamicForm type: Execution or Transaction.
		/// <list type="bullet">
		///		<item>
		///			<term> Excecution </term>
		///			<description> The DynamicForm will be instantiated as Execution internally.</description>
		///		</item> 
		///		<item>
		///			<term> Transaction </term>
		///			<description> The DynamicForm will be instantiated as Transaction internally</description>
		///		</item> 
		///	</list>
		///	</param>
		public DynamicFormDeclarationAttribute(string propertyName, DynamicFormDeclarationType declarationType, DynamicFormType type)
		{
			// Both shorter constructors end here, defaulting the type to Execution and the
			// declaration type to Fixed.
			this.PropertyName = propertyName;
			this.DeclarationType = declarationType;
			this.Type = type;
		}

		/// <summary>
		/// Gets or sets an string value that uniquely identifies the dynamic form declarartion.
		/// </summary>
		public string PropertyName { get; set; }

		/// <summary>
		/// Gets or sets the <see cref="DynamicFormType"/> value that indicates whether the DynamicForm will be instantiated as 
		/// Execution or Transaction.
		/// </summary>
		public DynamicFormType Type { get; set; }

		/// <summary>
		/// Gets or sets the <see cref="DynamicFormDeclarationType"/> value that indicates whether the DynamicForm declaration
		/// is Fixed or InOut.
		/// </summary>
		public DynamicFormDeclarationType DeclarationType { get; set; }
	}
}
