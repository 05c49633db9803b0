/*
 * Holds only a code and a msg, with no payload members.
 */
namespace dravoTra.model
{
    public class CommonNoDataDTO
    {
        public string code { get; set; }

        public string msg { get; set; }
    }
}
