/*
 * Registers a package named "ServerPushListener" and defines a relay loop that moves queued output
 * messages to connected socket clients. Every half second the loop takes the server's active
 * session keys, pops each session's pending messages from the shared internal output service and
 * sends each one as "type:text".
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using System.Runtime.InteropServices;
using Jalnora.Elderen.WebIdeProxy.Output;

namespace Jalnora.ZenveVex.ServerPush
{
    [Guid("7AC31608-B0AB-47d8-9A4B-C15C6559BAF2")]
    public class Package : AbstractPackage, IGxPackageBL
    {
        public override string Name { get { return "ServerPushListener"; } }

        public override void PostInitialize()
        {
            base.PostInitialize();
        }
       

        public static SocketServer Server
        {
            get {
                return null;
            }
        } 

       
        private void Bridge()
        {
            InternalOutputService internalOutputService = InternalOutputService.Instance;

            while (true)
            {
                Thread.Sleep(500);
                // Iterates a copied list, so sessions that connect or leave during the sends do
                // not disturb this loop.
                foreach (string session in Server.ActiveSessionList)
                {
                    List<OutputMessage> messages = internalOutputService.PopMessageForSession(session);
                    foreach (OutputMessage message in messages)
                    {
                      
                        // Send lowercases the session key and appends a NUL byte, so each message
                        // goes out as one NUL-ended frame.
                        Server.Send(session, string.Format("{0}:{1}", message.MessageType, message.Message));

                    }
                    
                }
            }

           
        }
    }
}
