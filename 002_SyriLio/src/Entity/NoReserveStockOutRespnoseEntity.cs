/*
 * Wraps a single NoReserveStockOutRespnoseInfoEntity in one settable property; nothing is created
 * by default, so it starts null.
 */
namespace SyriLio.Entity
{
	public class NoReserveStockOutRespnoseEntity
	{
		private NoReserveStockOutRespnoseInfoEntity mT_Common_SAP_2_PDA_RESPONSE;

		public NoReserveStockOutRespnoseInfoEntity MT_Common_SAP_2_PDA_Response
		{
			get
			{
				return this.mT_Common_SAP_2_PDA_RESPONSE;
			}
			set
			{
				this.mT_Common_SAP_2_PDA_RESPONSE = value;
			}
		}
	}
}
