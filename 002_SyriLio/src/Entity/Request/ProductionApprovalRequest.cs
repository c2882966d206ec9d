/*
 * Groups a ControlInfo, one head and a list of lines into one request; each part starts null.
 */
using System.Collections.Generic;

namespace SyriLio.Entity.Request
{
	public class ProductionApprovalRequest
	{
		private ControlInfo cONTROLINFO;

		private ProductionApprovalRequestHead hEAD;

		private List<ProductionApprovalRequestLine> iTEM;

		public ControlInfo ControlInfo
		{
			get
			{
				return this.cONTROLINFO;
			}
			set
			{
				this.cONTROLINFO = value;
			}
		}

		public ProductionApprovalRequestHead HEAD
		{
			get
			{
				return this.hEAD;
			}
			set
			{
				this.hEAD = value;
			}
		}

		/// <summary>
		/// The getter hands out the stored list itself, so items a caller adds change this request.
		/// </summary>
		public List<ProductionApprovalRequestLine> ITEM
		{
			get
			{
				return this.iTEM;
			}
			set
			{
				this.iTEM = value;
			}
		}
	}
}
