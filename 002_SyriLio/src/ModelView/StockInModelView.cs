/*
 * Holds one material document for the shelving flow: its header fields and the StockInLine tasks
 * under it. Every property is a plain get/set over a backing field with no checks, so lines stays
 * null until it is assigned.
 */
using SyriLio.Entity;
using System;
using System.Collections.Generic;

namespace SyriLio.ModelView
{
   /// <summary>
   /// 上架凭证：一个物料凭证一行，lines 为该凭证的上架任务行
   /// </summary>
   public class StockInModelView
    {
       String _orderNo;
       /// <summary>
       /// 物料凭证
       /// </summary>
       public String orderNo
       {
           get { return _orderNo; }
           set { _orderNo = value; }
       }
       DateTime _orderDate;
       /// <summary>
       /// 凭证日期
       /// </summary>
       public DateTime orderDate
       {
           get { return _orderDate; }
           set { _orderDate = value; }
       }
       String _ZZLICHA_MAIN;
       /// <summary>
       /// 主批次（多个以逗号分隔）
       /// </summary>
       public String ZZLICHA_MAIN
       {
           get { return _ZZLICHA_MAIN; }
           set { _ZZLICHA_MAIN = value; }
       }
       String _creater;
       /// <summary>
       /// 创建人
       /// </summary>
       public String creater
       {
           get { return _creater;}
           set { _creater = value; }
       }
       String _supplier;
       /// <summary>
       /// 供应商
       /// </summary>
       public String supplier
       {
           get { return _supplier; }
           set { _supplier = value; }
       }
       /// <summary>
       /// Menu.OpenStockIn binds this list straight into a BindingSource for the details form.
       /// </summary>
       List<StockInLine> _lines;
       /// <summary>
       /// 上架任务行
       /// </summary>
       public List<StockInLine> lines
       {
           get { return _lines; }
           set { _lines = value; }
       }
    }
}
