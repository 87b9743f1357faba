namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// Represents an action result code. To be used in function that has a result, but which shouldn't
    /// throw exceptions in the UI while waiting to handle correctly error messages
    /// </summary>
    public enum ActionResult
    {
        /// <summary>
        /// Action completed correctly
        /// </summary>
        Success = 1,

        /// <summary>
        /// Action failed due to a generic error (evident causes: no connection, bad server response,
        /// timeout expired. Not evident causes: authentication required, local error)
        /// </summary>
        GenericError = 2,

        /// <summary>
        /// Connection/response timeout expired in executing an action
        /// </summary>
        TimeExpired = 3,

        /// <summary>
        /// Network connection is not available
        /// </summary>
        NoConnection = 4,

        /// <summary>
        /// Bad server response
        /// </summary>
        BadResponse = 5,

        /// <summary>
        /// Generic local error (database failure, etc.)
        /// </summary>
        LocalError = 6,

        /// <summary>
        /// The user needs to authenticate
        /// </summary>
        AuthenticationRequired = 7
    }
}
