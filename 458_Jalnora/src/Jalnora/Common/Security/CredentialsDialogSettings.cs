/*
 * Holds the title text, message, banner image and two callbacks for a credentials dialog. It also
 * exposes one shared Default instance that has only Name set, from Strings.WindowTitle.
 */
using System.Drawing;
using Jalnora.Common.Helpers;


namespace Jalnora.Common.Security
{
    public partial class CredentialsDialogSettings
    {
        private string _name;
        private string _message;
        private Image _banner;
        private CreateUserCallback _createUser;
        private ForgotUserCallback _forgotUser;

        public string Name { get { return _name; } set { _name = value; } }
        public string Message { get { return _message; } set { _message = value; } }
        public Image Banner { get { return _banner; } set { _banner = value; } }
        public CreateUserCallback CreateUser { get { return _createUser; } set { _createUser = value; } }
        public ForgotUserCallback ForgotUser { get { return _forgotUser; } set { _forgotUser = value; } }

        /// <summary>
        /// The static constructor runs before the type is first used, so Default is never null when
        /// read, while Message, Banner and both callbacks stay null on it.
        /// </summary>
        static CredentialsDialogSettings()
        {
            Default =
            new CredentialsDialogSettings
            {
                Name = Strings.WindowTitle
            };
        }


        /// <summary>
        /// Only this class can replace Default, but callers can still change properties on the
        /// shared instance, and every later reader sees those changes.
        /// </summary>
        public static CredentialsDialogSettings Default { get; private set; }
    }
}
