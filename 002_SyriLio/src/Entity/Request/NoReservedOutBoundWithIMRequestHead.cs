/*
 * Carries header values for a goods issue recorded without a reservation: document numbers,
 * operator, movement type, order or cost center, picker, department and functional location. Each
 * property reads or writes one private string, so the fields stay null until set, and no pairing
 * is checked, such as a code with its name.
 */
namespace SyriLio.Entity.Request
{
    public class NoReservedOutBoundWithIMRequestHead
    {
        private string pdaOutOrder;

        /// <summary>
        /// 单据编号（单据编号，手工输入或PDA行号生成，必填）
        /// </summary>
        private string reservationNumber;

        private string operatorCode;

        private string operatorName;

        private string operatorTime;

        /// <summary>
        /// 移动类型
        /// </summary>
        private string movementType;

        private string orderNumber;

        /// <summary>
        /// 成本中心
        /// </summary>
        private string costCenter;

        private string pickerCode;

        /// <summary>
        /// 领料人
        /// </summary>
        private string pickerName;

        /// <summary>
        /// 部门编号或跟派工单位输入数据(表tTCODE里面的F_ID，输出时要转换成对应的F_CODE)
        /// </summary>
        private string departmentCode;

        /// <summary>
        /// 部门描述
        /// </summary>
        private string departmentText;

        /// <summary>
        /// 功能位置编码
        /// </summary>
        private string functionalLocationCode;

        /// <summary>
        /// 功能位置描述
        /// </summary>
        private string functionalLocationDescription;

        public string PDAOUTORDER
        {
            get => pdaOutOrder;
            set => pdaOutOrder = value;
        }

        /// <summary>
        /// The field note marks this value as required, but the setter accepts null or empty, so
        /// callers must supply it themselves.
        /// </summary>
        public string RSNUM
        {
            get => reservationNumber;
            set => reservationNumber = value;
        }

        public string ZOPERC
        {
            get => operatorCode;
            set => operatorCode = value;
        }

        public string ZOPERN
        {
            get => operatorName;
            set => operatorName = value;
        }

        /// <summary>
        /// Operator time is kept as a string, so its format is whatever the caller writes, and
        /// nothing here parses it.
        /// </summary>
        public string ZOPERT
        {
            get => operatorTime;
            set => operatorTime = value;
        }

        public string BWART
        {
            get => movementType;
            set => movementType = value;
        }

        /// <summary>
        /// Order number and cost center are independent properties, and this class allows either,
        /// both or neither to be set.
        /// </summary>
        public string AUFNR
        {
            get => orderNumber;
            set => orderNumber = value;
        }

        public string KOSTL
        {
            get => costCenter;
            set => costCenter = value;
        }

        public string ZZLLR
        {
            get => pickerCode;
            set => pickerCode = value;
        }

        public string NACHN
        {
            get => pickerName;
            set => pickerName = value;
        }

        /// <summary>
        /// ORGEH returns exactly the value last assigned, and this class performs no ID-to-code
        /// conversion.
        /// </summary>
        public string ORGEH
        {
            get => departmentCode;
            set => departmentCode = value;
        }

        public string ORGTX
        {
            get => departmentText;
            set => departmentText = value;
        }

        public string GMCODE
        {
            get => functionalLocationCode;
            set => functionalLocationCode = value;
        }

        /// <summary>
        /// The description is stored apart from GMCODE and is not derived from it.
        /// </summary>
        public string DESCS
        {
            get => functionalLocationDescription;
            set => functionalLocationDescription = value;
        }
    }
}
