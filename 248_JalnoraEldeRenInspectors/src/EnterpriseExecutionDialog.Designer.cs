namespace Jalnora.EldeRen.Inspectors
{
    public class EnterpriseExecutionDialog : System.Windows.Forms.Form
    {
        private System.Collections.Generic.List<Jalnora.Elderen.Common.Objects.Procedure.BAPIParameter> _parameters = new System.Collections.Generic.List<Jalnora.Elderen.Common.Objects.Procedure.BAPIParameter>();
        public void fillGrid(System.Collections.Generic.List<Jalnora.Elderen.Common.Objects.Procedure.BAPIParameter> listOfParms, bool headers)
        {
            _parameters = listOfParms;
            UIHelpers.fillGrid(listOfParms, this.dataGridParams, headers, true);
        }

        public void fillGridReturn(System.Collections.Generic.List<Jalnora.Elderen.Common.Objects.Procedure.BAPIResult> Outparms)
        {
            if (Outparms != null)
            {
                foreach (Jalnora.Elderen.Common.Objects.Procedure.BAPIResult result in Outparms)
                {
                    if (result.TableValue != null)
                    {
                        this.dataGridParams.Rows[result.UISequenceNumber].Cells[4].Value = "Table";
                    }
                    else if (result.StructValue != null)
                    {
                        this.dataGridParams.Rows[result.UISequenceNumber].Cells[4].Value = "Struct";
                    }
                    else if (result.BasicValue != null)
                    {
                        this.dataGridParams.Rows[result.UISequenceNumber].Cells[4].Value = result.BasicValue.ToString();
                    }
                }
            }
        }

        public void fillGridReturnDetail(Jalnora.Elderen.Common.Objects.Procedure.BAPIParameter param, SAPData data)
        {
            UIHelpers.createAndFillGrid(this.dataGridResult, param, data);
        }

        public void setExecuter(EnterpriseExecution executer)
        {
            _executer = executer;
            if (_executer.getFunction().IsStatic == false)
            {
                this.label3.Visible = false;
                this.textBox1.Visible = false;
            }
            else
            {
                this.textBox1.Text = "1";
            }
        }

        public void setNames(string objName, string mthName, bool isStatic)
        {
            this.linkLabelObjType.Text = objName;
            this.linkLabelMethod.Text = mthName;
            if (isStatic == false)
            {
                this.buttonPromptBO.Visible = true;
                this.labelInstanceKey.Visible = true;
                this.linkInstanceKey.Visible = true;
            }
            else
            {
                this.buttonPromptBO.Visible = false;
                this.labelInstanceKey.Visible = false;
                this.linkInstanceKey.Visible = false;
            }
        }

        private void EnterpriseExecutionDialog_Load()
        {

        }

        public EnterpriseExecutionDialog()
        {
            InitializeComponent();

        }

        private void dataGridView1_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        private void EnterpriseExecutionDialog_Load(object sender, System.EventArgs e)
        {

        }

        private void dataGridParams_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                Jalnora.Elderen.Common.Objects.Procedure.BAPIParameter currentParam = null;
                Jalnora.Elderen.Common.Objects.Procedure.BAPIResult currentResult = null;
                if (_lastResult != null)
                {
                    foreach (Jalnora.Elderen.Common.Objects.Procedure.BAPIResult result in _lastResult)
                    {
                        if (result.UISequenceNumber == e.RowIndex)
                        {
                            currentParam = _parameters[result.UISequenceNumber];
                            currentResult = result;
                        }
                    }
                }
                //If there isn't a result yet we need to get the parameter other way
                if (currentParam == null)
                {
                    foreach (Jalnora.Elderen.Common.Objects.Procedure.BAPIParameter param in _parameters)
                    {
                        if (param.UISequenceNumber == e.RowIndex)
                        {
                            if (param.ParameterIO == "I" || param.ParameterIO == "A")
                            {
                                currentParam = param;
                            }
                        }
                    }
                }
                //Then If there is a result show this result.
                if (currentResult != null)
                {
                    this.dataGridResult.Columns.Clear();
                    SAPData sapData = null;
                    if (currentResult.TableValue != null)
                    {
                        sapData = SAPHelpers.copyFromSAPTable(currentResult.TableValue, -1, null);
                        fillGridReturnDetail(currentParam, sapData);
                    }
                    else
                    {
                        if (currentResult.StructValue != null)
                        {
                            sapData = SAPHelpers.copyFromSAPStruct(currentResult.StructValue, -1);
                            fillGridReturnDetail(currentParam, sapData);
                        }
                    }
                    if (sapData != null)
                    {
                        this.tabControl1.SelectedTab = this.tabResult;
                    }
                }
                else
                {
                    //If there is a parameter show the dialog to edit the table
                    if (currentParam != null)
                    {
                        if (currentParam.InternalType == "u")
                        {
                            SAPItem promptValue = _executer.fillGridInputParameters(currentParam.Metadata, currentParam.ObjectValue);
                            if (promptValue != null)
                            {
                                if (currentParam.IsTable)
                                {
                                    this.dataGridParams.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "<Table>";
                                }
                                else
                                {
                                    this.dataGridParams.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "<Value>";
                                }
                            }
                            currentParam.ObjectValue = promptValue;
                        }
                        //If there is no type we edit the cell to insert a value
                        else
                        {
                            this.dataGridParams.ReadOnly = false;
                            this.dataGridParams.Rows[e.RowIndex].ReadOnly = false;
                            dataGridParams.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
                            this.dataGridParams.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                            this.dataGridParams.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                            switch (e.ColumnIndex)
                            {
                                default:
                                    {
                                        this.dataGridParams.CurrentCell = this.dataGridParams.Rows[e.RowIndex].Cells[e.ColumnIndex];
                                        this.dataGridParams.BeginEdit(true);
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
        }

        private object obj = new object();

        private void IncrementProgress()
        {
            lock (obj)
            {
                this.progressBar1.Value += 1;
            }
        }

        private void buttonExec_Click(object sender, System.EventArgs e)
        {
            System.Threading.ThreadStart start = this.Execute;
            start.Invoke();
        }

        private void Execute()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            int outsideTask = 0;
            if (int.TryParse(this.textBox1.Text, out outsideTask) == false)
            {
                outsideTask = 1;
            }


            if (_executer.getFunction().IsStatic)
            {
                System.Threading.ManualResetEvent allComplete = new System.Threading.ManualResetEvent(false);
                int numberofTask = (outsideTask - 1);
                this.progressBar1.Step = 1;
                this.progressBar1.Maximum = outsideTask;
                this.progressBar1.Value = 0;
                for (int i = 0; i < outsideTask - 1; i++)
                {
                    System.Threading.ThreadPool.QueueUserWorkItem(state =>
                    {
                        bool useTransaction = this.checkBoxUseTrn.Checked;
                        System.Collections.Generic.List<Jalnora.Elderen.Common.Objects.Procedure.BAPIResult> BAPIResultList = _executer.Execute(_keyListValues, _parameters, useTransaction);
                        this.BeginInvoke(new System.Action(IncrementProgress));
                        UIHelpers.showMessages(BAPIResultList);

                        if (System.Threading.Interlocked.Decrement(ref numberofTask) == 0)
                        {
                            allComplete.Set();
                        }
                    });
                }

                if (outsideTask > 1)
                {
                    allComplete.WaitOne();
                }
                bool useTrn = this.checkBoxUseTrn.Checked;
                System.Collections.Generic.List<Jalnora.Elderen.Common.Objects.Procedure.BAPIResult> BAPIResultListMain = _executer.ExecuteStatic(_parameters, useTrn);
                UIHelpers.showMessages(BAPIResultListMain);
                fillGridReturn(BAPIResultListMain);
                _lastResult = BAPIResultListMain;
            }
            else
            {
                bool useTrn = this.checkBoxUseTrn.Checked;
                System.Collections.Generic.List<Jalnora.Elderen.Common.Objects.Procedure.BAPIResult> BAPIResultListMain2 = _executer.Execute(_keyListValues, _parameters, useTrn);
                UIHelpers.showMessages(BAPIResultListMain2);
                fillGridReturn(BAPIResultListMain2);
                _lastResult = BAPIResultListMain2;
            }


            this.Cursor = System.Windows.Forms.Cursors.Default;            
        }


        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        private void worker_DoWork_Static(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            bool useTrn = false;
            useTrn = this.checkBoxUseTrn.Checked;
            UIHelpers.showMessages(_executer.ExecuteStatic(_parameters, useTrn));
        }




        private EnterpriseExecution _executer;
        private System.Collections.Generic.List<Jalnora.Elderen.Common.Objects.Procedure.BAPIResult> _lastResult;
        private SAPItem _keyListValues;

        private void button1_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabExecute;
        }


        private void tabExecute_Click(object sender, System.EventArgs e)
        {

        }

        private void tabResult_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonPromptBO_Click(object sender, System.EventArgs e)
        {
            SAPData data = _executer.promptBusinessObject(1000);
            bool isPromptList = true;
            
            using (PromptDialog prompt = new PromptDialog())
            {
                SAPItem entityKey;
                if (data != null)
                {
                    isPromptList = true;
                }
                else
                {
                    System.Collections.Generic.List<Jalnora.Elderen.Common.Objects.Procedure.BAPIParameter> listOfParams;
                    isPromptList = false;
                    Jalnora.Elderen.Common.Objects.Procedure.BAPIFunction promptMethod;
                    promptMethod = _executer.getFunction().ParentClass.PromptMethod;
                    listOfParams = promptMethod.Parameters;
                    prompt.PromptFunction = promptMethod;
                    prompt.Executer = _executer;
                    prompt.fillGridParams(listOfParams);

                }
                entityKey = null;
                
                prompt.PreloadData = isPromptList;
                if (isPromptList == true)
                {
                    prompt.setPromptData(data);
                }
                prompt.adjustToGrid();
                prompt.SetDesktopLocation(this.buttonPromptBO.Location.X,this.buttonPromptBO.Location.Y);
                
                if (prompt.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    entityKey = prompt.getPromptValue();
                }

                if (entityKey != null)
                {
                    linkInstanceKey.Text = entityKey[prompt.getKeyString()];
                    _keyListValues = entityKey;
                }
            }
        }

        private void label2_Click(object sender, System.EventArgs e)
        {

        }

        private void button1_Click_1(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            foreach (Jalnora.Elderen.Common.Objects.Procedure.BAPIParameter param in _parameters)
            {
                param.ObjectValue = null;
            }
            UIHelpers.fillGrid(_parameters, this.dataGridParams, false, false);
        }

        private void dataGridParams_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            Jalnora.Elderen.Common.Objects.Procedure.BAPIParameter currentParam = null;
            if (currentParam == null)
            {
                foreach (Jalnora.Elderen.Common.Objects.Procedure.BAPIParameter param in _parameters)
                {
                    if (param.UISequenceNumber == e.RowIndex)
                    {
                        if (param.ParameterIO == "I" || param.ParameterIO == "A")
                        {
                            currentParam = param;
                        }
                    }
                }
            }
            if (currentParam != null)
            {
                if (this.dataGridParams.Rows[e.RowIndex].Cells[e.ColumnIndex] != null)
                {
                    if (this.dataGridParams.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        currentParam.ObjectValue = this.dataGridParams.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    }
                }
            }
        }



        #region Windows Form Designer generated code


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterpriseExecutionDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridParams = new System.Windows.Forms.DataGridView();
            this.ColNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonExec = new System.Windows.Forms.Button();
            this.linkLabelObjType = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.linkLabelMethod = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabExecute = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelInstanceKey = new System.Windows.Forms.Label();
            this.linkInstanceKey = new System.Windows.Forms.LinkLabel();
            this.buttonPromptBO = new System.Windows.Forms.Button();
            this.checkBoxUseTrn = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonClear = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tabResult = new System.Windows.Forms.TabPage();
            this.buttonDone = new System.Windows.Forms.Button();
            this.dataGridResult = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridParams)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabExecute.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridParams
            // 
            this.dataGridParams.AllowUserToAddRows = false;
            this.dataGridParams.AllowUserToDeleteRows = false;
            this.dataGridParams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridParams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColNumber,
            this.ColMand,
            this.ColName,
            this.ColType,
            this.ColValue});
            resources.ApplyResources(this.dataGridParams, "dataGridParams");
            this.dataGridParams.Name = "dataGridParams";
            this.dataGridParams.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridParams_CellContentClick);
            this.dataGridParams.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridParams_CellEndEdit);
            // 
            // ColNumber
            // 
            resources.ApplyResources(this.ColNumber, "ColNumber");
            this.ColNumber.Name = "ColNumber";
            this.ColNumber.ReadOnly = true;
            this.ColNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColMand
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColMand.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.ColMand, "ColMand");
            this.ColMand.Name = "ColMand";
            this.ColMand.ReadOnly = true;
            // 
            // ColName
            // 
            resources.ApplyResources(this.ColName, "ColName");
            this.ColName.Name = "ColName";
            // 
            // ColType
            // 
            resources.ApplyResources(this.ColType, "ColType");
            this.ColType.Name = "ColType";
            this.ColType.ReadOnly = true;
            // 
            // ColValue
            // 
            resources.ApplyResources(this.ColValue, "ColValue");
            this.ColValue.Name = "ColValue";
            // 
            // buttonExec
            // 
            resources.ApplyResources(this.buttonExec, "buttonExec");
            this.buttonExec.Name = "buttonExec";
            this.buttonExec.UseVisualStyleBackColor = true;
            this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);
            // 
            // linkLabelObjType
            // 
            resources.ApplyResources(this.linkLabelObjType, "linkLabelObjType");
            this.linkLabelObjType.BackColor = System.Drawing.SystemColors.Control;
            this.linkLabelObjType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linkLabelObjType.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkLabelObjType.Name = "linkLabelObjType";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // linkLabelMethod
            // 
            resources.ApplyResources(this.linkLabelMethod, "linkLabelMethod");
            this.linkLabelMethod.BackColor = System.Drawing.SystemColors.Control;
            this.linkLabelMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linkLabelMethod.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkLabelMethod.Name = "linkLabelMethod";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabExecute);
            this.tabControl1.Controls.Add(this.tabResult);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabExecute
            // 
            this.tabExecute.Controls.Add(this.tableLayoutPanel1);
            this.tabExecute.Controls.Add(this.buttonClear);
            this.tabExecute.Controls.Add(this.button1);
            this.tabExecute.Controls.Add(this.dataGridParams);
            this.tabExecute.Controls.Add(this.buttonExec);
            resources.ApplyResources(this.tabExecute, "tabExecute");
            this.tabExecute.Name = "tabExecute";
            this.tabExecute.UseVisualStyleBackColor = true;
            this.tabExecute.Click += new System.EventHandler(this.tabExecute_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.progressBar1, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.linkLabelObjType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.linkLabelMethod, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelInstanceKey, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.linkInstanceKey, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonPromptBO, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxUseTrn, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.tableLayoutPanel1.SetColumnSpan(this.progressBar1, 2);
            this.progressBar1.Name = "progressBar1";
            // 
            // labelInstanceKey
            // 
            resources.ApplyResources(this.labelInstanceKey, "labelInstanceKey");
            this.labelInstanceKey.Name = "labelInstanceKey";
            // 
            // linkInstanceKey
            // 
            resources.ApplyResources(this.linkInstanceKey, "linkInstanceKey");
            this.linkInstanceKey.BackColor = System.Drawing.SystemColors.Control;
            this.linkInstanceKey.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linkInstanceKey.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkInstanceKey.Name = "linkInstanceKey";
            // 
            // buttonPromptBO
            // 
            resources.ApplyResources(this.buttonPromptBO, "buttonPromptBO");
            this.buttonPromptBO.Name = "buttonPromptBO";
            this.buttonPromptBO.UseVisualStyleBackColor = true;
            this.buttonPromptBO.Click += new System.EventHandler(this.buttonPromptBO_Click);
            // 
            // checkBoxUseTrn
            // 
            resources.ApplyResources(this.checkBoxUseTrn, "checkBoxUseTrn");
            this.checkBoxUseTrn.Name = "checkBoxUseTrn";
            this.checkBoxUseTrn.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // buttonClear
            // 
            resources.ApplyResources(this.buttonClear, "buttonClear");
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // tabResult
            // 
            this.tabResult.Controls.Add(this.buttonDone);
            this.tabResult.Controls.Add(this.dataGridResult);
            resources.ApplyResources(this.tabResult, "tabResult");
            this.tabResult.Name = "tabResult";
            this.tabResult.UseVisualStyleBackColor = true;
            this.tabResult.Click += new System.EventHandler(this.tabResult_Click);
            // 
            // buttonDone
            // 
            resources.ApplyResources(this.buttonDone, "buttonDone");
            this.buttonDone.Name = "buttonDone";
            this.buttonDone.UseVisualStyleBackColor = true;
            this.buttonDone.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridResult
            // 
            this.dataGridResult.AllowUserToAddRows = false;
            this.dataGridResult.AllowUserToDeleteRows = false;
            this.dataGridResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridResult, "dataGridResult");
            this.dataGridResult.Name = "dataGridResult";
            this.dataGridResult.ReadOnly = true;
            // 
            // EnterpriseExecutionDialog
            // 
            this.AcceptButton = this.buttonExec;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterpriseExecutionDialog";
            this.Load += new System.EventHandler(this.EnterpriseExecutionDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridParams)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabExecute.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridParams;
        private System.Windows.Forms.Button buttonExec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMand;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValue;
        private System.Windows.Forms.LinkLabel linkLabelObjType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel linkLabelMethod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabExecute;
        private System.Windows.Forms.TabPage tabResult;
        private System.Windows.Forms.DataGridView dataGridResult;
        private System.Windows.Forms.Button buttonDone;
        private System.Windows.Forms.LinkLabel linkInstanceKey;
        private System.Windows.Forms.Label labelInstanceKey;
        private System.Windows.Forms.Button buttonPromptBO;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxUseTrn;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
