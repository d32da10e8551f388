/*
 * Lists the kinds of web tag; the first twelve match GxControlType number for number, from Unknown
 * 0 to GxObject 11.
 */
using System;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
    public enum WebTagType
    {
        Unknown = 0,
        TextBlock = 1,
        Attribute,
        Button,
        Grid,
        Column,
        EmbeddedPage,
        ErrorViewer,
        WebComponent,
        ContentPlaceHolder,
        DataArea,
        GxObject,
        /// <summary>
        /// From here the numbers part ways: Layout is 14 here but 12 in GxControlType.
        /// </summary>
        UserControl,
        Container,
        Layout,
        FreeStyleGrid,
        Body,
        Image,
        Table,
        TableRow,
        TableCell,
        Group,
        Div,
        Hyperlink,
        TagElement,
        RawText,
        Stencil,
		InternalError
    }

}
