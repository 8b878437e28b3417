namespace Velrevex.WebApis.Controllers.Helpers
{
    /// <summary>
    /// The reply envelope of ReturnHelper&lt;T&gt; for data of no fixed type (a struct, a string,
    /// a list, or none): the same Result, Message and Data.
    /// </summary>
    public class ReturnHelper
    {
        public ReturnHelper(bool _result, string _message)
        {
            Result = _result;
            Message = _message;
        }

        public ReturnHelper(bool _result, object _data, string _message = null)
        {
            Result = _result;
            Data = _data;
            Message = _message;
        }

        public bool Result { get; set; }
        public string Message { get; set; }
        public object Data { get; set; }
    }
}
