/*
 * Holds a server reply as a result code, a message and a list of Product records. Its public
 * properties named code, msg and data let the reply's JSON fields map onto it when deserialized.
 */
using System;
using System.Collections.Generic;

namespace dravoTra.model
{
    public class FGPSVDTO
    {
        private string codeValue;
        private String msgValue;
        private List<Product> dataValue;

        public String code
        {
            get { return codeValue; }
            set { codeValue = value; }
        }

        public String msg
        {
            get { return msgValue; }
            set { msgValue = value; }
        }

        public List<Product> data
        {
            get { return dataValue; }
            set { dataValue = value; }
        }
    }
}
