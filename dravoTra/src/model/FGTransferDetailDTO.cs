/*
 * Holds a code, a message and a list of FGTransferDetailModel records as three plain get/set
 * properties, each backed by a private field with no checks.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class FGTransferDetailDTO
    {
        private string codeValue = default(string);

        private string msgValue = default(string);

        /// <summary>
        /// Starts as null rather than an empty list, so readers of data must handle null until a
        /// list is assigned.
        /// </summary>
        private List<FGTransferDetailModel> dataValue = default(List<FGTransferDetailModel>);

        public string code
        {
            get
            {
                return codeValue;
            }
            set
            {
                codeValue = value;
            }
        }

        public string msg
        {
            get
            {
                return msgValue;
            }
            set
            {
                msgValue = value;
            }
        }

        public List<FGTransferDetailModel> data
        {
            get
            {
                return dataValue;
            }
            set
            {
                dataValue = value;
            }
        }
    }
}
