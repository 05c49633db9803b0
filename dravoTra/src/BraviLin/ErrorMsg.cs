/*
 * Holds six error details, all as strings, each in a private field behind a plain get/set
 * property; nothing is checked or defaulted, so unset values read as null.
 */
namespace BraviLin
{
    public class ErrorMsg
    {
        private string _error;

        public string error
        {
            get { return _error; }
            set { _error = value; }
        }

        private string _exception;

        public string exception
        {
            get { return _exception; }
            set { _exception = value; }
        }
        private string _message;

        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private string _path;

        public string path
        {
            get { return _path; }
            set { _path = value; }
        }
        /// <summary>
        /// status and timestamp are strings too, so numbers or times must be turned into text
        /// before they are set.
        /// </summary>
        private string _status;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _timestamp;

        public string timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }


    }
}
