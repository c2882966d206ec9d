/*
 * Describes one stock-out line as a flat set of string values, one DateTime and a nested
 * Additional object holding five more strings. Each property wraps a private field with no logic.
 * Only ZOPERT carries an attribute, which sends its JSON handling through DateTimeFormatConverter
 * from SyriLio.Common. Quantities are kept as strings and the timestamp as a non-nullable
 * DateTime, so an unset text value reads as null while an unset time reads as DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using SyriLio.Common;
using Newtonsoft.Json;

namespace SyriLio.Entity
{
    /// <summary>
    /// Every string member starts null, and none is checked or trimmed on set, so whatever is
    /// assigned, including null or empty text, is returned unchanged.
    /// </summary>
    public class StockOutRequestItem
    {
        /// <summary>
        /// 波次
        /// </summary>
        private string _TAPOS;
        /// <summary>
        /// 物料
        /// </summary>
        private string _MATNR;
        /// <summary>
        /// 物料描述
        /// </summary>
        private string _MAKTX;
        /// <summary>
        /// 工厂
        /// </summary>
        private string _WERKS;
        /// <summary>
        /// 批次
        /// </summary>
        private string _CHARG;
        /// <summary>
        /// 转储单位
        /// </summary>
        private string _MEINS;
        /// <summary>
        /// 下架剩余数量
        /// </summary>
        private string _VSOLM;
        /// <summary>
        /// 替代单位
        /// </summary>
        private string _ALTME;
        /// <summary>
        /// 替代数量
        /// </summary>
        private string _VSOLA;
        /// <summary>
        /// 源存储类型
        /// </summary>
        private string _VLTYP;
        /// <summary>
        /// 源存储位置
        /// </summary>
        private string _VLPLA;

         private string _ZOPERC;

         private string _ZOPERN;

         /// <summary>
         /// This field is non-nullable, so an item built without setting it holds
         /// DateTime.MinValue. When the item is serialized, that value still goes through the
         /// converter on ZOPERT.
         /// </summary>
         private DateTime _ZOPERT;

         private string _ZHXFLAG;

         private string _MAINBATCH;

         /// <summary>
         /// Quantities here are strings. No code in this class relates MENGE1 or MENGE2 to VSOLM or
         /// VSOLA, or checks their format.
         /// </summary>
         private string _MENGE1;

         private string _OPTBATCH;

         private string _MENGE2;

        /// <summary>
        /// Holds a reference to a separate Additional instance that is null until assigned. Reading
        /// ADDITIONAL.ADDIT1 on a fresh item therefore throws NullReferenceException.
        /// </summary>
        private Additional _ADDITIONAL;

        /// <summary>
        /// 波次
        /// </summary>
        public string TAPOS
        {
            get { return _TAPOS; }
            set { _TAPOS = value; }
        }

        /// <summary>
        /// 物料
        /// </summary>
        public string MATNR
        {
            get { return _MATNR; }
            set { _MATNR = value; }
        }

        /// <summary>
        /// 物料描述
        /// </summary>
        public string MAKTX
        {
            get { return _MAKTX; }
            set { _MAKTX = value; }
        }

        /// <summary>
        /// 工厂
        /// </summary>
        public string WERKS
        {
            get { return _WERKS; }
            set { _WERKS = value; }
        }

        /// <summary>
        /// 批次
        /// </summary>
        public string CHARG
        {
            get { return _CHARG; }
            set { _CHARG = value; }
        }

        /// <summary>
        /// 转储单位
        /// </summary>
        public string MEINS
        {
            get { return _MEINS; }
            set { _MEINS = value; }
        }

        /// <summary>
        /// 下架剩余数量
        /// </summary>
        public string VSOLM
        {
            get { return _VSOLM; }
            set { _VSOLM = value; }
        }
        /// <summary>
        /// 替代单位
        /// </summary>
        public string ALTME
        {
            get { return _ALTME; }
            set { _ALTME = value; }
        }

        /// <summary>
        /// 替代数量
        /// </summary>
        public string VSOLA
        {
            get { return _VSOLA; }
            set { _VSOLA = value; }
        }

        /// <summary>
        /// 源存储类型
        /// </summary>
        public string VLTYP
        {
            get { return _VLTYP; }
            set { _VLTYP = value; }
        }

        /// <summary>
        /// 源存储位置
        /// </summary>
        public string VLPLA
        {
            get { return _VLPLA; }
            set { _VLPLA = value; }
        }

        public string ZOPERC
        {
            get { return _ZOPERC; }
            set { _ZOPERC = value; }
        }

        public string ZOPERN
        {
            get { return _ZOPERN; }
            set { _ZOPERN = value; }
        }
        /// <summary>
        /// Newtonsoft.Json hands this property to DateTimeFormatConverter instead of using its
        /// default date handling. The text format on the wire is whatever that converter writes or
        /// accepts, so any change to the expected format belongs there.
        /// </summary>
        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime ZOPERT
        {
            get { return _ZOPERT; }
            set { _ZOPERT = value; }
        }

        public string ZHXFLAG
        {
            get { return _ZHXFLAG; }
            set { _ZHXFLAG = value; }
        }

        public string MAINBATCH
        {
            get { return _MAINBATCH; }
            set { _MAINBATCH = value; }
        }

        public string MENGE1
        {
            get { return _MENGE1; }
            set { _MENGE1 = value; }
        }

        public string OPTBATCH
        {
            get { return _OPTBATCH; }
            set { _OPTBATCH = value; }
        }

        public string MENGE2
        {
            get { return _MENGE2; }
            set { _MENGE2 = value; }
        }

        /// <summary>
        /// The getter returns the stored object itself. Setting ADDIT values through it edits this
        /// item's Additional directly, and assigning one instance to two items makes them share it.
        /// </summary>
        public Additional ADDITIONAL
        {
            get { return _ADDITIONAL; }
            set { _ADDITIONAL = value; }
        }
    }

    /// <summary>
    /// Holds five optional strings. With no constructor or defaults, every slot starts null and
    /// keeps whatever value is assigned.
    /// </summary>
    public class Additional
    {
        private string _ADDIT1;
        private string _ADDIT2;
        private string _ADDIT3;
        private string _ADDIT4;
        private string _ADDIT5;

        public string ADDIT1
        {
            get { return _ADDIT1; }
            set { _ADDIT1 = value; }
        }

        public string ADDIT2
        {
            get { return _ADDIT2; }
            set { _ADDIT2 = value; }
        }

        public string ADDIT3
        {
            get { return _ADDIT3; }
            set { _ADDIT3 = value; }
        }

        public string ADDIT4
        {
            get { return _ADDIT4; }
            set { _ADDIT4 = value; }
        }

        public string ADDIT5
        {
            get { return _ADDIT5; }
            set { _ADDIT5 = value; }
        }


    }
}
