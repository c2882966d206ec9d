/*
 * Data shapes for an employee lookup. EmployeeRespnose carries a numeric code, a success flag and
 * a message alongside a list of EmployeeEntity records, each holding company, name,
 * personnel-number and organisational text fields as strings.
 */
using System.Collections.Generic;

namespace SyriLio.Entity
{
    public class EmployeeEntity
    {
        public string BUKRS { get; set; }
        public string NAME1 { get; set; }
        /// <summary>
        /// 个人编号
        /// </summary>
        public string PERNR { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string NACHN { get; set; }
        public string OBJID { get; set; }
        public string STEXT { get; set; }
    }

    public class EmployeeRespnose
    {
        public int code { get; set; }
        public bool success { get; set; }
        /// <summary>
        /// Nothing here ties this list to success or code; it may be null or empty regardless of
        /// them.
        /// </summary>
        public List<EmployeeEntity> data { get; set; }
        public string msg { get; set; }
    }
}
