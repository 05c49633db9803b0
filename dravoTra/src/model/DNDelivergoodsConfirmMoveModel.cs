/*
 * Carries the values of one confirm-move record in a flat object of properties. Each property
 * forwards to a private field with the same name plus a 1 suffix. Nothing validates or links the
 * values, and strings left unset stay null.
 */
namespace dravoTra.model
{
    public class DNDelivergoodsConfirmMoveModel
    {
        public string barCode { get => barCode1; set => barCode1 = value; }
        public string keepBy { get => keepBy1; set => keepBy1 = value; }
        public string loginName { get => loginName1; set => loginName1 = value; }
        public string order3 { get => order31; set => order31 = value; }
        /// <summary>
        /// orderType and type are ints, so a record whose values were never set reports 0 for both
        /// rather than a missing value.
        /// </summary>
        public int orderType { get => orderType1; set => orderType1 = value; }
        public int type { get => type1; set => type1 = value; }

        /// <summary>
        /// productCode through regionCode share names with DNDelivergoodsQueryMaterialModel, but
        /// nothing here copies values between the two classes.
        /// </summary>
        public string productCode { get => productCode1; set => productCode1 = value; }
        public string productDescZh { get => productDescZh1; set => productDescZh1 = value; }
        public string originWl { get => originWl1; set => originWl1 = value; }
        public string dockCode { get => dockCode1; set => dockCode1 = value; }
        public string dockName { get => dockName1; set => dockName1 = value; }
        public string whCode { get => whCode1; set => whCode1 = value; }
        public string regionCode { get => regionCode1; set => regionCode1 = value; }
        public string orderItem { get => orderItem1; set => orderItem1 = value; }

        private string barCode1;
        private string keepBy1;
        private string loginName1;
        private string order31;
        private int orderType1;
        private int type1;
        private string productCode1;
        private string productDescZh1;
        private string originWl1;
        private string dockCode1;
        private string dockName1;
        private string whCode1;
        private string regionCode1;
        private string orderItem1;
    }
}
