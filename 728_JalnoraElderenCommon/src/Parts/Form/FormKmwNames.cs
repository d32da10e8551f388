/*
 * Element names for the serialized form document. FormInfo and KmwFormIsDefault use some of them,
 * so changing a value changes the element names that are written.
 */
namespace Jalnora.Elderen.Common.Parts.Form
{
	public class FormKmwNames
	{
		public const string BUTTON = "Button";
		public const string CANVAS = "Canvas";
		public const string DATAENTRY = "DataEntry";
		public const string DOCUMENT = "Document";
		public const string ELEMENTS = "Elements";
		public const string FORM = "Form";
		public const string GRID = "Grid";
		public const string GRIDCOLUMN = "GridColumn";
		public const string GROUP = "Group";
		public const string IMAGE = "Image";
		public const string LABEL = "Label";
		public const string TAB = "Tab";
		public const string TABPAGE = "TabPage";
		/// <summary>
		/// Type, Class, ClassGuid, SizeUnit and Info name the properties of FormInfo.
		/// </summary>
		public const string TYPE = "Type";
		public const string CLASS = "Class";
		public const string CLASS_GUID = "ClassGuid";
		public const string RECT = "Rect";
		public const string LINE = "Line";
		public const string SIZE_UNIT = "SizeUnit";
		public const string INFO = "Info";

	}
}
