/*
 * Declares the two contracts a subfile grid is driven through. IGXSubfile answers layout,
 * scrolling, painting and selection queries about rows, columns and widths. GXSubfileFlow supplies
 * new row elements, search and no-accept conditions, and refreshes. getFlow links a grid to its
 * flow, and both interfaces declare setConditionalColor with the same parameters.
 */
using System.Windows.Forms;

namespace com.elderen.ui
{
 /// <summary>
 /// SubfileControl Interface
 /// </summary>
 public interface IGXSubfile
 {
  bool isTracking();
  int getVisibleRows();
  int getRowHeight();
  int getLineSelector();
  int getLeftBorderSize();
  /// <summary>
  /// Takes both a row and a column, so the no-accept check is per cell rather than per row.
  /// </summary>
  bool isCellSelectedAndNoaccepted(int row, int col);
	 void setConditionalColor(GUIObject comp, GXSubfileElement e);
	 int getDataRow(int row);
	 int getWidthToCol(int col);
	 GXSubfileElement getElementAt(int idx);
	 int getWidth();
	 /// <summary>
	 /// setPainting has a matching getter, but setPaintingClipped has none, so the clipped flag
	 /// cannot be read back through this interface.
	 /// </summary>
	 void setPainting(bool painting);
	 void setPaintingClipped(bool value);
	 bool getPainting();
	 void setManualScrolling(bool manual);
	 bool getManualScrolling();
	 /// <summary>
	 /// Needs the first visible column as well as the screen column, so callers pass getFirstColumn
	 /// alongside the on-screen index.
	 /// </summary>
	 int screenToDataColumn(int firstColumn, int screenColumn);
	 int getFirstColumn();
	 GXSubfileFlow getFlow();
	 int getCurrentElementRow();
	 int getGXVisibleColumnCount();
 }

 public interface GXSubfileFlow
 {
	 /// <summary>
	 /// Takes the concrete GXSubfile, not IGXSubfile, together with a flag for the first load.
	 /// </summary>
	 void autoRefresh(GXSubfile subfile, bool loadedFirstTime);
	 void resetSubfileConditions();
	 GXSubfileElement getNewSubfileElement();
	 void refreshScreen();
	 void setConditionalColor(GUIObject comp, GXSubfileElement e);
	 bool isLoadAtStartup();
	 bool getSearch(GXSubfileElement e);
	 bool getNoaccept(int col, GXSubfileElement element, bool enabled);
	 void refresh();
 }

}
