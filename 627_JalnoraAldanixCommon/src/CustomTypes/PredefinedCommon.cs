/*
 * Abstract bases: a named parameter holding a value of type T, and an action identified by an
 * integer Code.
 */
namespace Jalnora.Aldanix.Common.CustomTypes
{
	public abstract class PredefinedActionParameter<T>
	{
        public PredefinedActionParameter(string name)
        {
            this.Name = name;
        }

        public string Name { get; set; }


        public T Value { get; set; }
	}

	//placeholder to identify predefined actions
	public abstract class PredefinedAction
	{
		public abstract int Code { get; }
	}
}
