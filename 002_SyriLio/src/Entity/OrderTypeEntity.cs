/*
 * Defines plain data holders for order types tied to a factory and for material units, categories
 * and features. It also defines two response wrappers that pair a numeric code, a success flag and
 * a message with a list of order types or of materials. Each property only reads or writes its
 * private backing field, so nothing is validated or defaulted, and unset strings and lists stay
 * null.
 */
using System.Collections.Generic;

namespace SyriLio.Entity
{
    /// <summary>
    /// One order type record; typeCode and factoryCode tie it to a factory, and the two name fields
    /// carry the matching display text.
    /// </summary>
    public class OrderTypeEntity
    {
        private string _typeCode;
        private string _typeName;
        private string _factoryCode;
        private string _factoryName;

        /// <summary>
        /// 类型编码
        /// </summary>
        public string typeCode { get => _typeCode; set => _typeCode = value; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string typeName { get => _typeName; set => _typeName = value; }


        /// <summary>
        /// 工厂编码
        /// </summary>
        public string factoryCode { get => _factoryCode; set => _factoryCode = value; }

        /// <summary>
        /// 工厂名称
        /// </summary>
        public string factoryName { get => _factoryName; set => _factoryName = value; }
    }

    /// <summary>
    /// Response wrapper whose data list holds order types; code, success and msg are independent
    /// fields, so nothing keeps them consistent and a caller must check whichever ones it relies
    /// on.
    /// </summary>
    public class OrderTypeRespnoseEntity
    {
        private int _code;
        private bool _success;
        private List<OrderTypeEntity> _data;
        private string _msg;

        public int code { get => _code; set => _code = value; }
        public bool success { get => _success; set => _success = value; }
        /// <summary>
        /// Stays null until assigned, so iterating it without a null check fails when a response
        /// carries no data.
        /// </summary>
        public List<OrderTypeEntity> data { get => _data; set => _data = value; }
        public string msg { get => _msg; set => _msg = value; }
    }

    /// <summary>
    /// Same shape as the order type wrapper, but data holds MaterialEntity items.
    /// </summary>
    public class MaterialRespnoseEntity
    {
        private int _code;
        private bool _success;
        private List<MaterialEntity> _data;
        private string _msg;

        public int code { get => _code; set => _code = value; }
        public bool success { get => _success; set => _success = value; }
        public List<MaterialEntity> data { get => _data; set => _data = value; }
        public string msg { get => _msg; set => _msg = value; }
    }

    /// <summary>
    /// All four values are strings, so any arithmetic on them needs parsing by the caller.
    /// </summary>
    public class MaterialUnitEntity
    {
        private string _UMREN;
        private string _MEINH;
        private string _MSEH3;
        private string _UMREZ;

        public string UMREN { get => _UMREN; set => _UMREN = value; }
        public string MEINH { get => _MEINH; set => _MEINH = value; }
        public string MSEH3 { get => _MSEH3; set => _MSEH3 = value; }
        public string UMREZ { get => _UMREZ; set => _UMREZ = value; }
    }

    public class MaterialCategoryEntity
    {
        private string _CLASSCODE;
        private string _KLTXT;

        public string CLASSCODE { get => _CLASSCODE; set => _CLASSCODE = value; }
        public string KLTXT { get => _KLTXT; set => _KLTXT = value; }
    }

    /// <summary>
    /// Feature record with a code, a description, a value and a value description, a
    /// CHARACTER_MEINS string, and five ADDITIONAL slots to which this class gives no meaning.
    /// </summary>
    public class MaterialFeatureEntity
    {
        private string _CHARACTER;
        private string _CHARACTER_DESC;
        private string _CHARACTER_VAL;
        private string _CHARACTER_VAL_DESC;
        private string _CHARACTER_MEINS;
        private string _ADDITIONAL1;
        private string _ADDITIONAL2;
        private string _ADDITIONAL3;
        private string _ADDITIONAL4;
        private string _ADDITIONAL5;

        public string CHARACTER { get => _CHARACTER; set => _CHARACTER = value; }
        public string CHARACTER_DESC { get => _CHARACTER_DESC; set => _CHARACTER_DESC = value; }
        public string CHARACTER_VAL { get => _CHARACTER_VAL; set => _CHARACTER_VAL = value; }
        public string CHARACTER_VAL_DESC { get => _CHARACTER_VAL_DESC; set => _CHARACTER_VAL_DESC = value; }
        public string CHARACTER_MEINS { get => _CHARACTER_MEINS; set => _CHARACTER_MEINS = value; }
        public string ADDITIONAL1 { get => _ADDITIONAL1; set => _ADDITIONAL1 = value; }
        public string ADDITIONAL2 { get => _ADDITIONAL2; set => _ADDITIONAL2 = value; }
        public string ADDITIONAL3 { get => _ADDITIONAL3; set => _ADDITIONAL3 = value; }
        public string ADDITIONAL4 { get => _ADDITIONAL4; set => _ADDITIONAL4 = value; }
        public string ADDITIONAL5 { get => _ADDITIONAL5; set => _ADDITIONAL5 = value; }
    }
}
