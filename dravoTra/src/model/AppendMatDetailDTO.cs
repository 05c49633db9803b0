/*
 * Carry response envelopes: a status code and message with a list of AppendMatDetailModel rows,
 * or, in the lighter detail shape, a list of AppendDetailModel rows.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    //列表DTO
    public class AppendMatDetailDTO
    {
        public string code { get; set; }

        public string msg { get; set; }

        public string value { get; set; }

        public List<AppendMatDetailModel> list { get; set; }

        public string values { get; set; }

        public string sortNos { get; set; }

        public string success { get; set; }


    }

    //详细DTO
    public class AppendDetailDTO
    {
        public string code { get; set; }

        public string msg { get; set; }

        /// <summary>
        /// Rows here carry amount as a string, unlike the nullable decimal amount in
        /// AppendMatDetailModel.
        /// </summary>
        public List<AppendDetailModel> list { get; set; }
    }


}
