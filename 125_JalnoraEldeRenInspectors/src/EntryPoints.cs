/*
 * Declares a field-or-property member kind and a tree-node provider interface.
 */
namespace Jalnora.EldeRen.Inspectors
{
	public enum FieldType
	{
		Field,
		Property
	}

	public interface ITreeViewObject
	{
		System.Windows.Forms.TreeNode GetTreeNode();
	}
}
