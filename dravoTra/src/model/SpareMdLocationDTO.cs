/*
 * Returns a result code and message with a list of location entries, and each entry pairs a
 * locationCode with a sendSpot string.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    //获取备件发运口
    public class SpareMdLocationDTO
    {
        private string _code;
        private string _msg;
        /// <summary>
        /// This list is null until it is assigned, so check it before binding or iterating, since
        /// each element is one location entry.
        /// </summary>
        private List<SpareMdLocationModel> _data;

        public string code { get => _code; set => _code = value; }
        public string msg { get => _msg; set => _msg = value; }
        public List<SpareMdLocationModel> data { get => _data; set => _data = value; }
    }
    public class SpareMdLocationModel
    {
        private string _locationCode;
        private string _sendSpot;

        public string locationCode { get => _locationCode; set => _locationCode = value; }
        public string sendSpot { get => _sendSpot; set => _sendSpot = value; }
    }
}
