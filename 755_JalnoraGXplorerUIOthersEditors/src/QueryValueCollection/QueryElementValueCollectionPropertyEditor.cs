/*
 * A dialog with two grids lets the user build a set of query values for one attribute: the left
 * grid lists values read from the database and the right grid holds the chosen ones. The
 * constructor works on a clone of the given collection, binds the clone's BindingList to the right
 * grid and starts a worker thread. That thread calls CalculateAllPossibleValues and passes the
 * resulting DataSet, through UIServices.Environment.Invoke, to the event whose handler rebinds the
 * left grid. Buttons and double-clicks move rows between the grids, turning cell text into typed
 * QueryValue objects. Callers read the result through Values, and ResizeForm repositions every
 * control whenever the form resizes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Basic;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers.IO;

using Art = Jalnora.Architecture.UI.Framework;
using Aco = Jalnora.Common.Controls;
using System.Data;
using System.Threading;
using System.IO;
using Infragistics.Win.Misc.CommonControls;
using Infragistics.Win;


namespace Jalnora.GXplorer.UI.OthersEditors.QueryValueCollection
{
	public class QueryElementValueCollectionPropertyEditor : System.Windows.Forms.Form
	{
        /// <summary>
        /// Signature of the completion event; it carries the DataSet that the worker thread built
        /// from the database.
        /// </summary>
        public delegate void CalculateDBValuesFinished(DataSet ds);
        /// <summary>
        /// Raised only from CalculateDBValues through UIServices.Environment.Invoke. The
        /// constructor subscribes OnCalculateDBValuesFinishedHandler before the load starts, so the
        /// handler is attached when the worker raises it.
        /// </summary>
        public event CalculateDBValuesFinished OnCalculateDBValuesFinished;
        /// <summary>
        /// Este método se dispara al terminar de transcurrir el evento OnCalculateDBValuesFinished.
        /// Lo que hace es capturar un DataSet devuelto por el evento y para mostrarlo en la parte 
        /// izquierda del formulario principal, o sea en la grilla ultraGridAvailable
        /// </summary>
        /// <param name="ds">DataSet con los valores leidos desde la DB</param>
        public void OnCalculateDBValuesFinishedHandler(DataSet ds)
        {
            // The database read can end after the user has closed the dialog; FormClosed sets this
            // flag, and the handler then leaves the grid and the animation alone.
            if (!formClosed)
            {
                StopLoadingControl();
                // This replaces the AllPossibleValues binding that the constructor put on the left
                // grid.
                ultraGridAvailable.DataSource = ds;
                ultraGridAvailable.DataBind();
            }
        }
        #region variables
        /// <summary>
        /// The clone made in the constructor. The right grid adds to and removes from its
        /// BindingList, and Values builds its result from its ValuesCollection.
        /// </summary>
        private Jalnora.GXplorer.Common.Parts.QueryValueCollection my_values = null;
        private StructCell my_cell = null;
        /// <summary>
        /// True while a load thread is running, so DoCalculateDBValues starts at most one.
        /// CalculateDBValues clears it on both success and failure.
        /// </summary>
        private bool gettingdbvaluesnow = false;
        private QueryStructurePart m_structure;
        /// <summary>
        /// Set by the FormClosed handler and read by the completion handler.
        /// </summary>
        private bool formClosed;
        /// <summary>
        /// Plain file name, joined to PathHelper.StartupPath in the constructor to locate the
        /// animation.
        /// </summary>
        private String loadingAVI = "loading.avi";
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridSelected;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridAvailable;
		private System.Windows.Forms.Button addoneitem;
		private System.Windows.Forms.Button addallitems;
		private System.Windows.Forms.Button removeitem;
		private System.Windows.Forms.Button removeallitem;
        private AnimationControl loadingControl; 
        #endregion


        /// <summary>
        /// The order of steps matters. InitializeComponent creates the grids, the right grid is
        /// bound before its first column is configured, and the completion handler is attached
        /// before DoCalculateDBValues starts the worker.
        /// </summary>
        public QueryElementValueCollectionPropertyEditor(QueryStructurePart structure, Jalnora.GXplorer.Common.Parts.QueryValueCollection values, StructCell cell)
		{

			InitializeComponent();

            // The dialog edits only this clone; the caller gets its edits back solely through the
            // Values property.
            this.my_values = values.Clone();
            this.gettingdbvaluesnow = false;
            this.my_cell = cell;

            ultraGridSelected.DataSource = this.my_values.BindingList;
            ultraGridSelected.DataBind();

            this.m_structure = structure;
            this.ultraGridSelected.BeforeExitEditMode += new BeforeExitEditModeEventHandler(ultraGridSelected_BeforeExitEditMode);

            // si no es la grilla de la derecha, sería el caso de atributos con datetime
            // el editor de values a seleccionar para atributos con datetime no soporta formatos datetime válidos 
            // porque la grilla toma el editor por defecto. Si se cambiara por otra grilla seria mas facil.
            if (this.my_values.Attribute.Type == Jalnora.Elderen.Common.eDBType.DATE ||
                this.my_values.Attribute.Type == Jalnora.Elderen.Common.eDBType.DATETIME )
            {
                // Both branches swap in a DateTimeEditor and write the displayed value between
                // literal # characters. CreateValue strips those two characters off again for DATE
                // and DATETIME attributes.
                if (my_values.Attribute.Type == Jalnora.Elderen.Common.eDBType.DATE)
                {
                    ultraGridSelected.DisplayLayout.Bands[0].Columns[0].Editor = new Infragistics.Win.DateTimeEditor();
                    ultraGridSelected.DisplayLayout.Bands[0].Columns[0].MaskInput = "yyyy-mm-dd";
                    ultraGridSelected.DisplayLayout.Bands[0].Columns[0].Format = "\\#yyyy-mm-dd\\#";
                }
                else
                {
                    ultraGridSelected.DisplayLayout.Bands[0].Columns[0].Editor = new Infragistics.Win.DateTimeEditor();
                    ultraGridSelected.DisplayLayout.Bands[0].Columns[0].MaskInput = "yyyy-mm-dd hh:mm:ss";
                    ultraGridSelected.DisplayLayout.Bands[0].Columns[0].Format = "\\#yyyy-mm-dd hh:mm:ss\\#";
                }
            }

            // visualizo la grilla de available
            ultraGridAvailable.DataSource = this.my_values.AllPossibleValues;
            // The left grid first shows AllPossibleValues; the background load later rebinds it to
            // the DataSet.
            ultraGridAvailable.DataBind();
            // y pongo caption
            ultraGridAvailable.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Values from database";
            ultraGridSelected.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Selected values";

            // Must be attached before DoCalculateDBValues below, or the worker could raise the
            // event with no handler.
            this.OnCalculateDBValuesFinished += new CalculateDBValuesFinished(OnCalculateDBValuesFinishedHandler);

            /// Estos handlers controlan los habilitar o no los botones de agregar y eliminar. Cuando se 
            /// clickea o se selecciona en la grilla de la derecha se las deja habilitar y cuando el row
            /// está vacío o no esta selecciona no se la deja habilitar
            this.ultraGridSelected.CellChange += new CellEventHandler(ultraGridSelected_CellChange);
            this.ultraGridSelected.BeforeCellActivate += new CancelableCellEventHandler(ultraGridSelected_BeforeCellActivate);

            // se prepara el asunto ese que anima los controles
            this.loadingControl.FileName = Path.Combine(PathHelper.StartupPath, loadingAVI);
            // A fixed size of 32x32 and a position centred on the left grid are assigned later by
            // ResizeForm.
            this.loadingControl.BackColor = Color.White;

            // Lays the controls out for the initial client size; later size changes reach
            // ResizeForm through the Resize handler.
            this.ResizeForm();

            // que haga funcionar iy lea de la BD todas los posibles valores de la BD
            this.DoCalculateDBValues();


        }
        #region props
        /// <summary>
        /// Each read builds a new collection from my_values.ValuesCollection. Only QueryValue
        /// entries whose Id is non-empty after trimming are kept, so blank entries and other item
        /// types are dropped.
        /// </summary>
        public Jalnora.GXplorer.Common.Parts.QueryValueCollection Values
        {
            get
            {
                IList<Object> newlist = new List<Object>();


                foreach (Object o in this.my_values.ValuesCollection)
                {
                    if (o is Jalnora.GXplorer.Common.Parts.QueryValue &&
                        ((Jalnora.GXplorer.Common.Parts.QueryValue)o).Id.Trim() != "")
                    {
                        newlist.Add(o);
                    }
                }
                return new Jalnora.GXplorer.Common.Parts.QueryValueCollection(this.m_structure, newlist);
            }
        }
        /// <summary>
        /// Returns the cell passed to the constructor, unchanged.
        /// </summary>
        public StructCell Cell
        {
            get 
            {
                return this.my_cell;
            }
        }
        #endregion
        #region Eventos de la grilla
        /// <summary>
        /// Cancels the grid's own add-row insert. Instead it appends a QueryElementOrValueItem
        /// built from the first structure element's attribute (null when there are no elements) and
        /// my_values.Attribute, then rebinds.
        /// </summary>
        private void ultraGridSelected_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            //Cancelo el Evento AddNew
            e.Cancel = true;

            Jalnora.Elderen.Common.Objects.Attribute attr = null;
            if (this.m_structure.Elements.Count > 0)
            {
                attr = this.m_structure.Elements[0].Attribute;
            }
            else
            {
                attr = null;
            }
            Jalnora.GXplorer.Common.Parts.QueryElementOrValueItem item = new QueryElementOrValueItem(attr, my_values.QueryStructurePart, this.my_values, this.my_values.Attribute);
             
            ( ultraGridSelected.DataSource as BindingList<QueryElementOrValueItem>).Add(item);  
            ultraGridSelected.DataBind();
        }

        private void ultraGridSelected_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
        }
        private void ultraGridSelected_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
           
        }
        #endregion
        #region Métodos de las grillas
        /// <summary>
        /// Esta función se fija si un valor de value ya está presente en mi colección
        /// Devuelve TRUE si existe y FALSO si no existe
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool ExistValue(BindingList<QueryElementOrValueItem> collection, QueryElementOrValueItem value)
        {
            // Linear scan that stops at the first item whose Value equals the candidate's under
            // ==. It returns false for an empty list, which makes adding every row quadratic in
            // the row count.
            bool ret = false;
            foreach (QueryElementOrValueItem currentvalue in collection)
            {
                if (currentvalue.Value == value.Value)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Precedence is selected rows, then selected cells, then the active row. If nothing is
        /// selected and there is no active row, the list holds a single null entry.
        /// </summary>
        private List<UltraGridRow> GetSelectedRows( UltraGrid grid)
        {
            List<UltraGridRow> list = new List<UltraGridRow>();

            // si hay filas seleccionadas
            if (grid.Selected.Rows.Count > 0)
            {
                // agrego todas las filas seleccionadas                
                foreach (UltraGridRow current in grid.Selected.Rows)
                {
                    list.Add(current);
                }
            }
            // si se selecciono alguna celda en particular
            else if (grid.Selected.Cells.Count > 0)
            {
                // a cada celda se le agrega su correspondiente fila.
                foreach (UltraGridCell current in grid.Selected.Cells)
                {
                    // Several selected cells in one row add that row several times. Remove
                    // tolerates this, and AddValues skips the repeats through ExistValue.
                    list.Add(current.Row);
                }
            }
            // si la selección fue simple y se hizo clic en no más una fila.
            else
            {
                list.Add(grid.DisplayLayout.ActiveRow);
            }
            return list;
        }
		/// <summary>
		/// Matches each selected right-grid row to the first bound item whose Value equals the text
		/// of column 0. It collects all matches first and removes them afterwards.
		/// </summary>
		private void RemoveSelectedValues()
		{
            List<UltraGridRow> rows = GetSelectedRows(this.ultraGridSelected);
            
            // de la fila tomo el valor de la columna 0
            // columna a donde me corresponde el atributo
            int attrcolumn = 0;
            // An empty row list or a row without cells removes nothing, but the active row is
            // still cleared below.
            if (rows.Count > 0 && rows[0].Cells.Count > 0)
            {
                IList<QueryElementOrValueItem> todelete = new List<QueryElementOrValueItem>();

                foreach (UltraGridRow row in rows)
                {
                    // busco si el valor de esa fila esta en mi lista.
                    IEnumerator<QueryElementOrValueItem> enumerador =
                        (this.ultraGridSelected.DataSource as BindingList<QueryElementOrValueItem>).GetEnumerator();
                    bool est = false;
                    QueryElementOrValueItem foundvalue = null;
                    while (!est && enumerador.MoveNext())
                    {
                        foundvalue = enumerador.Current;
                        // Matching uses the displayed cell text, so two items showing the same
                        // text are indistinguishable and the first one wins.
                        est = foundvalue.Value == row.Cells[attrcolumn].Text;
                    }
                    if (est) //// si se encontró .
                    {
                        //// lo elimino porque esta presente en mi lista.
                        todelete.Add(foundvalue);
                    }
                }
                // Removal happens after enumeration ends, because changing the BindingList while
                // its enumerator is live would break the loop.
                foreach (QueryElementOrValueItem foundvalue in todelete)
                {
                    (this.ultraGridSelected.DataSource as BindingList<QueryElementOrValueItem>).Remove(foundvalue);
                }
                ultraGridSelected.DataBind();
            }
            ultraGridSelected.ActiveRow = null;
		}
        /// <summary>
        /// Este método es donde se crea el valor a la DB (de Varchar, int, date....)
        /// </summary>
        /// <param name="newvalue"></param>
        /// <returns></returns>
        private Jalnora.GXplorer.Common.Parts.QueryValue CreateValue(String newvalue)
        {
            Jalnora.Elderen.Common.Objects.Attribute attr = null;
            if(this.my_values != null)
                attr = this.my_values.Attribute;
            if (attr == null)
            {
                return new QueryValue(this.my_values.QueryStructurePart, newvalue, newvalue, QueryValueType.VariableOrIdentifier);
            }
            switch (attr.Type)
            {
                case Jalnora.Elderen.Common.eDBType.BOOLEAN:
                    return new QueryValue(this.my_values.QueryStructurePart, newvalue, newvalue, QueryValueType.BooleanConstant);
                case Jalnora.Elderen.Common.eDBType.DATE:
                case Jalnora.Elderen.Common.eDBType.DATETIME:
                    // Drops the first and last characters, the # delimiters of the date format. A
                    // 12-character text such as #yyyy-mm-dd# becomes Substring(1, 10), and text
                    // shorter than two characters throws ArgumentOutOfRangeException.
                    return new QueryValue(this.my_values.QueryStructurePart, newvalue.Substring(1, newvalue.Length - 2),
                        newvalue.Substring(1, newvalue.Length - 2), QueryValueType.DateConstant);
                case Jalnora.Elderen.Common.eDBType.NUMERIC:
                case Jalnora.Elderen.Common.eDBType.LONG:
                    return new QueryValue(this.my_values.QueryStructurePart, newvalue, newvalue, QueryValueType.NumericConstant);
                default:
                    return new QueryValue(this.my_values.QueryStructurePart, newvalue, newvalue, QueryValueType.VariableOrIdentifier);
            }
        }
        /// <summary>
        /// Este método transforma una lista de strings a los posibles valores que puede tomar nuestra grilla
        /// La grilla entiende valores, de enteros de datetimes de strings de boolean... la lista que yo recibo acá
        /// es una lista de "strings" para mover.
        /// </summary>
        /// <param name="rows"></param>
		private void AddValues(ICollection rows)
		{
            // Deselecciono las filas de la grilla dech.
            this.ultraGridSelected.Selected.Rows.Clear();
			// Accepts any ICollection of UltraGridRow: either the list from GetSelectedRows or the
			// left grid's whole Rows collection.
			foreach (UltraGridRow currentrow in rows)
			{
                String o = currentrow.Cells[0].Text;

                // no parseo porque es simple el asunto.
                QueryLanguageParser parser = new QueryLanguageParser(this.m_structure, ParserType.Lexic);
                Jalnora.Elderen.Common.Objects.Attribute attr = null;
                Jalnora.GXplorer.Common.Parts.QueryValue newvalue = CreateValue(o);

                if (this.m_structure.Elements.Count > 0)
                {
                    attr = this.m_structure.Elements[0].Attribute;
                }
                Jalnora.GXplorer.Common.Parts.QueryElementOrValueItem item = new QueryElementOrValueItem(attr, 
                    this.my_values.QueryStructurePart, this.my_values, newvalue );
                if (!(ExistValue((this.ultraGridSelected.DataSource as BindingList<QueryElementOrValueItem>), item)))
                {
                    ( ultraGridSelected.DataSource as BindingList<QueryElementOrValueItem>).Add(item);
                    ultraGridSelected.DataBind();
                }
			}
            // Limpio los row acitvos de la grilla izd. y dech.
            this.ultraGridSelected.ActiveRow = null;
            this.ultraGridAvailable.ActiveRow = null;

            this.ultraGridAvailable.Selected.Rows.Clear();
		}
		private void AddAllValues()
		{
			// Sends every top-level row of the left grid through the same typing and duplicate
			// check as a single add.
			this.AddValues(this.ultraGridAvailable.Rows);
			UltraGridRow rw = this.ultraGridSelected.ActiveRow;
		}
		private void AddSelectedValues()
		{
            // Uses the same precedence rules as removal, applied to the left grid.
            List<UltraGridRow> rows = GetSelectedRows(this.ultraGridAvailable);

            AddValues(rows);
		}
        #endregion
        #region Eventos de los botones
        private void ultraGridSelected_CellChange(object sender, CellEventArgs args)
        {
           
        }


        /// <summary>
        /// Double-clicking a row in the left grid adds the current selection, the same as the &gt;
        /// button.
        /// </summary>
        public void ultraGridAvailable_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            AddSelectedValues();
        }

        /// <summary>
        /// Double-clicking a row in the right grid removes the current selection, the same as the
        /// &lt; button.
        /// </summary>
        private void ultraGridSelected_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            RemoveSelectedValues();
        }

        private void ultraGridSelected_BeforeCellActivate(object sender, CancelableCellEventArgs args)
        {
        }

        /// <summary>
        /// No code is needed here: buttonOK and buttonCancel carry DialogResult values and are the
        /// form's AcceptButton and CancelButton, so WinForms closes the dialog with that result.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
		{
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
		}
        /// <summary>
        /// Starts a dedicated thread at the lowest priority to run CalculateDBValues. While the
        /// flag is set, a second call does nothing.
        /// </summary>
        private void DoCalculateDBValues()
        {
            // El if es necesario porque sino me voy a re lio.
            if (!this.gettingdbvaluesnow)
            {
                this.gettingdbvaluesnow = true;
                System.Threading.Thread threadtomanagevalues = new System.Threading.Thread(new ThreadStart(CalculateDBValues));
                // ThreadPriority que sea el mas bajo 
                threadtomanagevalues.Priority = ThreadPriority.Lowest;

                threadtomanagevalues.Start();
            }
        }
        /// <summary>
        /// The &gt; button adds the selected left rows.
        /// </summary>
        private void buttonaddoneitem_Click(object sender, System.EventArgs e)
		{
			this.AddSelectedValues();
		}

		/// <summary>
		/// The &gt;&gt; button adds every left row.
		/// </summary>
		private void buttonaddallitem_Click(object sender, System.EventArgs e)
		{
			this.AddAllValues();
		}

		/// <summary>
		/// The &lt; button removes the selected right rows.
		/// </summary>
		private void buttonremoveoneitem_Click(object sender, System.EventArgs e)
		{
			this.RemoveSelectedValues();
		}

		/// <summary>
		/// The &lt;&lt; button empties the bound list in one call and rebinds, with no per-row
		/// matching.
		/// </summary>
		private void buttonremoveallitem_Click(object sender, System.EventArgs e)
		{
            (this.ultraGridSelected.DataSource as BindingList<QueryElementOrValueItem>).Clear();
			ultraGridSelected.DataBind();
		}
        #endregion
        #region Metodos
        /// <summary>
        /// se encarga de obtener los posibles valores a la derecha.
        /// </summary>
        private void CalculateDBValues()
        {

            try
            {
                this.PlayLoadingControl();

                System.Data.DataSet ds = this.my_values.CalculateAllPossibleValues();
                gettingdbvaluesnow = false;
                UIServices.Environment.Invoke(this.OnCalculateDBValuesFinished, ds);
            }
            catch (Exception ex)
            {
                this.gettingdbvaluesnow = false;
                StandardMessageBox.Error("Data Error", ex);
            }
        }

        /// <summary>
        ///  dispara el evento de resize que resiza el forms posta.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryElementValueCollectionPropertyEditor_Resize(object sender, EventArgs e)
        {
            this.ResizeForm();
        }
        /// <summary>
        ///  stopea el animator de is things....
        /// </summary>
        private void StopLoadingControl()
        {
            this.loadingControl.Stop();
            this.loadingControl.Visible = false;
        }
        /// <summary>
        /// hace andar el animator de is things....
        /// </summary>
        private void PlayLoadingControl()
        {
            this.loadingControl.AutoPlay = true;
            this.loadingControl.Play();
            this.loadingControl.Visible = true;
        }
        /// <summary>
        /// resizea el formulario para que todos se acomoden
        /// como recien se abrio la ventana.
        /// </summary>
        private void ResizeForm()
        {
            // At the initial 492x366 client size with 75x23 buttons, Cancel sits at (407, 333) and
            // OK at (322, 333).
            int space = 10;
            buttonCancel.Location = new System.Drawing.Point(this.ClientSize.Width - this.buttonCancel.Width - space, this.ClientSize.Height - this.buttonCancel.Height - space);
            buttonOK.Location = new System.Drawing.Point(this.buttonCancel.Left - this.buttonOK.Width - space, this.buttonCancel.Top);
            // The 30x23 arrows centre on x = 246 - 15 = 231. Add-one goes to y = 183 - 23 - 5 =
            // 155, remove-one to 188, add-all to 122 and remove-all to 221.
            addoneitem.Location = new System.Drawing.Point((this.ClientSize.Width / 2) - (this.addoneitem.Width / 2), (this.ClientSize.Height / 2) - this.addoneitem.Height - (space / 2));
            removeitem.Location = new System.Drawing.Point(this.addoneitem.Left, (this.ClientSize.Height / 2) + (space / 2));

            addallitems.Location = new System.Drawing.Point(this.addoneitem.Left, this.addoneitem.Top - this.addallitems.Height - space);
            removeallitem.Location = new System.Drawing.Point(this.addoneitem.Left, this.removeitem.Top + this.removeitem.Height + space);

            this.ultraGridAvailable.Location = new System.Drawing.Point(space, space);
            // Initially the left grid spans (10, 10) with size 211x313, ending 10 pixels before
            // the arrow column and above OK.
            this.ultraGridAvailable.Size = new Size(this.addoneitem.Left - (2 * space), this.buttonOK.Top - (2 * space));

            this.ultraGridSelected.Location = new System.Drawing.Point(this.addoneitem.Left + this.addoneitem.Width + space, space);
            // The right grid starts at 231 + 30 + 10 = 271 and reuses the left size, so its right
            // edge is 482, leaving a 10-pixel margin.
            this.ultraGridSelected.Size = new Size(this.ultraGridAvailable.Width, this.ultraGridAvailable.Height);

            this.loadingControl.Size = new Size(32, 32);
            // The animation is centred on the left grid, initially at (99, 150).
            this.loadingControl.Location = new Point(this.ultraGridAvailable.Left + this.ultraGridAvailable.Width / 2 - this.loadingControl.Width / 2,
                this.ultraGridAvailable.Top + this.ultraGridAvailable.Height / 2 - this.loadingControl.Height / 2);

        }
        #endregion

        /// <summary>
        /// Marks the dialog as closed so that a late completion handler skips its UI updates.
        /// </summary>
        void QueryElementValueCollectionPropertyEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.formClosed = true;
        }

        #region script designer


        /// <summary>
        /// Standard designer disposal; components is disposed only on explicit disposal, and the
        /// base class then releases the form.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Attributes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Attributes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Values");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.ultraGridSelected = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridAvailable = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.addoneitem = new System.Windows.Forms.Button();
            this.addallitems = new System.Windows.Forms.Button();
            this.removeitem = new System.Windows.Forms.Button();
            this.removeallitem = new System.Windows.Forms.Button();
            this.loadingControl = new Infragistics.Win.Misc.CommonControls.AnimationControl();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridAvailable)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(321, 318);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = Jalnora.GXplorer.UI.OthersEditors.Resources.Messages.ButtonOK;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(402, 318);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = Jalnora.GXplorer.UI.OthersEditors.Resources.Messages.ButtonCancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ultraGridSelected
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridSelected.DisplayLayout.Appearance = appearance1;
            this.ultraGridSelected.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn3.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            ultraGridColumn3.Width = 79;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3});
            this.ultraGridSelected.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGridSelected.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridSelected.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridSelected.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridSelected.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridSelected.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridSelected.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridSelected.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridSelected.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridSelected.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridSelected.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridSelected.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.ultraGridSelected.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ultraGridSelected.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridSelected.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridSelected.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridSelected.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridSelected.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridSelected.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridSelected.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridSelected.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridSelected.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridSelected.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            this.ultraGridSelected.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridSelected.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridSelected.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultraGridSelected.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColorDisabled = System.Drawing.Color.WhiteSmoke;
            this.ultraGridSelected.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultraGridSelected.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridSelected.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridSelected.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGridSelected.Location = new System.Drawing.Point(300, 100);
            this.ultraGridSelected.Name = "ultraGridSelected";
            this.ultraGridSelected.Size = new System.Drawing.Size(100, 100);
            this.ultraGridSelected.TabIndex = 2;
            this.ultraGridSelected.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.ultraGridSelected_BeforeRowUpdate);
            this.ultraGridSelected.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.ultraGridSelected_BeforeRowInsert);
            this.ultraGridSelected.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridSelected_DoubleClickRow);
            // 
            // ultraGridAvailable
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridAvailable.DisplayLayout.Appearance = appearance12;
            this.ultraGridAvailable.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Width = 79;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn8});
            this.ultraGridAvailable.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridAvailable.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridAvailable.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridAvailable.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridAvailable.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.ultraGridAvailable.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridAvailable.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.ultraGridAvailable.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridAvailable.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridAvailable.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridAvailable.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.ultraGridAvailable.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridAvailable.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ultraGridAvailable.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridAvailable.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridAvailable.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridAvailable.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridAvailable.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridAvailable.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridAvailable.DisplayLayout.Override.CellAppearance = appearance19;
            this.ultraGridAvailable.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridAvailable.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridAvailable.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            this.ultraGridAvailable.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridAvailable.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridAvailable.DisplayLayout.Override.RowAppearance = appearance24;
            this.ultraGridAvailable.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColorDisabled = System.Drawing.Color.WhiteSmoke;
            this.ultraGridAvailable.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ultraGridAvailable.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridAvailable.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridAvailable.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGridAvailable.Location = new System.Drawing.Point(10, 100);
            this.ultraGridAvailable.Name = "ultraGridAvailable";
            this.ultraGridAvailable.Size = new System.Drawing.Size(100, 100);
            this.ultraGridAvailable.TabIndex = 4;
            this.ultraGridAvailable.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridAvailable_DoubleClickRow);
            // 
            // addoneitem
            // 
            this.addoneitem.Location = new System.Drawing.Point(180, 179);
            this.addoneitem.Name = "addoneitem";
            this.addoneitem.Size = new System.Drawing.Size(30, 23);
            this.addoneitem.TabIndex = 1;
            this.addoneitem.Text = ">";
            this.addoneitem.UseVisualStyleBackColor = true;
            this.addoneitem.Click += new System.EventHandler(this.buttonaddoneitem_Click);
            // 
            // addallitems
            // 
            this.addallitems.Location = new System.Drawing.Point(180, 145);
            this.addallitems.Name = "addallitems";
            this.addallitems.Size = new System.Drawing.Size(30, 23);
            this.addallitems.TabIndex = 2;
            this.addallitems.Text = ">>";
            this.addallitems.UseVisualStyleBackColor = true;
            this.addallitems.Click += new System.EventHandler(this.buttonaddallitem_Click);
            // 
            // removeitem
            // 
            this.removeitem.Location = new System.Drawing.Point(180, 208);
            this.removeitem.Name = "removeitem";
            this.removeitem.Size = new System.Drawing.Size(30, 23);
            this.removeitem.TabIndex = 3;
            this.removeitem.Text = "<";
            this.removeitem.UseVisualStyleBackColor = true;
            this.removeitem.Click += new System.EventHandler(this.buttonremoveoneitem_Click);
            // 
            // removeallitem
            // 
            this.removeallitem.Location = new System.Drawing.Point(180, 245);
            this.removeallitem.Name = "removeallitem";
            this.removeallitem.Size = new System.Drawing.Size(30, 23);
            this.removeallitem.TabIndex = 4;
            this.removeallitem.Text = "<<";
            this.removeallitem.UseVisualStyleBackColor = true;
            this.removeallitem.Click += new System.EventHandler(this.buttonremoveallitem_Click);
            // 
            // loadingControl
            // 
            this.loadingControl.AutoCenter = true;
            this.loadingControl.AutoPlay = true;
            this.loadingControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.loadingControl.FileName = "C:\\Program Files\\Microsoft Visual Studio 8\\Common7\\IDE\\loading.avi";
            this.loadingControl.Location = new System.Drawing.Point(9, 292);
            this.loadingControl.Name = "loadingControl";
            this.loadingControl.Size = new System.Drawing.Size(76, 62);
            this.loadingControl.TabIndex = 7;
            // 
            // QueryElementValueCollectionPropertyEditor
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.loadingControl);
            this.Controls.Add(this.ultraGridAvailable);
            this.Controls.Add(this.ultraGridSelected);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.removeallitem);
            this.Controls.Add(this.removeitem);
            this.Controls.Add(this.addallitems);
            this.Controls.Add(this.addoneitem);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QueryElementValueCollectionPropertyEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select values from database";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QueryElementValueCollectionPropertyEditor_FormClosed);
            this.Resize += new System.EventHandler(this.QueryElementValueCollectionPropertyEditor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridAvailable)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        #endregion
	}
}
