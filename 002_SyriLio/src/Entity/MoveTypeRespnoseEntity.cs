/*
 * Data classes for a response envelope that pairs an int code, a bool success and a msg string
 * with a list of MoveTypeEntity records.
 */
using SyriLio.Common;
using System.Collections.Generic;

namespace SyriLio.Entity
{
    public class MoveTypeRespnoseEntity
    {
        public int code { get; set; }
        public bool success { get; set; }
        public List<MoveTypeEntity> data { get; set; }
        public string msg { get; set; }
    }
    public class MoveTypeEntity
    {
       
        public string moveName { get; set; }
        
        public string moveCode { get; set; }
        
        public string gmcode { get; set; }
        
        public string factoryCode { get; set; }
        
        public string factoryName { get; set; }
        
        /// <summary>
        /// A bool flag, not an order number, as is costCenter.
        /// </summary>
        public bool innerOrderNo { get; set; }
       
        public bool costCenter { get; set; }
    }
}
