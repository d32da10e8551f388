using Jalnora.Common.Properties;
using VisualHint.SmartPropertyGrid;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// Lets the property's IUIValidator (from its type's UIValidatorAttribute or its UIValidResolver flag)
	/// accept or refuse a value typed in the property grid before it is written.
	/// </summary>
	internal class CustomUIValidator : PropertyValidatorBase
	{
		private readonly string m_propertyName;
		private readonly object m_instance;
		private readonly IUIValidator m_validator;

		public CustomUIValidator(string propertyName, object instance, IUIValidator validator)
		{
			m_propertyName = propertyName;
			m_instance = instance;
			m_validator = validator;
		}

		public override bool Check(object value, bool modify)
		{
			return m_validator == null || m_validator.Validate(m_instance, m_propertyName, value);
		}
	}
}
