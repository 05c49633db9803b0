/*
 * Shares code, msg, value, sortNos and success strings with HzListDTO, but list is a plain string
 * and values a list of strings.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class LockOutModel
    {
        public string code { get; set; }

        public string msg { get; set; }

        public string value { get; set; }

        public string list { get; set; }
        
        public List<string> values { get; set; }
        
        public string sortNos { get; set; }
        
        public string success { get; set; }
    }
}
