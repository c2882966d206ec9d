/*
 * Holds sixteen string values for one entry of ReserveStockOutRequestEntity.ITEM, each stored
 * exactly as set and null until assigned.
 */
namespace SyriLio.Entity
{
	public class ReserveStockOutRequestItem
	{
		private string bDTER;
		/// <summary>
		/// RSNUM and RSPOS are separate strings; nothing here checks that a pair is unique within
		/// the ITEM list or that RSPOS is numeric.
		/// </summary>
		private string rSNUM;
		private string rSPOS;
		private string wERKS;
		/// <summary>
		/// LGORT and UMLGO are independent fields, so nothing stops them holding the same value.
		/// </summary>
		private string lGORT;
		/// <summary>
		/// LGNUM also appears on NoReserveStockOutRespnoseInfoEntity; the two are plain strings on
		/// unrelated classes.
		/// </summary>
		private string lGNUM;
		private string lGPLA;
		private string mATNR;
		private string cHARG;
		/// <summary>
		/// BDMNG is a string rather than a number, so a value like "10.000" is stored and returned
		/// unchanged, and no parsing, rounding or sign check takes place here.
		/// </summary>
		private string bDMNG;
		private string mEINS;
		private string uMLGO;
		private string mEMO;
		private string sOBKZ;
		private string kUNNR;
		private string gRUND;

		public string BDTER
		{
			get
			{
				return this.bDTER;
			}
			set
			{
				this.bDTER = value;
			}
		}

		public string RSNUM
		{
			get
			{
				return this.rSNUM;
			}
			set
			{
				this.rSNUM = value;
			}
		}

		public string RSPOS
		{
			get
			{
				return this.rSPOS;
			}
			set
			{
				this.rSPOS = value;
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

		public string LGNUM
		{
			get
			{
				return this.lGNUM;
			}
			set
			{
				this.lGNUM = value;
			}
		}

		public string LGPLA
		{
			get
			{
				return this.lGPLA;
			}
			set
			{
				this.lGPLA = value;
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

		public string CHARG
		{
			get
			{
				return this.cHARG;
			}
			set
			{
				this.cHARG = value;
			}
		}

		public string BDMNG
		{
			get
			{
				return this.bDMNG;
			}
			set
			{
				this.bDMNG = value;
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

		public string UMLGO
		{
			get
			{
				return this.uMLGO;
			}
			set
			{
				this.uMLGO = value;
			}
		}

		public string MEMO
		{
			get
			{
				return this.mEMO;
			}
			set
			{
				this.mEMO = value;
			}
		}

		public string SOBKZ
		{
			get
			{
				return this.sOBKZ;
			}
			set
			{
				this.sOBKZ = value;
			}
		}

		public string KUNNR
		{
			get
			{
				return this.kUNNR;
			}
			set
			{
				this.kUNNR = value;
			}
		}

		public string GRUND
		{
			get
			{
				return this.gRUND;
			}
			set
			{
				this.gRUND = value;
			}
		}
	}
}
