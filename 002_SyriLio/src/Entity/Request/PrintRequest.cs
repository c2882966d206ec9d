using System.Collections.Generic;

namespace SyriLio.Entity.Request
{
    /// <summary>
    /// Request body for a label print job: control block, print parameters and a list of selection
    /// rows.
    /// </summary>
    public class PrintRequest
    {
        /// <summary>
        /// 控制信息
        /// </summary>
        public ControlInfo ControlInfo { get; set; }
        /// <summary>
        /// 打印参数
        /// </summary>
        public PrintRequestHead HEAD { get; set; }
        /// <summary>
        /// 内容表
        /// </summary>
        public List<PrintRequestItem> ITEM { get; set; }
    }

    public class PrintRequestHead
    {
        /// <summary>
        /// 程序名
        /// </summary>
        public string PROGRAMM { get; set; }
        /// <summary>
        /// 打印机的名称
        /// </summary>
        public string PRINTERNAME { get; set; }
        /// <summary>
        /// 打印类型：A打印带条码的明细标签  B打印不带条码要素统计标签
        /// </summary>
        public string PRINTMODE { get; set; }
        /// <summary>
        /// PDA登录用户ID
        /// </summary>
        public string PDAUSER { get; set; }
        /// <summary>
        /// PDA登录用户姓名
        /// </summary>
        public string PDANAME { get; set; }
        /// <summary>
        /// 附加字段
        /// </summary>
        public Additional ADDITIONAL { get; set; }
    }    

    /// <summary>
    /// One selection row of the print request; fields are sent under these exact names, so renaming
    /// them changes the JSON.
    /// </summary>
    public class PrintRequestItem
    {
        public string SELNAME { get; set; }
        public string KIND { get; set; }
        public string SIGN { get; set; }
        public string OPTION { get; set; }
        public string LOW { get; set; }
        public string HIGH { get; set; }
    }
}
