namespace Jalnora.Aldanix.Diagram.UI
{
	/// <summary>
	/// DSL Tool manager class.
	/// </summary>
    public class ToolManager : Northwoods.Go.GoToolManager
	{
        public ToolManager(Northwoods.Go.GoView view) : base(view)
        {
        }

        /// <summary>
        /// Shows the radial menu only while a single selected provider is under the mouse. The menu
        /// is cleared once the mouse leaves the selection's object tree.
        /// </summary>
        public override void DoMouseOver(Northwoods.Go.GoInputEventArgs evt)
        {
			base.DoMouseOver(evt);

			DiagramView diagramView = View as DiagramView;
			if (diagramView == null)
				return;

			// With more than one selected object there would be no single menu, so the current
			// state is left alone.
			if (diagramView.Selection.Count > 1)
				return;

			Northwoods.Go.GoObject obj = CurrentObject;
			if (obj == null)
				return;

			IRadialMenuProvider frstSelectedObj = View.Selection.First as IRadialMenuProvider;
			if (frstSelectedObj == null)
				return;

			IRadialMenuProvider currObj = GoHelper.GetFirstSelectable(obj) as IRadialMenuProvider;
			if (currObj == null)
				return;

			if (frstSelectedObj == currObj)
			{
				//show the current radial menu
				if (diagramView.CurrentRadialMenuProvider == null)
					diagramView.SetCurrentRadialMenuProvider(frstSelectedObj);
				
				diagramView.ShowCurrentRadialMenu();
				return;
			}

			//the menu should only be shown if the mouse is in the selection area
			if (!frstSelectedObj.GoObject.IsChildOf(currObj.GoObject))
				diagramView.SetCurrentRadialMenuProvider(null);
		}
    }
}
