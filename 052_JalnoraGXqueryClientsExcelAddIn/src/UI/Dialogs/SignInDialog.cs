/*
 * Collects repository, user id, password and a remember flag, then signs in on a background task
 * while the inputs are disabled. btnSignIn_Click starts the task. Its completion handler either
 * closes the form with OK or re-enables the inputs and shows errors. btnCancel_Click aborts any
 * task already started. MultiRepository has to be set before the form loads, because the Load
 * handler hides the repository row when it is false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers;
using Jalnora.GXquery.Clients.Excel.AddIn.Managers;
using Jalnora.GXquery.API;

namespace Jalnora.GXquery.Clients.Excel.AddIn.UI.Dialogs
{
	public partial class SignInDialog : Form
	{
		public System.Security.SecureString UserId
		{
			get { return Strings.ToSecure(txtUserId.Text); }
			set { txtUserId.Text = Strings.ToDecryptedString(value); }
		}		
		
		public System.Security.SecureString UserPwd
		{
			get { return Strings.ToSecure(txtUserPwd.Text); }
			set { txtUserPwd.Text = Strings.ToDecryptedString(value); }
		}
		
		public string Repository
		{
			// Without MultiRepository the box is ignored, and an empty string is returned whatever
			// it holds.
			get { return MultiRepository ? txtRepository.Text.Trim() : string.Empty; }
			set { txtRepository.Text = value; }
		}
		
		public bool RememberUser
		{
			get { return cbxRemember.Checked; }
			set { cbxRemember.Checked = value; }
		}

		public bool MultiRepository
		{
			get;
			set;
		}

		public SignInDialog()
		{
			InitializeComponent();
		}

		private BackgroundTask m_Task;
		private void btnSignIn_Click(object sender, EventArgs e)
		{
			IEnumerable<GXqueryError> errors = new List<GXqueryError>();
			bool success = false;
			
			m_Task = new BackgroundTask(BackgroundTaskTypes.SIGN_IN);
			m_Task.DoWork += delegate
			{
				// Calls SignIn at most twice and stops at the first success. errors holds only the
				// last attempt's output.
				for (int i = 0; !success && i < 2; i++)
				{
					success = SessionManager.Instance.SignIn(Repository, UserId, UserPwd, RememberUser, out errors);
				}
			};
			m_Task.OnWorkCompleted += delegate(BackgroundTaskResult result)
			{
				// The completion work runs through GeneralHelper.SafeInvoke against this form
				// before any control is touched.
				GeneralHelper.SafeInvoke(this,
										delegate
										{
											if (!success)
											{
												SetState(true);
												// A Normal result shows the errors from the last
												// SignIn call. An Error result shows the task's
												// exception instead.
												switch (result.Type)
												{
													case BackgroundTaskResultType.Normal:
														GeneralHelper.ShowErrors(this, errors);
														break;
													case BackgroundTaskResultType.Error:
														GeneralHelper.ShowErrors(this, result.Exception);
														break;
												}
											}
											else
											{
												DialogResult = System.Windows.Forms.DialogResult.OK;
											}
										});

			}; 

			SetState(false);
			BackgroundTasksManager.Instance.RunAsync(m_Task);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// m_Task is null until the first sign-in click, so nothing is aborted before then.
			if (m_Task != null)
				BackgroundTasksManager.Instance.Abort(m_Task.Id);
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void SetState(bool enabled)
		{
			btnSignIn.Enabled = enabled;
			txtUserId.Enabled = enabled;
			txtUserPwd.Enabled = enabled;
			txtRepository.Enabled = enabled;
			cbxRemember.Enabled = enabled;
		}

		private void SignInDialog_Load(object sender, EventArgs e)
		{
			if (!MultiRepository)
			{
				txtRepository.Visible = false;
				lblRepository.Visible = false;
				// Shrinks the form by the hidden box's height plus 15 pixels.
				this.Height = this.Height - txtRepository.Height - 15;
			}
		}
	}
}
