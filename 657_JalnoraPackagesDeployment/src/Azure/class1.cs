/*
 * Interprets XML returned by Azure management calls. GetOperationFromXml reads the result of
 * polling an asynchronous operation and returns null instead of throwing when the text does not
 * parse. AzureError turns a failed WebException into a message: it reads the response body and
 * extracts Code and Message when the body is an error document. It then either throws a plain
 * Exception with that text or writes it as an error line, tracing it in both cases.
 */
using System;
using System.IO;
using System.Xml;
using Jalnora.Common.Tracing;
using Jalnora.Packages.Deployment.Utils;


namespace Jalnora.Packages.Deployment.Azure
{
    /// <summary>
    /// Represents the status of an asynchronous operation
    /// </summary>
    
    class OperationStatus
    {
        /// <summary>
        /// Element names compared with XmlElement.Name on direct children of the root; other
        /// children are ignored.
        /// </summary>
        private const string ID = "ID";
        private const string STATUS = "Status";
        private const string HTTP_STATUS_CODE = "HttpStatusCode";
        private const string ERROR = "Error";
        private const string ERROR_CODE = "Code";
        private const string ERROR_MESSAGE = "Message";

        public string Id { get; set; }
        /// <summary>
        /// Stays at the default, InProgress, when the reply has no Status element.
        /// </summary>
        public Status Status { get; set; }
        /// <summary>
        /// Null unless the reply contains an Error element.
        /// </summary>
        public AzureError Error { get; set; }
        public string HttpStatusCode { get; set; }



        //Using XMLDocument because it is not a collection

        public static OperationStatus GetOperationFromXml(string xmlSource)
        {
            try
            {
                OperationStatus ops = new OperationStatus();
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlSource);
                XmlElement root = doc.DocumentElement;
                //Recorremos los elementos del documento XML
                foreach (XmlElement el in root.ChildNodes)
                {
                    switch (el.Name)
                    {
                        case ID:
                            ops.Id = el.InnerText;
                            break;
                        case STATUS:
                            // Parsed by exact member name; an unknown status throws, and the whole
                            // call returns null.
                            ops.Status = (Status)Enum.Parse(typeof(Status), el.InnerText);
                            break;
                        case HTTP_STATUS_CODE:
                            ops.HttpStatusCode = el.InnerText;
                            break;
                        case ERROR:
                            // The error object is created on the first Error element. A later
                            // Error element writes into the same object, replacing its Code and
                            // Message.
                            if (ops.Error == null)
                                ops.Error = new AzureError();

                            foreach (XmlElement elErr in el.ChildNodes)
                            {
                                switch (elErr.Name)
                                {
                                    case ERROR_CODE:
                                        ops.Error.Code = elErr.InnerText;
                                        break;
                                    case ERROR_MESSAGE:
                                        ops.Error.Message = elErr.InnerText;
                                        break;
                                }
                            }
                            break;
                    }
                }
                return ops;

            }
            catch (Exception )
            {
                //We don't trace this exception, because we might not get the desired exception. Could just be a partial returned XML not containing
                //the operation status
                return null;


            }
        }
    }

    /// <summary>
    /// Status of an operation
    /// </summary>
    enum Status
    {
        InProgress,
        Succeeded,
        Failed
    }

        public class AzureError
        {
            private const string CODE = "Code";
            private const string MESSAGE = "Message";
            public string Code { get; set; }
            public string Message { get; set; }

            /// <summary>
            /// Reads Code and Message from the root's direct children. Text that is not well-formed
            /// XML yields null, which makes HandleException show the raw body instead; a document
            /// without those elements gives an object with null fields.
            /// </summary>
            private static AzureError GetError(string xmlSource)
            {
                try
                {
                    AzureError ops = new AzureError();
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xmlSource);
                    XmlElement root = doc.DocumentElement;
                    //Recorremos los elementos del documento XML
                    foreach (XmlElement el in root.ChildNodes)
                    {
                        switch (el.Name)
                        {
                            case CODE:
                                ops.Code = el.InnerText;
                                break;
                            case MESSAGE:
                                ops.Message = el.InnerText;
                                break;
                        }
                    }
                    return ops;

                }
                catch (Exception )
                {
                    return null;
                }
            }

        /// <summary>
        /// Reports the error without throwing.
        /// </summary>
        public static void HandleException(System.Net.WebException wex)
        {
            HandleException(wex,false);
        }
        /// <summary>
        /// Displays an Azure exception message in the output window.
        /// </summary>
        public static void HandleException(System.Net.WebException wex,bool throwEx)
        {
            if (wex == null)
                return;

            const string MESSAGE_TEMPLATE = "An Azure service returned an exception.Code:{0} Message:{1}";

            // The exception's own message is used as-is when no HTTP response is available, for
            // example on a connection failure.
            string message = wex.Message;
            if (wex.Response is System.Net.HttpWebResponse)
            {
                System.Net.HttpWebResponse response = wex.Response as System.Net.HttpWebResponse;
                // The response stream is read once and disposed with the reader. An empty body
                // reports the HTTP status code with the exception message. A body that parses as
                // XML reports its Code and Message. Any other body is reported verbatim.
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {

                    string error = sr.ReadToEnd();
                    if (string.IsNullOrEmpty(error))
                    {
                        message = string.Format(MESSAGE_TEMPLATE, response.StatusCode, wex.Message);
                        ManageMessage(message,throwEx);
                    }
                    else
                    {
                        Jalnora.Packages.Deployment.Azure.AzureError azureEx = Jalnora.Packages.Deployment.Azure.AzureError.GetError(error);
                        if (azureEx == null)
                        {
                            ManageMessage(error,throwEx);
                        }
                        else
                        {
                            message = string.Format(MESSAGE_TEMPLATE, azureEx.Code, azureEx.Message);
                            ManageMessage(message, throwEx);
                        }


                    }

                }

            }
            else
            {
                ManageMessage(message,throwEx);
            }


        }

        /// <summary>
        /// Every message is traced as an error first. It is then thrown as a plain Exception when
        /// createException is set, or written as an error line otherwise, never both.
        /// </summary>
        private static void ManageMessage(string message, bool createException)
        {
            TraceManager.Error(message);
            if (createException)
                throw new Exception(message);
            else
                Jalnora.Architecture.Common.Services.CommonServices.Output.AddErrorLine(message);
        }

    }
}
