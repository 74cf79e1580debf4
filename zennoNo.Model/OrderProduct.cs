/*
 * Holds an order-product row of four nullable ints (its own ID, ProductID, OrderID and
 * ProductNum), each stored and returned unchanged by a plain property.
 */
namespace zennoNo.Model
{
	public class OrderProduct
	{
		#region Model
		private int? _OrderProductID;
		private int? _ProductID;
		private int? _OrderID;
		private int? _ProductNum;

		public OrderProduct()
		{ }
		public int? OrderProductID
		{
			set{ _OrderProductID=value;}
			get{return _OrderProductID;}
		}
		public int? ProductID
		{
			set{ _ProductID=value;}
			get{return _ProductID;}
		}
		public int? OrderID
		{
			set{ _OrderID=value;}
			get{return _OrderID;}
		}
		public int? ProductNum
		{
			set{ _ProductNum=value;}
			get{return _ProductNum;}
		}
		#endregion Model

	}
}
