/*
 * Base for form elements that carry a data source of type T, set at construction and replaceable
 * later, and exposed untyped through Data.
 */
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public abstract class BindableElement<T> : FormElement, IBindable
	{
		private T dataSource;

		internal BindableElement(T data, string propObj) : base(propObj)
		{
			dataSource = data;
		}

		public T DataSource 
		{
			get { return dataSource; }
			set { dataSource = value; }
		}

		public object Data
		{
			get { return DataSource; }
		}
	}
}
