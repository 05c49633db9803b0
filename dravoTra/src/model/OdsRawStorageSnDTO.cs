/*
 * Wraps a single OdsRawStorageSnModel in data, beside a string error code and its message.
 */
namespace dravoTra.model
{
    public class OdsRawStorageSnDTO
    {
        ///<summary>错误码字段</summary>
        public string code { get; set; }

        ///<summary>错误码描述字段</summary>
        public string msg { get; set; }

        ///<summary>返回对象字段</summary>
        public OdsRawStorageSnModel data { get; set; }
    }
}
