/*
 * Response envelope pairing a string status code and message with a list of SubcontractInMaterial
 * rows; data stays null until set.
 */
using System.Collections.Generic;
using dravoTra.model;

namespace dravoTra.model
{
    public class SubcontractInQueryDTO
    {
        // 返回状态码
        public string code { get; set; }
        // 返回消息描述
        public string msg { get; set; }
        // 返回数据
        public List<SubcontractInMaterial> data { get; set; }
    }
}
