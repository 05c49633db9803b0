namespace WmsServer
{
    /// <summary>Finished and semi-finished goods: offline inbound, transfer, scrap, cost centre, SFG handover, SFG SO.</summary>
    public partial class Server
    {
        /// <summary>fg/confirmMove(/russia) of finished or semi-finished units (items of type "0" or "2").</summary>
        private object ConfirmMoveFg(Request r, bool russia)
        {
            return Fail("not written yet");
        }
    }
}
