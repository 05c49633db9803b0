/*
 * Models for a menu tree with two levels. Top-level entries hold a typed list of children, and the
 * child type repeats the same fields as plain data.
 */
using System.Collections.Generic;

namespace dravoTra.model
{
    /// <summary>
    /// This holds only the display name and target of an entry; RFMenuModelList in RFMenusDTO1 has
    /// the same two fields.
    /// </summary>
    public class RFMenuModelList1
    {
        public string engResourceName { get; set; }
        public string href { get; set; }
    }

    /// <summary>
    /// Here childResource is a plain string, not a list, so nesting stops below this level.
    /// </summary>
    public class ChildRFMenuModel
    {
        public string resourceId { get; set; }
        public string parentId { get; set; }
        public string resourceName { get; set; }
        public string engResourceName { get; set; }
        public string href { get; set; }
        public string iconClass { get; set; }
        /// <summary>
        /// sortNo and menuLevel are the only integer fields; every other field is a string.
        /// </summary>
        public int sortNo { get; set; }
        public string permission { get; set; }
        public string resourceType { get; set; }
        public string createBy { get; set; }
        public string gmtCreate { get; set; }
        public string lastModifiedBy { get; set; }
        public string gmtModified { get; set; }
        public string activeFlag { get; set; }
        public string dicType { get; set; }
        public string dicCode { get; set; }
        public string dicName { get; set; }
        public string remark { get; set; }
        public int menuLevel { get; set; }
        public string childResource { get; set; }
        public string parentName { get; set; }
    }

    /// <summary>
    /// Top-level menu entry; unlike the child type, its childResource is a typed list.
    /// </summary>
    public class RFMenuModel
    {
        public string resourceId { get; set; }
        public string parentId { get; set; }
        public string resourceName { get; set; }
        public string engResourceName { get; set; }
        public string href { get; set; }
        public string iconClass { get; set; }
        public int sortNo { get; set; }
        public string permission { get; set; }
        public string resourceType { get; set; }
        public string createBy { get; set; }
        public string gmtCreate { get; set; }
        public string lastModifiedBy { get; set; }
        public string gmtModified { get; set; }
        public string activeFlag { get; set; }
        public string dicType { get; set; }
        public string dicCode { get; set; }
        public string dicName { get; set; }
        public string remark { get; set; }
        public int menuLevel { get; set; }
        /// <summary>
        /// A child's own childResource is only a string, so deeper levels are not built into
        /// objects.
        /// </summary>
        public List<ChildRFMenuModel> childResource { get; set; }
        public string parentName { get; set; }
    }
}
