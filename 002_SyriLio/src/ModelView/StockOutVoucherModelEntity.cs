using System;
using SyriLio.Common;

namespace SyriLio.ModelView
{
  /// <summary>
  /// One voucher line; every field is a string, so quantities, dates and line numbers are held as
  /// text and any parsing or range checks happen wherever they are read.
  /// </summary>
  public  class StockOutVoucherModelEntity : ICloneable
    {
      #region property
        //工作人员 采集人 必填
        public string PDAUSER { get; set; }
        //工厂 必填
        public string WERKS { get; set; }
        //仓库号 可空
        public string LGNUM { get; set; }
        //库存地点，必填
        public string LGORT { get; set; }
        //过账日期
        public string BUDAT { get; set; }
        //User Name 
        public string USNAM { get; set; }
        //堆垛
        public string ZZDR { get; set; }
        //SAP Document Number
        public string MBLNR { get; set; }
        //Item No
        public string ZEILE { get; set; }
        //TO 号
        public string TBNUM { get; set; }
        //TO 行
        public string TBPOS { get; set; }
        //物料
        public string MATNR { get; set; }
        //物料描述
        public string ZZCOMMONNAME { get; set; }
        //批次
        public string CHARG { get; set; }
        //单位
        public string MEINS { get; set; }
        //计量单位描述
        public string MEINSTXT { get; set; }
        //辅助计量
        public string OFMEA { get; set; }
        //保质期
        public string NLPLA { get; set; }
        //物料规格
        public string ZZDRUGSPEC { get; set; }
        //SAP 交货单
        public string BWLVS { get; set; }
        //会计年度
        public string MJAHR { get; set; }
        //需求数量
        public string requiredNumber { get; set; }
        //装卸单号
        public string LICHA { get; set; }
        //送货方
        public string WEMPF { get; set; }
        //生产厂家
        public string ZZMFGR_NAME { get; set; }
        /// <summary>
        /// 上传标记
        /// </summary>
        public  RowStatus Status { get; set; }
        /// <summary>
        /// 克隆对象本身
        /// </summary>
        /// <returns>返回对象本身</returns>
        public  virtual object Clone()
      {
          // MemberwiseClone gives a shallow copy, which is enough here because every field is a
          // string or the Status value, so changing a property on the copy never touches the
          // source line.
          return MemberwiseClone();
      }
      #endregion property

    }
}
