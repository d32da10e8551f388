/*
 * Lists the kinds of web form control, numbered up from TextBlock = 1, so Layout comes out as 12.
 */
using System;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
    public enum GxControlType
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
        Layout
    }

}
