/*
 * Holds a stock query request in two layers. The request entity bundles control info, a HEAD item
 * and an additional block. The HEAD item carries the warehouse number, the start and end dates and
 * an optional count number. Every member is a read-write property over a private field with no
 * checks, so any part a caller leaves unset stays null.
 */
namespace SyriLio.Entity
{
    /// <summary>
    /// 库存查询请求
    /// </summary>
    public class InventoryQueryRequestEntity
    {
        private ControlInfo _controlInfo;

        private InventoryQueryRequestItem _head;

        private Additional _additional;


       
        public ControlInfo ControlInfo
        {
            get { return _controlInfo; }
            set { _controlInfo = value; }
        }


      
        /// <summary>
        /// Assigning HEAD stores a reference to the caller's item object, so later changes to that
        /// item show through this request.
        /// </summary>
        public InventoryQueryRequestItem HEAD
        {
            get { return _head; }
            set { _head = value; }
        }


       
        public Additional ADDITIONAL
        {
            get { return _additional; }
            set { _additional = value; }
        }

    }

    /// <summary>
    /// 库存查询请求项目
    /// </summary>
    public class InventoryQueryRequestItem
    {
        /// <summary>
        /// 仓库号
        /// </summary>
        private string _lgnum;

        /// <summary>
        /// 开始日期
        /// </summary>
        private string _spdatu;

        /// <summary>
        /// 结束日期
        /// </summary>
        private string _epdatu;

        /// <summary>
        /// 盘点单号，非必填
        /// </summary>
        private string _ivnum;



        /// <summary>
        /// 仓库号
        /// </summary>
        public string LGNUM
        {
            get { return _lgnum; }
            set { _lgnum = value; }
        }

 
        /// <summary>
        /// 开始日期
        /// </summary>
        public string SPDATU
        {
            get { return _spdatu; }
            set { _spdatu = value; }
        }

   
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EPDATU
        {
            // Both dates are plain strings, and nothing here checks their format or that the start
            // comes before the end.
            get { return _epdatu; }
            set { _epdatu = value; }
        }

    
        /// <summary>
        /// 盘点单号，非必填
        /// </summary>
        public string IVNUM
        {
            get { return _ivnum; }
            set { _ivnum = value; }
        }

    }
}
