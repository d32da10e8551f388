/*
 * Appends output messages to "OutputLog.txt" in the directory above the web startup path, when
 * logging is turned on in the web IDE configuration. The single instance is built by the static
 * initializer. Its constructor writes a start banner, a timestamp and each IDE preference as "name
 * = value". Log writes one line per message with date, time, user, session, knowledge base and the
 * message fields, using "NULL" placeholders when there is no session.
 */
using System;
using System.IO;
using System.Text;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.WebIdeProxy.Output
{
    class Logger 
    {
        private static readonly string LOG_DIR = Path.Combine(PathHelper.WebStartupPath, @"..\");
        private static readonly string LOG_PATH = Path.Combine(LOG_DIR, LOG_FILE);

        const string LOG_FILE = "OutputLog.txt";
        private readonly object _root = new object();

        /// <summary>
        /// Declared after LOG_PATH because static fields initialize in textual order, so the
        /// constructor already sees the path.
        /// </summary>
        static private readonly Logger m_instance = new Logger();
        private Logger()
        {
            lock (_root)
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("--------------------------- Starting Ide Web ---------------------------");
                sb.AppendLine(string.Format("\r\n{0}-{1}: Starting Output Log\r\n", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));

                sb.AppendLine("---IDE Preferences ---");
                foreach(PrireNor.GxPropertyDescriptor pd in IDE_Configuration.WebIdeConfiguration.Instance.GetProperties())
                {
                    sb.AppendLine( string.Format("{0} = {1}" , pd.DisplayName  , pd.StringValue));
                }
                sb.AppendLine("---------------------------");
                File.AppendAllText(LOG_PATH, sb.ToString());
            }
        }

        internal static Logger Instance
        {
            get
            {
                return m_instance;
            }
        }

        internal void Log(OutputMessage msg)
        {
            if (IDE_Configuration.WebIdeConfiguration.Instance.LogOutput)
            {
                string data;
                string sessionId;

                // With a session, the context supplies user and session ids. ctx.KBSelected
                // decides between the knowledge base name and the literal "NOKBSELECTED".
                if (Services.SessionService.GetInstance().GetSession(out sessionId))
                {
                    GxContext ctx = Services.SessionService.GetInstance().GetContext(sessionId);

                        data = string.Format("\r\n{0}-{1}:{2},{3},{4},{5},{6},{7}:{8}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(), ctx.UserId, ctx.SessionId, ctx.KBSelected ? ctx.KnowledgeBase.Name : "NOKBSELECTED", msg.Type.ToString(), msg.EventId, msg.MessageType, msg.Message);
                }else
                        data = string.Format("\r\n{0}-{1}:{2},{3},{4},{5},{6},{7}:{8}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(),"NULL","NULL","NULL",msg.Type.ToString(), msg.EventId, msg.MessageType, msg.Message);

                // Appends under the instance lock so lines from concurrent calls in this process
                // are not interleaved.
                lock (_root)
                {
                    File.AppendAllText(LOG_PATH, data);
                }
            }
        }
    }
}
