/*
 * Holds a response that carries a status code, a message, several string values and a list of
 * PickUpDetialModel lines. Each property only reads and writes its backing field, with no
 * validation and no defaults, so any member that is never set stays null.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class PickUpDetialDTO
    {
        private string _code;
        private string _msg;
        private string _value;
        /// <summary>
        /// Null until assigned, since nothing here creates an empty list, so code that iterates it
        /// must handle null.
        /// </summary>
        private List<PickUpDetialModel> _list;
        private string _values;
        private string _sortNos;
        /// <summary>
        /// success is a string like the other members, not a bool, so any check on it is a text
        /// comparison.
        /// </summary>
        private string _success;

        public string code
        {
            get
            {
                return _code;
            }

            set
            {
                _code=value;
            }
        }

        public string msg
        {
            get
            {
                return _msg;
            }

            set
            {
                _msg = value;
            }
        }

        public string value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
            }
        }

        public List<PickUpDetialModel> list
        {
            get
            {
                return _list;
            }

            set
            {
                _list = value;
            }
        }

        public string values
        {
            get
            {
                return _values;
            }

            set
            {
                _values= value;
            }
        }

        public string sortNos
        {
            get
            {
                return _sortNos;
            }

            set
            {
                _sortNos = value;
            }
        }

        public string success
        {
            get
            {
                return _success;
            }

            set
            {
                _success = value;
            }
        }
    }
}
