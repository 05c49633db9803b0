/*
 * Holds the server's reply to a purchase-order lookup: a status code, a message text and the
 * order's material lines.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class POReceiveModel1
    {
        private string _code;
        private string _mag;
        private List<MaterialModel> _list;
        public string code { get { return _code; } set { _code = value; } } 
        public string msg { get { return _mag; } set { _mag = value; } } 
        public List<MaterialModel> list { get { return _list; } set { _list = value; } } 
    }
}
