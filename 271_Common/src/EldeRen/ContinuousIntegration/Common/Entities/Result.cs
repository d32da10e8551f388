/*
 * Reports a success flag and a message; the two-argument constructor defaults the message to an
 * empty string.
 */
namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class Result
    {
        public bool Status { get; set; }
        public string Message { get; set; }
        public Result()
        {

        }
        public Result(bool status, string message = "")
        {
            Status = status;
            Message = message;
        }
    }
}
