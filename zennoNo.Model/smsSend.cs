/*
 * Carries one send record as nullable fields behind plain get/set properties that store and return
 * values unchanged. No property validates Tel, fills in SendDate or changes Status.
 */
using System;
namespace zennoNo.Model
{
	public class smsSend
	{
		#region Model
		private int? _smsSendID;
		private string _Tel;
		private string _Content;
		/// <summary>
		/// AddDate and SendDate are separate DateTime? values that both start null, and nothing
		/// here sets one from the other.
		/// </summary>
		private DateTime? _AddDate;
		private DateTime? _SendDate;
		private string _Status;
		private int? _Port;
		private int? _MemberID;
		private int? _ClientLinkmanID;
		private int? _OrderID;
		/// <summary>
		/// IsDel is an int?, not a bool, so null, 0, 1 and other integers can all be stored.
		/// </summary>
		private int? _IsDel;

		public smsSend()
		{ }
		public int? smsSendID
		{
			set{ _smsSendID=value;}
			get{return _smsSendID;}
		}
		public string Tel
		{
			set{ _Tel=value;}
			get{return _Tel;}
		}
		public string Content
		{
			set{ _Content=value;}
			get{return _Content;}
		}
		public DateTime? AddDate
		{
			set{ _AddDate=value;}
			get{return _AddDate;}
		}
		public DateTime? SendDate
		{
			set{ _SendDate=value;}
			get{return _SendDate;}
		}
		public string Status
		{
			set{ _Status=value;}
			get{return _Status;}
		}
		public int? Port
		{
			set{ _Port=value;}
			get{return _Port;}
		}
		public int? MemberID
		{
			set{ _MemberID=value;}
			get{return _MemberID;}
		}
		public int? ClientLinkmanID
		{
			set{ _ClientLinkmanID=value;}
			get{return _ClientLinkmanID;}
		}
		public int? OrderID
		{
			set{ _OrderID=value;}
			get{return _OrderID;}
		}
		public int? IsDel
		{
			set{ _IsDel=value;}
			get{return _IsDel;}
		}
		#endregion Model

	}
}
