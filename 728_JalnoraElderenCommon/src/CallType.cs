namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// How an object is called: a plain call, as a data view of a web panel, or to add a form
	/// (work panels and menubars). ObjClass.IsCallableType takes it as an int.
	/// The numbers are made for this build: nothing in the tree gives them.
	/// </summary>
	public enum CallType
	{
		Regular = 0,
		Dataview = 1,
		SplaAddForm = 2
	}
}
