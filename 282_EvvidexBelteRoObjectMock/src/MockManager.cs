namespace Evvidex.BelteRo.ObjectMock
{
	public class MockManager
	{
		/// <summary>
		/// Sets if an object is to be executed or not
		/// </summary>
		/// <param name="objectName">name of the object diesired to be skip</param>
		public void Skip(string objectName)
		{
			Mock.GetInstance().Set(objectName);
		}

		public void SetMock(string objectName, string mockObject)
		{
			Mock.GetInstance().SetObjectMock(objectName, mockObject);
		}
	}
}
