namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// Result and data of a data provider call. Result stays GenericError until the call sets it.
    /// </summary>
    public class DataProviderResponse<T>
    {
        public ActionResult Result { get; set; }

        public T Data { get; set; }

        public DataProviderResponse()
        {
            Result = ActionResult.GenericError;
        }
    }
}
