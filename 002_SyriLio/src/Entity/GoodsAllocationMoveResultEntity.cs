/*
 * Pairs a goods allocation move request with its response in one object; both properties start
 * null until assigned.
 */
namespace SyriLio.Entity
{
   public class GoodsAllocationMoveResultEntity
    {
       GoodsAllocationMoveRequestEntity _Request;

       public GoodsAllocationMoveRequestEntity Request
       {
           get { return _Request; }
           set { _Request = value; }
       }
       GoodsAllocationMoveRespnoseEntity _Respose;

       public GoodsAllocationMoveRespnoseEntity Respose
       {
           get { return _Respose; }
           set { _Respose = value; }
       }
    }
}
