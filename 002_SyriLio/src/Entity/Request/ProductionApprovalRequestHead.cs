/*
 * Carries the eight string values that ProductionApprovalRequest.HEAD holds, each stored exactly
 * as set with no trimming or validation.
 */
namespace SyriLio.Entity.Request
{
	public class ProductionApprovalRequestHead
	{
		private string pDAUSER;
		private string wERKS;
		private string lGORT;
		private string bWART;
		private string mJAHR;
		/// <summary>
		/// BUDAT is held as text, so no format is checked here and it is returned exactly as set.
		/// </summary>
		private string bUDAT;
		private string aUFNR;
		private string bKTXT;

		public string PDAUSER
		{
			get
			{
				return this.pDAUSER;
			}
			set
			{
				this.pDAUSER = value;
			}
		}

		public string WERKS
		{
			get
			{
				return this.wERKS;
			}
			set
			{
				this.wERKS = value;
			}
		}

		public string LGORT
		{
			get
			{
				return this.lGORT;
			}
			set
			{
				this.lGORT = value;
			}
		}

		public string BWART
		{
			get
			{
				return this.bWART;
			}
			set
			{
				this.bWART = value;
			}
		}

		/// <summary>
		/// MJAHR shares its name with the field on NoReserveStockOutRespnoseInfoEntity, but the two
		/// classes are not linked here.
		/// </summary>
		public string MJAHR
		{
			get
			{
				return this.mJAHR;
			}
			set
			{
				this.mJAHR = value;
			}
		}

		public string BUDAT
		{
			get
			{
				return this.bUDAT;
			}
			set
			{
				this.bUDAT = value;
			}
		}

		public string AUFNR
		{
			get
			{
				return this.aUFNR;
			}
			set
			{
				this.aUFNR = value;
			}
		}

		public string BKTXT
		{
			get
			{
				return this.bKTXT;
			}
			set
			{
				this.bKTXT = value;
			}
		}
	}
}
