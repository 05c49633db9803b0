/*
 * Response envelope that holds a status code, a message and a list of scrap detail rows.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class FGScrapDetailDTO
    {
        public string code { get; set; }
        public string msg { get; set; }
        public List<FGScrapDetailModel> data { get; set; }
    }
}
