/*
 * Holds twelve string values for ReserveStockOutRequestEntity.HEAD, each written and read through
 * a plain property with no checking, trimming or conversion, and each null until assigned.
 */
namespace SyriLio.Entity
{
	public class ReserveStockOutRequestHead
	{
		private string zZLLR;
		private string nACHN;
		private string oRGEH;
		private string oRGTX;
		private string dESCS;
		/// <summary>
		/// BWART shares its name with ProductionApprovalRequestHead.BWART; the two properties live
		/// on separate classes.
		/// </summary>
		private string bWART;
		private string gMCODE;
		private string pDAOUTORDER;
		/// <summary>
		/// ZOPERC, ZOPERN and ZOPERT are three independent strings; no rule here requires them to
		/// be set together.
		/// </summary>
		private string zOPERC;
		private string zOPERN;
		private string zOPERT;
		/// <summary>
		/// PSTNG_DATE is kept as text, so its format is whatever the caller writes; the underscore
		/// makes it the one name here that is not a single upper-case word.
		/// </summary>
		private string pSTNG_DATE;

		public string ZZLLR
		{
			get
			{
				return this.zZLLR;
			}
			set
			{
				this.zZLLR = value;
			}
		}

		public string NACHN
		{
			get
			{
				return this.nACHN;
			}
			set
			{
				this.nACHN = value;
			}
		}

		public string ORGEH
		{
			get
			{
				return this.oRGEH;
			}
			set
			{
				this.oRGEH = value;
			}
		}

		public string ORGTX
		{
			get
			{
				return this.oRGTX;
			}
			set
			{
				this.oRGTX = value;
			}
		}

		public string DESCS
		{
			get
			{
				return this.dESCS;
			}
			set
			{
				this.dESCS = value;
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

		public string GMCODE
		{
			get
			{
				return this.gMCODE;
			}
			set
			{
				this.gMCODE = value;
			}
		}

		public string PDAOUTORDER
		{
			get
			{
				return this.pDAOUTORDER;
			}
			set
			{
				this.pDAOUTORDER = value;
			}
		}

		public string ZOPERC
		{
			get
			{
				return this.zOPERC;
			}
			set
			{
				this.zOPERC = value;
			}
		}

		public string ZOPERN
		{
			get
			{
				return this.zOPERN;
			}
			set
			{
				this.zOPERN = value;
			}
		}

		public string ZOPERT
		{
			get
			{
				return this.zOPERT;
			}
			set
			{
				this.zOPERT = value;
			}
		}

		public string PSTNG_DATE
		{
			get
			{
				return this.pSTNG_DATE;
			}
			set
			{
				this.pSTNG_DATE = value;
			}
		}
	}
}
