namespace WmsServer
{
    /// <summary>Raw-material in-warehouse screens: transfer, scrap, cost centre, counting, containers, 309, BOM.</summary>
    public partial class Server
    {
        /// <summary>fg/confirmMove(/russia) of raw material (items of type "1").</summary>
        private object ConfirmMoveRaw(Request r, bool russia)
        {
            return Fail("not written yet");
        }
    }
}
