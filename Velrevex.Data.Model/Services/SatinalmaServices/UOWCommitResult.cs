namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    /// <summary>
    /// NoChange, 3, is kept apart from False, 2, so a commit with nothing to save is not reported
    /// as a failure.
    /// </summary>
    public enum UOWCommitResult
    {
        True = 1,
        False = 2,
        NoChange = 3,
        /// <summary>The web API's names for a committed save.</summary>
        Success = True,
        Done = True
    }
}
