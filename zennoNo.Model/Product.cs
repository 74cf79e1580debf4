/*
 * Carries one product record as nullable fields behind plain get/set properties that store and
 * return values unchanged. Nothing here validates prices, stock or status.
 */
using System;
namespace zennoNo.Model
{
	public class Product
	{
		#region Model
		private int? _ProductID;
		private string _Name;
		private int? _ClassID;
		private string _Num;
		/// <summary>
		/// MarketPrice and MemberPrice are independent decimal? values, and no rule here ties one
		/// to the other.
		/// </summary>
		private decimal? _MarketPrice;
		private decimal? _MemberPrice;
		/// <summary>
		/// Weight is a string, so any unit or format is kept as written and never parsed.
		/// </summary>
		private string _Weight;
		/// <summary>
		/// Storage is an int? in which null means unset, and no property stops it from going
		/// negative.
		/// </summary>
		private int? _Storage;
		private string _Unit;
		private string _Image;
		private string _Thumb;
		/// <summary>
		/// Images is a single string alongside Image and Thumb; any list held in it is not split or
		/// checked here.
		/// </summary>
		private string _Images;
		private string _Intro;
		private string _Remark;
		private int? _MemberID;
		private DateTime? _AddDate;
		private int? _IsPass;
		/// <summary>
		/// OrderNo here is an int?, while Order.OrderNo is a string.
		/// </summary>
		private int? _OrderNo;
		private string _Status;

		public Product()
		{ }
		public int? ProductID
		{
			set{ _ProductID=value;}
			get{return _ProductID;}
		}
		public string Name
		{
			set{ _Name=value;}
			get{return _Name;}
		}
		public int? ClassID
		{
			set{ _ClassID=value;}
			get{return _ClassID;}
		}
		public string Num
		{
			set{ _Num=value;}
			get{return _Num;}
		}
		public decimal? MarketPrice
		{
			set{ _MarketPrice=value;}
			get{return _MarketPrice;}
		}
		public decimal? MemberPrice
		{
			set{ _MemberPrice=value;}
			get{return _MemberPrice;}
		}
		public string Weight
		{
			set{ _Weight=value;}
			get{return _Weight;}
		}
		public int? Storage
		{
			set{ _Storage=value;}
			get{return _Storage;}
		}
		public string Unit
		{
			set{ _Unit=value;}
			get{return _Unit;}
		}
		public string Image
		{
			set{ _Image=value;}
			get{return _Image;}
		}
		public string Thumb
		{
			set{ _Thumb=value;}
			get{return _Thumb;}
		}
		public string Images
		{
			set{ _Images=value;}
			get{return _Images;}
		}
		public string Intro
		{
			set{ _Intro=value;}
			get{return _Intro;}
		}
		public string Remark
		{
			set{ _Remark=value;}
			get{return _Remark;}
		}
		public int? MemberID
		{
			set{ _MemberID=value;}
			get{return _MemberID;}
		}
		public DateTime? AddDate
		{
			set{ _AddDate=value;}
			get{return _AddDate;}
		}
		public int? IsPass
		{
			set{ _IsPass=value;}
			get{return _IsPass;}
		}
		public int? OrderNo
		{
			set{ _OrderNo=value;}
			get{return _OrderNo;}
		}
		public string Status
		{
			set{ _Status=value;}
			get{return _Status;}
		}
		#endregion Model

	}
}
