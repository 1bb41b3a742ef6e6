namespace Encore.BL.RIAdminFacade
{
    /// <summary>
    /// Error code that an Encore SAP interface operation returns in its response.
    /// </summary>
    public enum EncoreSAPIFError
    {
        /// <summary>
        /// The operation succeeded.
        /// </summary>
        Success = 0
    }
}
