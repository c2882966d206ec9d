/*
 * Holds one entry of ProductionApprovalRequest.ITEM as fifteen values, an int row number and
 * fourteen strings, each stored as set with no checks or conversion.
 */
namespace SyriLio.Entity.Request
{
	public class ProductionApprovalRequestLine
	{
		/// <summary>
		/// PDAROWNUM is an int, so unlike the other fields it defaults to 0 rather than null;
		/// nothing here keeps row numbers unique or ordered within a request.
		/// </summary>
		private int pDAROWNUM;

		private string mATNR;

		private string zZCOMMONNAME;

		private string zSCPC;

		private string hSDAT;

		private string zMJH;

		private string zID;

		private string mEINS;

		/// <summary>
		/// OFMEA is held as text, so any parsing or range check is left to callers.
		/// </summary>
		private string oFMEA;

		private string sGTXT;

		private string aDDIT1;

		private string aDDIT2;

		private string aDDIT3;

		private string aDDIT4;

		private string aDDIT5;

		public int PDAROWNUM
		{
			get
			{
				return this.pDAROWNUM;
			}
			set
			{
				this.pDAROWNUM = value;
			}
		}

		public string MATNR
		{
			get
			{
				return this.mATNR;
			}
			set
			{
				this.mATNR = value;
			}
		}

		public string ZZCOMMONNAME
		{
			get
			{
				return this.zZCOMMONNAME;
			}
			set
			{
				this.zZCOMMONNAME = value;
			}
		}

		public string ZSCPC
		{
			get
			{
				return this.zSCPC;
			}
			set
			{
				this.zSCPC = value;
			}
		}

		/// <summary>
		/// HSDAT is stored as text, so its format is not checked.
		/// </summary>
		public string HSDAT
		{
			get
			{
				return this.hSDAT;
			}
			set
			{
				this.hSDAT = value;
			}
		}

		public string ZMJH
		{
			get
			{
				return this.zMJH;
			}
			set
			{
				this.zMJH = value;
			}
		}

		public string ZID
		{
			get
			{
				return this.zID;
			}
			set
			{
				this.zID = value;
			}
		}

		public string MEINS
		{
			get
			{
				return this.mEINS;
			}
			set
			{
				this.mEINS = value;
			}
		}

		public string OFMEA
		{
			get
			{
				return this.oFMEA;
			}
			set
			{
				this.oFMEA = value;
			}
		}

		public string SGTXT
		{
			get
			{
				return this.sGTXT;
			}
			set
			{
				this.sGTXT = value;
			}
		}

		/// <summary>
		/// ADDIT1 to ADDIT5 are five independent strings with no rule tying them together; any may
		/// be null while a later one is set.
		/// </summary>
		public string ADDIT1
		{
			get
			{
				return this.aDDIT1;
			}
			set
			{
				this.aDDIT1 = value;
			}
		}

		public string ADDIT2
		{
			get
			{
				return this.aDDIT2;
			}
			set
			{
				this.aDDIT2 = value;
			}
		}

		public string ADDIT3
		{
			get
			{
				return this.aDDIT3;
			}
			set
			{
				this.aDDIT3 = value;
			}
		}

		public string ADDIT4
		{
			get
			{
				return this.aDDIT4;
			}
			set
			{
				this.aDDIT4 = value;
			}
		}

		public string ADDIT5
		{
			get
			{
				return this.aDDIT5;
			}
			set
			{
				this.aDDIT5 = value;
			}
		}
	}
}
