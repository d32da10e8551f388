/*
 * Carries the outcome of an external process as an OperationResult plus a list of Error records.
 * Every constructor chains to the parameterless one, so Result starts as Unknown and Errors always
 * exists.
 */
using System.Collections.Generic;

namespace Jalnora.Gam.Common
{
    public class ExternalProcResult
    {
        public enum OperationResult
        {
            Success = 1,
            FatalError = 2,
            CredentialError = 3,
            DataBaseNotFound = 4,
            ControlledError = 5,
            ServerError = 6,
            InvalidDataBase = 7,
            NoTables = 8,
            Unknown = 9,
            ExternalProcError = 10,
            ConnectionFailed = 11
        }

        public ExternalProcResult()
        {
            Result = OperationResult.Unknown;
            Errors = new List<Error>();
        }

        public ExternalProcResult(OperationResult result)
            : this()
        {
            this.Result = result;
        }

        public ExternalProcResult(OperationResult result, List<Error> errors)
            : this(result)
        {
            // A null list is ignored and leaves Errors empty. A non-null list has its entries
            // copied into the owned list rather than stored by reference.
            if (errors != null)
                this.Errors.AddRange(errors);
        }

        public OperationResult Result { get; set; }
        public List<Error> Errors { get; private set; }
    }
}
