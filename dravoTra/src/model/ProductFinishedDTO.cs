/*
 * Response envelope whose data is a single ProductFinishedModel, not a list.
 */
namespace dravoTra.model
{
    public class ProductFinishedDTO
    {
        public string code { get; set; }
        public string msg { get; set; }
        public ProductFinishedModel data { get; set; }
    }
}
