/*
 * Immutable record of one property change: the sender, the property name, the new and old values,
 * and the names of other properties affected.
 */
namespace Jalnora.Common.Properties
{
    public class PropertyValueChangedArgs
    {
        public PropertyValueChangedArgs(object sender, string name, object value, object oldValue) : this(sender, name, value, oldValue, null) { }

        public PropertyValueChangedArgs(object sender, string name, object value, object oldValue, string[] propsAffected)
        {
            Sender = sender;
            Name = name;
            Value = value;
            OldValue = oldValue;
            // A null list becomes an empty array, so readers can iterate PropertiesAffected
            // without checking for null.
            PropertiesAffected = propsAffected ?? new string[0];
        }

        public object Sender { get; }
        public string Name { get; }
        public object Value { get; }
        public object OldValue { get; }
        public string[] PropertiesAffected { get; }

        public PropertyValueChangedArgs ChangeSender(object newSender)
        {
            // Copies every value under a new sender; the affected-names array is passed on as the
            // same instance, not copied.
            return new PropertyValueChangedArgs(newSender, Name, Value, OldValue, PropertiesAffected);
        }
    }    
}
