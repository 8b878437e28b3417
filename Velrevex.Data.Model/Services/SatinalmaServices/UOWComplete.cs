/*
 * Carries a unit-of-work commit outcome together with the message that accompanies it.
 */
namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class UOWComplete
    {
        public UOWComplete(UOWCommitResult _UOWCommitResult, string _CommitResultMessage)
        {
            UOWCommitResult = _UOWCommitResult;
            UOWCommitResultMessage = _CommitResultMessage;
        }
        public UOWCommitResult UOWCommitResult { get; set; }
        public string UOWCommitResultMessage { get; set; }
    }
}
