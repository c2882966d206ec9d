/*
 * Carries one stock-out order between layers: header values and a list of StockOutLine entries,
 * each exposed through a property that reads and writes its backing field directly, without
 * validation.
 */
using SyriLio.Entity;
using System;
using System.Collections.Generic;

namespace SyriLio.ModelView
{
   public class StockOutModelView
    {
       String _orderNo;
       public String orderNo
       {
           get { return _orderNo; }
           set { _orderNo = value; }
       }
       String _customer;
       public String Customer
       {
           get { return _customer; }
           set { _customer = value; }
       }
       /// <summary>
       /// If never assigned, this holds DateTime's default value, DateTime.MinValue.
       /// </summary>
       DateTime _orderDate;
       public DateTime orderDate
       {
           get { return _orderDate; }
           set { _orderDate = value; }
       }
       String _creater;
       public String creater
       {
           get { return _creater;}
           set { _creater = value; }
       }
       /// <summary>
       /// Starts as null and stays null until a list is assigned, so callers must set it before
       /// adding lines.
       /// </summary>
       List<StockOutLine> _lines;
       public List<StockOutLine> lines
       {
           get { return _lines; }
           set { _lines = value; }
       }
    }
}
