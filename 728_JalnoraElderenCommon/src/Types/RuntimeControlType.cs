namespace Jalnora.Elderen.Common.Types
{
    public enum RuntimeControlType
    {
        CTRL_COMBO = 0,
        CTRL_RADIO = 1,
        CTRL_EDIT = 2,
        CTRL_CHECK = 3,
        CTRL_DYNCOMBO = 4,
        CTRL_COLUMNOLD = 5,
        CTRL_LISTBX = 6,
        CTRL_DYNLISTBX = 7,
        CTRL_COLUMN = 8,
        /// <summary>
        /// CTRL_ACTIVEX shares the value 5 with CTRL_COLUMNOLD, and CTRL_ISATT shares 13 with
        /// CTRL_RECT. Switching on these values cannot tell such pairs apart.
        /// </summary>
        CTRL_ISATT = 13, CTRL_ACTIVEX = 5, CTRL_RECT = 13, CTRL_DBLRECT = 14,
        CTRL_LINE = 15, CTRL_ATTOVAR = 16, CTRL_TEXT = 17, CTRL_FRAME = 18,
        CTRL_GRID = 19, CTRL_IMAGE = 20, CTRL_BUTTON = 21, CTRL_PRINTBLOCK = 22,
        CTRL_TAB = 23, CTRL_TAB_PAGE = 24, CTRL_ERRVIEWER = 25, CTRL_WEBCOMP = 26,
        CTRL_OBJTYPE = 27, CTRL_EMBPAGE = 28, CTRL_TABLE = 29, CTRL_DATAAREA = 30,
        CTRL_CONTHOLD = 31, CTRL_USER_CONTROL = 33, CTRL_GROUP = 34, CTRL_TABLE_ROW = 35,
        CTRL_TABLE_CELL = 36, CTRL_DIV = 37, CTRL_SEARCH = 38, CTRL_APPBAR = 39, CTRL_LAYOUT = 40, CTRL_MENU = 41,
        CTRL_MENUITEM = 42,
        // Controls of attributes that pick a value from a fixed set (options, rating, check box,
        // color, 24-hour date, button list, web combo); values made for this build.
        CTRL_OPTION = 43, CTRL_RATING = 44, CTRL_CHECKBOX = 45, CTRL_COLOR = 46, CTRL_DATE24 = 47,
        CTRL_BTNLIST = 48, CTRL_WCOMBO = 49,
        /// <summary>
        /// CTRL_qty takes the next value after 42, which is 43. CTRL_UNKNOWN is the same value.
        /// </summary>
        CTRL_qty, CTRL_UNKNOWN = CTRL_qty,
        Unknown = CTRL_UNKNOWN,
        GxTextBlock = CTRL_TEXT,
        // Other names of the grid, its column, the text block and the attribute/variable control (280's form control inserter).
        Grid = CTRL_GRID, GridColumn = CTRL_COLUMN, TextBlock = CTRL_TEXT, Attribute = CTRL_ATTOVAR,
        /// <summary>
        /// The kinds of the common language's typed objects that are no control: a class, the
        /// modules, a transaction level; their values were made for this build, after CTRL_qty.
        /// </summary>
        Class = 44, Modules = 45, TransactionLevel = 46
    }
}
