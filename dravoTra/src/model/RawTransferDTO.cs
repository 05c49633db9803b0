/*
 * Declares an empty data class with only a parameterless constructor.
 */
using Newtonsoft.Json;

namespace dravoTra.model
{
    /// <summary>
    /// 与WCS交互数据
    /// </summary>
    public class RawTransferDTO
    {
        public RawTransferDTO()
        { }
    }
}
