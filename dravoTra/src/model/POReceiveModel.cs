/*
 * Holds a factory code, a login name and a list of MaterialModel entries as plain settable
 * properties, with no checks.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class POReceiveModel
    {
        private string _factoryCode;

        private string _loginName;

        private List<MaterialModel> _list;

        public string factoryCode
        {
            get
            {
                return _factoryCode;
            }
            set
            {
                _factoryCode = value;
            }
        }

        public string loginName
        {
            get
            {
                return _loginName;
            }
            set
            {
                _loginName = value;
            }
        }

        /// <summary>
        /// The list reference is stored as given, so edits through other references show here;
        /// unset, it is null.
        /// </summary>
        public List<MaterialModel> list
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
    }
}
