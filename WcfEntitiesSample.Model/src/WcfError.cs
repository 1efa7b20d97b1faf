namespace WcfEntitiesSample.Model
{
    /// <summary>
    /// Business class to return messages in the detail to the client via a WCF service.
    /// </summary>
    public class WcfError
    {
        /// <summary>
        /// Message
        /// </summary>
        public string Message { get; set; }
    }
}
