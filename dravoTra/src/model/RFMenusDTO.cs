/*
 * Menu response that holds a status code and the top-level entries, with no message field.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class RFMenusDTO
    {
        public string code { get; set; }
        public List<RFMenuModel> data { get; set; }
    }
}
