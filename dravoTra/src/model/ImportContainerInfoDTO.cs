/*
 * Groups pallet lines under one containerCode together with wlCode, factory and login; list stays
 * null until assigned.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    public class ImportContainerInfoDTO
    {
        public string wlCode { get; set; }
        public string containerCode { get; set; }
        public string loginName { get; set; }
        public string factoryCode { get; set; }
        public List<ImportContainerInfoModel> list { get; set; }
    }
}
