/*
 * Bundles a factory code and login name with a list of order-out ids.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class LockInModel
    {
        public string factoryCode { get; set; }

        public string loginName { get; set; }
        
        public List<string> orderOutIdList { get; set; }
    }
}
