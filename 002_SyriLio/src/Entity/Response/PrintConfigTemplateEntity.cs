namespace SyriLio.Entity.Response
{
    using System.Collections.Generic;

    /// <summary>
    /// 打印配置模板
    /// </summary>
    public class PrintConfigTemplate
    {
        /// <summary>
        /// ID
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 业务编码
        /// </summary>
        public string transactionCode { get; set; }

        /// <summary>
        /// 事务描述
        /// </summary>
        public string transactionDescribe { get; set; }

        /// <summary>
        /// 程序名称
        /// </summary>
        public string programName { get; set; }

        /// <summary>
        /// 程序名称说明
        /// </summary>
        public string programNameExplain { get; set; }

        /// <summary>
        /// PDA功能
        /// </summary>
        public string pdaFunction { get; set; }

        /// <summary>
        /// 移动类型
        /// </summary>
        public string moveTypeCode { get; set; }

        /// <summary>
        /// 单号填充参数
        /// </summary>
        public string receiptNumber { get; set; }

        /// <summary>
        /// 参数项集合
        /// </summary>
        public List<PrintConfigTemplateEntity> parameterOptions { get; set; }
    }

    /// <summary>
    /// One parameter row of a print template, holding separate expressions for the two PDA
    /// platforms so each device reads only its own.
    /// </summary>
    public class PrintConfigTemplateEntity
    {
        /// <summary>
        /// 当前行主键ID
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 主表外键
        /// </summary>
        public long configId { get; set; }

        /// <summary>
        /// 参数字段
        /// </summary>
        public string paramFiled { get; set; }

        /// <summary>
        /// 参数字段说明
        /// </summary>
        public string paramFiledExplain { get; set; }

        /// <summary>
        /// 参数类型
        /// </summary>
        public string paramType { get; set; }

        /// <summary>
        /// 操作符
        /// </summary>
        public string operationalCharacter { get; set; }

        /// <summary>
        /// (逗号分隔形式)
        /// </summary>
        public string defaultValue { get; set; }

        /// <summary>
        /// BELVARIX PDA表达式
        /// </summary>
        public string androidExpression { get; set; }

        /// <summary>
        /// 创维PDA表达式
        /// </summary>
        public string winceExpression { get; set; }
    }

   
}
