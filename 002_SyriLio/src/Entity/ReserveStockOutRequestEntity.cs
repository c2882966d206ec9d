/*
 * Bundles a ControlInfo, one ReserveStockOutRequestHead and a list of ReserveStockOutRequestItem
 * into a single request, each part null until set.
 */
using System.Collections.Generic;

namespace SyriLio.Entity
{
	public class ReserveStockOutRequestEntity
	{
		private ControlInfo controlInfo;

		private ReserveStockOutRequestHead hEAD;

		private List<ReserveStockOutRequestItem> iTEM;

		public ControlInfo ControlInfo
		{
			get
			{
				return this.controlInfo;
			}
			set
			{
				this.controlInfo = value;
			}
		}

		public ReserveStockOutRequestHead HEAD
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
		/// ITEM returns the stored list itself, null or empty included.
		/// </summary>
		public List<ReserveStockOutRequestItem> ITEM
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
