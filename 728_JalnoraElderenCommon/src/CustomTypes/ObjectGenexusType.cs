/*
 * A plain data-type description whose fields are all settable auto-properties. The category is
 * derived from DataType on every read. The name and description are asked of the model's data type
 * provider on each call, without caching.
 */
namespace Jalnora.Elderen.Common.CustomTypes
{
	public class ObjectElderenType : IElderenType
	{
		#region IDataType Members

		public Jalnora.Elderen.Common.eDBType DataType
		{
			get;
			set;
		}

		public object Content
		{
			get;
			set;
		}

		public int Length
		{
			get;
			set;
		}

		public int Decimals
		{
			get;
			set;
		}

		public bool Signed
		{
			get;
			set;
		}

		public bool IsCollection
		{
			get;
			set;
		}

		public DataTypeCategory TypeCategory
		{
			get
			{
				return CategoryHelper.GetCategory(DataType);
			}
		}
        
		public string GetName(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return Jalnora.Elderen.Common.Types.DataTypeProvider.GetProvider(model).GetTypeName(model, this);
		}

		public string GetDescription(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return Jalnora.Elderen.Common.Types.DataTypeProvider.GetProvider(model).GetTypeDescription(model, this);
		}

		#endregion
	}
}
