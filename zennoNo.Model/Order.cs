/*
 * Carries one order record as nullable fields behind plain get/set properties. Prices, quantity
 * and dates are kept exactly as assigned, and no property computes one value from another.
 * TotalPrice, ProductPrice, CustomPrice and Quantity can therefore disagree unless callers keep
 * them in step.
 */
using System;
namespace zennoNo.Model
{
	public class Order
	{
		#region Model
		private int? _OrderID;
		/// <summary>
		/// OrderNo is a string here, while Product.OrderNo is an int?; the two share a name but not
		/// a type.
		/// </summary>
		private string _OrderNo;
		/// <summary>
		/// MemberID, ClientID and ClientLinkmanID hold only numbers, and null means unset.
		/// </summary>
		private int? _MemberID;
		private int? _ClientID;
		private int? _ClientLinkmanID;
		private DateTime? _OrderDate;
		private string _ProductNo;
		private string _ProductName;
		/// <summary>
		/// ProductNum is a string here but an int? in OrderProduct, so values moved between the two
		/// need converting.
		/// </summary>
		private string _ProductNum;
		private DateTime? _ShipDate;
		private DateTime? _ReceiverDate;
		private string _BuyerPhone;
		private string _ReceiverName;
		private string _ReceiverPhone;
		private string _ReceiverEmail;
		private string _ReceiverAddress;
		private string _ReceiverPostalcode;
		/// <summary>
		/// decimal? keeps money amounts exact in base 10 and lets null mark a price not yet set, as
		/// distinct from 0.
		/// </summary>
		private decimal? _TotalPrice;
		private decimal? _ProductPrice;
		private decimal? _CustomPrice;
		private int? _Quantity;
		/// <summary>
		/// Step and ManageHistory are free strings: nothing here limits Step to a set of values or
		/// appends to ManageHistory.
		/// </summary>
		private string _Step;
		private string _ManageHistory;
		private string _Remark;
		private string _ShipComp;
		private string _ShipNo;

		/// <summary>
		/// The constructor sets nothing, so every field, dates and prices included, starts null.
		/// </summary>
		public Order()
		{ }
		public int? OrderID
		{
			set{ _OrderID=value;}
			get{return _OrderID;}
		}
		public string OrderNo
		{
			set{ _OrderNo=value;}
			get{return _OrderNo;}
		}
		public int? MemberID
		{
			set{ _MemberID=value;}
			get{return _MemberID;}
		}
		public int? ClientID
		{
			set{ _ClientID=value;}
			get{return _ClientID;}
		}
		public int? ClientLinkmanID
		{
			set{ _ClientLinkmanID=value;}
			get{return _ClientLinkmanID;}
		}
		public DateTime? OrderDate
		{
			set{ _OrderDate=value;}
			get{return _OrderDate;}
		}
		public string ProductNo
		{
			set{ _ProductNo=value;}
			get{return _ProductNo;}
		}
		public string ProductName
		{
			set{ _ProductName=value;}
			get{return _ProductName;}
		}
		public string ProductNum
		{
			set{ _ProductNum=value;}
			get{return _ProductNum;}
		}
		public DateTime? ShipDate
		{
			set{ _ShipDate=value;}
			get{return _ShipDate;}
		}
		public DateTime? ReceiverDate
		{
			set{ _ReceiverDate=value;}
			get{return _ReceiverDate;}
		}
		public string BuyerPhone
		{
			set{ _BuyerPhone=value;}
			get{return _BuyerPhone;}
		}
		public string ReceiverName
		{
			set{ _ReceiverName=value;}
			get{return _ReceiverName;}
		}
		public string ReceiverPhone
		{
			set{ _ReceiverPhone=value;}
			get{return _ReceiverPhone;}
		}
		public string ReceiverEmail
		{
			set{ _ReceiverEmail=value;}
			get{return _ReceiverEmail;}
		}
		public string ReceiverAddress
		{
			set{ _ReceiverAddress=value;}
			get{return _ReceiverAddress;}
		}
		public string ReceiverPostalcode
		{
			set{ _ReceiverPostalcode=value;}
			get{return _ReceiverPostalcode;}
		}
		public decimal? TotalPrice
		{
			set{ _TotalPrice=value;}
			get{return _TotalPrice;}
		}
		public decimal? ProductPrice
		{
			set{ _ProductPrice=value;}
			get{return _ProductPrice;}
		}
		public decimal? CustomPrice
		{
			set{ _CustomPrice=value;}
			get{return _CustomPrice;}
		}
		public int? Quantity
		{
			set{ _Quantity=value;}
			get{return _Quantity;}
		}
		public string Step
		{
			set{ _Step=value;}
			get{return _Step;}
		}
		public string ManageHistory
		{
			set{ _ManageHistory=value;}
			get{return _ManageHistory;}
		}
		public string Remark
		{
			set{ _Remark=value;}
			get{return _Remark;}
		}
		public string ShipComp
		{
			set{ _ShipComp=value;}
			get{return _ShipComp;}
		}
		public string ShipNo
		{
			set{ _ShipNo=value;}
			get{return _ShipNo;}
		}
		#endregion Model

	}
}
