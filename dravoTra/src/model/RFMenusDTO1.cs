/*
 * Flat menu response: a status code plus a list of name-and-target pairs stored under list instead
 * of data.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class RFMenusDTO1
    {
        public string code { get; set; }
        public List<RFMenuModelList> list { get; set; }
    }

    public class RFMenuModelList
    {
        public string engResourceName { get; set; }
        public string href { get; set; }
    }
}
