using SyriLio.Common;

namespace SyriLio.Entity.Response
{
    /// <summary>
    /// Holds one production order line awaiting goods-receipt approval. Every field is a plain
    /// string, so no format, range or required value is checked here.
    /// </summary>
    public class ProductionApprovalLine
	{
		/// <summary>
		/// 	 工厂
		/// </summary>
		private string dWERK;
		/// <summary>
		/// 	 物料编码
		/// </summary>
		private string mATNR;
		/// <summary>
		/// 	 物料名称
		/// </summary>
		private string zZCOMMONNAME;
		/// <summary>
		/// 	 规格
		/// </summary>
		private string zZDRUGSPEC;
		/// <summary>
		/// 	 内包装规格
		/// </summary>
		private string zZPACKINGSPEC;
		/// <summary>
		/// 	 批号
		/// </summary>
		private string cHARG;
		/// <summary>
		/// 	 基本单位
		/// </summary>
		private string mEINS;
		/// <summary>
		/// 	 基本单位文本
		/// </summary>
		private string mEINSTXT;
		/// <summary>
		/// 	 外包装规格数量
		/// </summary>
		private string zZOUTERPACK;
		/// <summary>
		/// 	 外包单位
		/// </summary>
		private string zZOUTERPACKUNIT;
		/// <summary>
		/// 	 订单编码
		/// </summary>
		private string aUFNR;
		/// <summary>
		/// 	 计划数量
		/// </summary>
		private string pSMNG;
		/// <summary>
		/// 	 已生产入库数量
		/// </summary>
		private string wEMNG;
		/// <summary>
		/// 	 母批号
		/// </summary>
		private string lTRMI;
		/// <summary>
		/// 	 保管地点
		/// </summary>
		private string lGORT;
		/// <summary>
		/// 	 生产类型
		/// </summary>
		private string zZTYPE;
		/// <summary>
		/// 	 生产类型
		/// </summary>
		private string zZPREPARATION;
		/// <summary>
		/// 	 生产日期
		/// </summary>
		private string gLTRP;
		/// <summary>
		/// 	 生产日期(弃用)
		/// </summary>
		public string productionDate
		{
			get;
			set;
		}

		/// <summary>
		/// 	包装量(弃用)
		/// </summary>
		public string packingQuantity
		{
			get;
			set;
		}
		/// <summary>
		/// 	入库量(弃用)
		/// </summary>
		public decimal quantity
		{
			get;
			set;
		}
		/// <summary>
		/// 	器械合并批(弃用)
		/// </summary>
		public bool apparatusCombinedBatchFlag
		{
			get;
			set;
		}
		/// <summary>
		/// 	灭菌号(弃用)
		/// </summary>
		public string sterilizationNumber
		{
			get;
			set;
		}
		/// <summary>
		/// 	 备注(弃用)
		/// </summary>
		public string remark
		{
			get;
			set;
		}
		/// <summary>
		/// 	 行状态
		/// </summary>
		public RowStatus status
		{
			get;
			set;
		}
		/// <summary>
		/// 	 工厂
		/// </summary>
		public string DWERK
		{
			get
			{
				return this.dWERK;
			}
			set
			{
				this.dWERK = value;
			}
		}
		/// <summary>
		/// 	 物料编码
		/// </summary>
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
		/// <summary>
		/// 	 物料名称
		/// </summary>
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
		/// <summary>
		/// 	 规格
		/// </summary>
		public string ZZDRUGSPEC
		{
			get
			{
				return this.zZDRUGSPEC;
			}
			set
			{
				this.zZDRUGSPEC = value;
			}
		}
		/// <summary>
		/// 	 内包装规格
		/// </summary>
		public string ZZPACKINGSPEC
		{
			get
			{
				return this.zZPACKINGSPEC;
			}
			set
			{
				this.zZPACKINGSPEC = value;
			}
		}
		/// <summary>
		/// 	 批号
		/// </summary>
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
		/// <summary>
		/// 	 基本单位
		/// </summary>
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
		/// <summary>
		/// 	 基本单位文本
		/// </summary>
		public string MEINSTXT
		{
			get
			{
				return this.mEINSTXT;
			}
			set
			{
				this.mEINSTXT = value;
			}
		}
		/// <summary>
		/// 	 外包装规格数量
		/// </summary>
		public string ZZOUTERPACK
		{
			get
			{
				return this.zZOUTERPACK;
			}
			set
			{
				this.zZOUTERPACK = value;
			}
		}
		/// <summary>
		/// 	 外包单位
		/// </summary>
		public string ZZOUTERPACKUNIT
		{
			get
			{
				return this.zZOUTERPACKUNIT;
			}
			set
			{
				this.zZOUTERPACKUNIT = value;
			}
		}
		/// <summary>
		/// 	 订单编码
		/// </summary>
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
		/// <summary>
		/// 	 计划数量
		/// </summary>
		public string PSMNG
		{
			get
			{
				return this.pSMNG;
			}
			set
			{
				this.pSMNG = value;
			}
		}
		/// <summary>
		/// 	 已生产入库数量
		/// </summary>
		public string WEMNG
		{
			get
			{
				return this.wEMNG;
			}
			set
			{
				this.wEMNG = value;
			}
		}
		/// <summary>
		/// 	 母批号
		/// </summary>
		public string LTRMI
		{
			get
			{
				return this.lTRMI;
			}
			set
			{
				this.lTRMI = value;
			}
		}
		/// <summary>
		/// 	 保管地点
		/// </summary>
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
		/// <summary>
		/// 	 生产类型
		/// </summary>
		public string ZZTYPE
		{
			get
			{
				return this.zZTYPE;
			}
			set
			{
				this.zZTYPE = value;
			}
		}
		/// <summary>
		/// 	 生产类型
		/// </summary>
		public string ZZPREPARATION
		{
			get
			{
				return this.zZPREPARATION;
			}
			set
			{
				this.zZPREPARATION = value;
			}
		}
		/// <summary>
		/// 	 生产日期
		/// </summary>
		public string GLTRP
		{
			get
			{
				return this.gLTRP;
			}
			set
			{
				this.gLTRP = value;
			}
		}
	}
}
