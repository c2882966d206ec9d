/*
 * Holds six strings behind plain getters and setters that do no checking or conversion; each
 * starts null until set.
 */
namespace SyriLio.Entity
{
	public class NoReserveStockOutRespnoseInfoEntity
	{
		/// <summary>
		/// MSGTYPE accepts any text, so callers that branch on it must handle null and unexpected
		/// values.
		/// </summary>
		private string mSGTYPE;
		private string mSGTXT;
		private string lGNUM;
		private string tANUM;
		private string mBLNR;
		private string mJAHR;

		public string MSGTYPE
		{
			get
			{
				return this.mSGTYPE;
			}
			set
			{
				this.mSGTYPE = value;
			}
		}

		public string MSGTXT
		{
			get
			{
				return this.mSGTXT;
			}
			set
			{
				this.mSGTXT = value;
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

		public string TANUM
		{
			get
			{
				return this.tANUM;
			}
			set
			{
				this.tANUM = value;
			}
		}

		public string MBLNR
		{
			get
			{
				return this.mBLNR;
			}
			set
			{
				this.mBLNR = value;
			}
		}

		/// <summary>
		/// MJAHR is kept as text, so no numeric range is enforced here.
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
	}
}
