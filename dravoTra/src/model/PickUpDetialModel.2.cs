/*
 * Holds one line of pick-up detail data as twenty-three string properties. Each property is a
 * plain get/set over a private backing field, with no checks, conversion or defaults, so every
 * value that is never set is null. PickUpDetialDTO exposes a list of these lines.
 */
namespace dravoTra.model
{
    public partial class PickUpDetialModel
    {
        /// <summary>
        /// sortNo is text, so sorting by it uses string order, where "10" comes before "9" unless
        /// the value is parsed to a number first.
        /// </summary>
        private string _sortNo;
        private string _logisticsLine;
        private string _boxCode;
        private string _trailNo;
        private string _routeCode;
        private string _orderType;
        private string _type;
        private string _palletType;
        private string _outContainerNo;
        private string _palletCode;
        private string _matARow;
        private string _nodeWms;
        private string _nodeList;
        /// <summary>
        /// onlineStockStatus and onlineStockStatusName are set on their own; nothing here keeps the
        /// name matched to the status.
        /// </summary>
        private string _onlineStockStatus;
        private string _onlineStockStatusName;
        private string _orderHead;
        private string _failedDesc;
        /// <summary>
        /// exportTot, weight and volume are strings, so arithmetic needs parsing first, and
        /// int.Parse or decimal.Parse throw on a null or non-numeric value.
        /// </summary>
        private string _exportTot;
        private string _weight;
        private string _volume;
        /// <summary>
        /// factoryConfirmTime is a string, not a DateTime, so it keeps whatever text the setter
        /// got, and comparing two values compares text.
        /// </summary>
        private string _factoryConfirmTime;
        private string _outScanflag;
        private string _orderNo;

        /// <summary>
        /// Like every property in this class, the getter returns the backing field and the setter
        /// stores the given value as is, with no trimming, null check or change notification.
        /// </summary>
        public string sortNo
        {
            get
            {
                return _sortNo;
            }

            set
            {
                _sortNo = value;
            }
        }

        public string logisticsLine
        {
            get
            {
                return _logisticsLine;
            }

            set
            {
                _logisticsLine = value;
            }
        }

        public string boxCode
        {
            get
            {
                return _boxCode;
            }

            set
            {
                _boxCode = value;
            }
        }

        public string trailNo
        {
            get
            {
                return _trailNo;
            }

            set
            {
                _trailNo = value;
            }
        }

        public string routeCode
        {
            get
            {
                return _routeCode;
            }

            set
            {
                _routeCode = value;
            }
        }

        public string orderType
        {
            get
            {
                return _orderType;
            }

            set
            {
                _orderType = value;
            }
        }

        public string type
        {
            get
            {
                return _type;
            }

            set
            {
                _type = value;
            }
        }

        public string palletType
        {
            get
            {
                return _palletType;
            }

            set
            {
                _palletType = value;
            }
        }

        public string outContainerNo
        {
            get
            {
                return _outContainerNo;
            }

            set
            {
                _outContainerNo = value;
            }
        }

        public string palletCode
        {
            get
            {
                return _palletCode;
            }

            set
            {
                _palletCode = value;
            }
        }

        public string matARow
        {
            get
            {
                return _matARow;
            }

            set
            {
                _matARow = value;
            }
        }

        public string nodeWms
        {
            get
            {
                return _nodeWms;
            }

            set
            {
                _nodeWms = value;
            }
        }

        public string nodeList
        {
            get
            {
                return _nodeList;
            }

            set
            {
                _nodeList = value;
            }
        }

        public string onlineStockStatus
        {
            get
            {
                return _onlineStockStatus;
            }

            set
            {
                _onlineStockStatus = value;
            }
        }

        public string onlineStockStatusName
        {
            get
            {
                return _onlineStockStatusName;
            }

            set
            {
                _onlineStockStatusName =value;
            }
        }

        public string orderHead
        {
            get
            {
                return _orderHead;
            }

            set
            {
                _orderHead = value;
            }
        }

        public string failedDesc
        {
            get
            {
                return _failedDesc;
            }

            set
            {
                _failedDesc = value;
            }
        }

        public string exportTot
        {
            get
            {
                return _exportTot;
            }

            set
            {
                _exportTot = value;
            }
        }

        public string weight
        {
            get
            {
                return _weight;
            }

            set
            {
                _weight = value;
            }
        }

        public string volume
        {
            get
            {
                return _volume;
            }

            set
            {
                _volume = value;
            }
        }

        public string factoryConfirmTime
        {
            get
            {
                return _factoryConfirmTime;
            }

            set
            {
                _factoryConfirmTime = value;
            }
        }

        /// <summary>
        /// outScanflag is a string, not a bool, so any test of it must compare text.
        /// </summary>
        public string outScanflag
        {
            get
            {
                return _outScanflag;
            }

            set
            {
                _outScanflag = value;
            }
        }

        /// <summary>
        /// orderNo and orderHead are independent strings; nothing in this class checks that they
        /// agree.
        /// </summary>
        public string orderNo
        {
            get
            {
                return _orderNo;
            }

            set
            {
                _orderNo = value;
            }
        }
    }
}
