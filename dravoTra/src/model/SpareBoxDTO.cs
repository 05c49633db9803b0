/*
 * Pairs a result code and message with one SpareBoxModel whose only value is a barcode string;
 * data stays null until it is assigned.
 */
namespace dravoTra.model
{
    //备件入库，扫描大箱条码
    public class SpareBoxDTO
    {
        private string _code;
        private string _msg;
        private SpareBoxModel _data;

        public string code { get => _code; set => _code = value; }
        public string msg { get => _msg; set => _msg = value; }
        public SpareBoxModel data { get => _data; set => _data = value; }
    }
    public class SpareBoxModel
    {
        private string _barcode;
        public string barcode { get => _barcode; set => _barcode = value; }

    }
}
