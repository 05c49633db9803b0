/*
 * One scrap movement row; every field, including moveTime and proNum, is a string, so any parsing
 * is left to the caller.
 */
namespace dravoTra.model
{
    public class FGScrapDetailModel
    {
        public string proMoveCode { get; set; }
        public string materialCode { get; set; }
        public string materialDesc { get; set; }
        public string barCode { get; set; }
        public string wlFromCode { get; set; }
        public string wlToCode { get; set; }
        public string moveTime { get; set; }
        public string proNum { get; set; }
    }
}
