using Jalnora.Architecture.UI.Framework.Activities;
using Jalnora.Architecture.UI.Framework.Activities.Task;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Environment;
using Jalnora.Architecture.UI.Framework.Selection;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Caching;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Types;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.UI.Resources;
using Infragistics.Win.Misc.CommonControls;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Services;
using Jalnora.Common.Helpers.Build;
using Jalnora.Elderen.Common.Build;
using Jalnora.Architecture.Common.Threading;
using Jalnora.GXplorer.UI.Services;
using Jalnora.GXplorer.UI.SQLSentenceEditor;
using Jalnora.UI.Services.Specifier.Common;
using System.Threading;

namespace Jalnora.GXplorer.UI.SQLSentenceEditor
{
    public class SQLSentenceEditor : BaseEditor
    {
        #region Variables
        public delegate void CalculateSQLSentenceHandler();
        public event CalculateSQLSentenceHandler OnCalculateSQLSentenceFinishedCorrect;
        public event CalculateSQLSentenceHandler OnCalculateSQLSentenceFinishedInCorrect;
        public event CalculateSQLSentenceHandler OnCalculateSQLSentenceInitialize;
        private string m_sqlsentence;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private AnimationControl loadingcontrol = new AnimationControl();
        #endregion

        #region Constructors
        public SQLSentenceEditor()
        {
            InitializeComponent();

            // Este handler llama a los distintos handlers de los eventos expuestos por esta clase.
            OnCalculateSQLSentenceFinishedCorrect += CalculateSQLSentenceFinishedCorrectHandler;
            OnCalculateSQLSentenceFinishedInCorrect += CalculateSQLSentenceFinishedInCorrectHandler;
            OnCalculateSQLSentenceInitialize += CalculateSQLSentenceFinishedInitializeHandler;
        }
        #endregion

        #region Private Methods
        private void ShowWebBrowserControl()
        {
            //  Mostrar el WebBrowser con la nueva sentencia y ocultar el control de si se está calculando la sentencia SQL.
            webBrowser1.DocumentText = SQLHelper.SQLSentenceToHtml(QueryObject, m_sqlsentence);
            webBrowser1.Visible = true;
            loadingcontrol.Stop();

            loadingcontrol.Visible = false;
        }
        #endregion

        #region Events handlers
        public void CalculateSQLSentenceFinishedCorrectHandler()
        {
            ShowWebBrowserControl();
        }

        public void CalculateSQLSentenceFinishedInCorrectHandler()
        {
            //  Ocultar el control de si se está calculando la sentencia SQL y el WebBrowser.
            loadingcontrol.Stop();
            loadingcontrol.Visible = false;
            webBrowser1.Visible = false;
        }

        public void CalculateSQLSentenceFinishedInitializeHandler()
        {
            //  Iniciar la animación y mostrar el control de si se está calculando la sentencia SQL.
            this.loadingcontrol.AutoPlay = true;
            this.loadingcontrol.Play();
            loadingcontrol.Visible = true;

            //  Ocultar el WebBrowser.
            webBrowser1.Visible = false;
        }
        #endregion

        internal QueryObject QueryObject
        {
            get { return (QueryObject)SQLSentencePart.KBObject; }
        }

        internal QuerySQLSentencePart SQLSentencePart
        {
            get { return (QuerySQLSentencePart)Viewed.GetData(); }
        }

        public override void Release()
        {
        }

        public override void Activate()
        {
            if (loadingcontrol.Visible)
            {
                this.loadingcontrol.AutoPlay = true;
                this.loadingcontrol.Play();
            }

            bool onlyInactivePart;
            if (QueryObject.QuerySQLSentencePart.NeedToCalculateSQLSentence(out onlyInactivePart))
            {
                webBrowser1.DocumentText = "";

                // Thread para que calcule la sentencia SQL.
                Thread m_computeFiltersSQLstatements = new Thread(GetSQLSentence) { Priority = ThreadPriority.Normal };
                m_computeFiltersSQLstatements.Start();
            }
            else
            {
                m_sqlsentence = QueryObject.QuerySQLSentencePart.GetSQLSentence;
                ShowWebBrowserControl();
            }
        }

        public override void Initialize(Jalnora.Architecture.UI.Framework.Objects.OpenInformation openInfo)
        {
            base.Initialize(openInfo);
        }

        #region methods
        /// <summary>
        /// Thread to get the sql statement.
        /// </summary>
        public void GetSQLSentence()
        {
            try
            {
                UIServices.Environment.Invoke(OnCalculateSQLSentenceInitialize, new object[] { });

                m_sqlsentence = QueryObject.QuerySQLSentencePart.GetSQLSentence;

                if (m_sqlsentence == "")
                    UIServices.Environment.Invoke(OnCalculateSQLSentenceFinishedInCorrect, new object[] { });
                else
                {
                  UIServices.Environment.Invoke(OnCalculateSQLSentenceFinishedCorrect, new object[] { });
                }
            }
            catch (Exception e)
            {
              UIServices.Environment.Invoke(OnCalculateSQLSentenceFinishedInCorrect, new object[] { });
            CommonServices.Output.AddErrorLine(e.Message);
            CommonServices.Output.Show();
            }
        }
        #endregion

        // Move the animation control to the middle of the editor.
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            loadingcontrol.Location = new Point((int)Math.Truncate((double)this.Width / 2), (int)Math.Truncate((double)this.Height / 2));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(289, 312);
            this.webBrowser1.TabIndex = 1;
            // 
            // SQLSentenceEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SQLSentenceEditor";
            this.Size = new System.Drawing.Size(289, 312);
            this.ResumeLayout(false);

            // loadingcontrol
            this.loadingcontrol.AutoPlay = true;
            this.loadingcontrol.AnimationSource = Infragistics.Win.Misc.CommonControls.AnimationType.FileBased;
            this.loadingcontrol.FileName = System.IO.Path.Combine(PathHelper.StartupPath, Messages.loadingcontrol);
            this.loadingcontrol.BorderStyle = BorderStyle.None;
            this.loadingcontrol.Location = new Point((int)Math.Truncate((double)this.Width / 2), (int)Math.Truncate((double)this.Height / 2));
            this.Controls.Add(loadingcontrol);

        }
    }
}
