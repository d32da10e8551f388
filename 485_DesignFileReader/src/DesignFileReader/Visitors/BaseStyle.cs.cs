/*
 * Lists base theme class names for generated controls; AlignUtils turns ExternalDesignTable into
 * its string name with ToString and uses it as the ThemeClass of each wrapping table it builds.
 */
namespace DesignFileReader.Visitors
{
  public enum BaseStyle
  {
    ExternalDesignApplicationBars,
    ExternalDesignAttribute,
    ExternalDesignAttributeWithType,
    ExternalDesignButton,
    ExternalDesignForm,
    ExternalDesignGrid,
    ExternalDesignGridRow,
    ExternalDesignGridColumn,
    ExternalDesignGridForMenu,
    ExternalDesignHorizontalLine,
    ExternalDesignImage,
    ExternalDesignMenu,
    ExternalDesignMenuItem,
    ExternalDesignTab,
    ExternalDesignTabForMenu,
    ExternalDesignTabPage,
    ExternalDesignTabPageSelected,
    ExternalDesignTable,
    ExternalDesignTableCell,
    ExternalDesignTableCellScroll,
    ExternalDesignTextBlock
  }
}
