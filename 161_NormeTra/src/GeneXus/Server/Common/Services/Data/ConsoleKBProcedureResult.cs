namespace GeneXus.Server.Common.Services.Data
{
    /// <summary>
    /// The outcome of a server procedure on a knowledge base (creating its GAM application, saving
    /// an activity): whether it went through, and the error the procedure gave when it did not.
    /// </summary>
    public class ConsoleKBProcedureResult
    {
        public ConsoleKBProcedureResult(bool isOk, string errorMessage, short errorCode = 0)
        {
            IsOK = isOk;
            ErrorMessage = errorMessage;
            ErrorCode = errorCode;
        }

        public bool IsOK { get; private set; }
        public string ErrorMessage { get; private set; }
        public short ErrorCode { get; private set; }
    }
}
