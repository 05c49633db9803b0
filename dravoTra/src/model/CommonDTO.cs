/*
 * Holds a generic result: code and msg plus several string payload slots (data, value, list,
 * list1, list2) and a string list in values.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class CommonDTO
    {
        public string code { get; set; }

        public string msg { get; set; }

        public string data { get; set; }

        public string value { get; set; }

        public string list { get; set; }

        public string list1 { get; set; }

        public string list2 { get; set; }

        public List<string> values { get; set; }
    }
}
