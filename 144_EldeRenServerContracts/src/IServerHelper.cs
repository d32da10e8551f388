/*
 * Declares the server management operations: liveness with a client version, whether a knowledge
 * base is hosted, security mode, supported authentication types, general server info, and the
 * server clock. Every operation declares DorveLiaException as a fault contract, so errors of that
 * type reach clients as typed faults.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace EldeRen.Server.Contracts
{
    [ServiceContract]
    public interface IServerHelper
    {
        #region Server Management

        [OperationContract]
        [FaultContract(typeof(DorveLiaException))]
        bool IsServerAlive(string clientVersion);

        [OperationContract]
        [FaultContract(typeof(DorveLiaException))]
        bool IsKBHosted(string kbName);

        [OperationContract]
        [FaultContract(typeof(DorveLiaException))]
        bool IsServerSecure();

        [OperationContract]
        [FaultContract(typeof(DorveLiaException))]
        List<string> AuthenticationTypes();

        /// <summary>
        /// Request and reply are both SimpleTransfer message contracts, so the inputs and outputs
        /// travel as named typed properties in message headers, not as fixed parameters.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DorveLiaException))]
        SimpleTransfer ServerInfo(SimpleTransfer request);

        /// <summary>
        /// The name says the returned time is UTC. Whatever Kind it carries still matters if it is
        /// later wrapped in a DateTimeProp.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DorveLiaException))]
        DateTime ServerUTCTime();

        #endregion
    }

}
