/*
 * Data holders for a cost center query response: a wrapper holds one CostCenterQueryResp, which
 * carries a list of cost center rows in ITEM and one result block in RETURN. Every value is a
 * plain get/set property over a private field, with no parsing or checks.
 */
using System.Collections.Generic;

namespace SyriLio.Entity
{
   public class CostCenterRespnoseEntity
   {
       private CostCenterQueryResp _MT_PDA_Cost_Center_Query_Resp;

       public CostCenterQueryResp MT_PDA_Cost_Center_Query_Resp
       {
           get { return _MT_PDA_Cost_Center_Query_Resp; }
           set { _MT_PDA_Cost_Center_Query_Resp = value; }
       }
   }

   public class CostCenterQueryResp
   {
       /// <summary>
       /// _ITEM has no initialiser, so ITEM is null rather than empty until it is assigned; loops
       /// over it need a null check.
       /// </summary>
       private List<CostCenterRespnoseItem> _ITEM;

       public List<CostCenterRespnoseItem> ITEM
       {
           get { return _ITEM; }
           set { _ITEM = value; }
       }
       /// <summary>
       /// Like _ITEM, _RETURN starts null.
       /// </summary>
       private CostCenterRespnoseResult _RETURN;

       public CostCenterRespnoseResult RETURN
       {
           get { return _RETURN; }
           set { _RETURN = value; }
       }
   }
   /// <summary>
   /// One cost center row with KOSTL, NAME1 and WERKS, all strings that read null until set.
   /// </summary>
   public class CostCenterRespnoseItem
   {

       string _KOSTL;
       string _NAME1;
       string _WERKS;

       public string KOSTL
       {
           get { return _KOSTL; }
           set
           { _KOSTL = value; }
       }

       public string NAME1
       {
           get { return _NAME1; }
           set
           { _NAME1 = value; }
       }
       public string WERKS
       {
           get { return _WERKS; }
           set
           { _WERKS = value; }
       }

   }
     /// <summary>
     /// Result block of the reply; MSGTYPE carries the one-letter code listed below and MSGTXT its
     /// text, while the four document fields stay null when not filled.
     /// </summary>
     public class CostCenterRespnoseResult
    {
        private string _MSGTYPE;
        private string _MSGTXT;
        private string _LGNUM;
        private string _TANUM;
        private string _MBLNR;
        private string _MJAHR;

        /// <summary>
        /// 消息类型 S:成功，E:错误，W:警告，I:提示，A:中止
        /// </summary>
        public string MSGTYPE
        {
            get { return _MSGTYPE; }
            set { _MSGTYPE = value; }
        }
        /// <summary>
        /// 消息文本
        /// </summary>
        public string MSGTXT
        {
            get { return _MSGTXT; }
            set { _MSGTXT = value; }
        }
        /// <summary>
        /// 仓库号
        /// </summary>
        public string LGNUM
        {
            get { return _LGNUM; }
            set { _LGNUM = value; }
        }
        /// <summary>
        /// 仓储单
        /// </summary>
        public string TANUM
        {
            get { return _TANUM; }
            set { _TANUM = value; }
        }
        /// <summary>
        /// 物料凭证编号
        /// </summary>
        public string MBLNR
        {
            get { return _MBLNR; }
            set { _MBLNR = value; }
        }
        /// <summary>
        /// 物料凭证年度
        /// </summary>
        public string MJAHR
        {
            get { return _MJAHR; }
            set { _MJAHR = value; }
        }
    }
}
