/*
 * Carries one received-message record as nullable fields behind plain get/set properties that
 * store and return values unchanged. Its three dates, its flags and its member, linkman and order
 * numbers are each set independently, with no rule tying them together.
 */
using System;
namespace zennoNo.Model
{
	public class smsReveived
	{
		#region Model
		private int? _smsReveivedID;
		private string _Tel;
		private string _Content;
		/// <summary>
		/// AddDate, RevDate and ReadDate stay null until assigned. Nothing here puts them in order
		/// or sets ReadDate when ReadMemberID is filled in.
		/// </summary>
		private DateTime? _AddDate;
		private DateTime? _RevDate;
		private DateTime? _ReadDate;
		private string _Status;
		private int? _MemberID;
		private int? _ClientLinkmanID;
		private int? _OrderID;
		private int? _ReadMemberID;
		private string _ReadIP;
		/// <summary>
		/// IsLock, IsNotice and IsDel are int? rather than bool, so each can be null, 0, 1 or
		/// another integer.
		/// </summary>
		private int? _IsLock;
		private int? _IsNotice;
		private int? _IsDel;
		/// <summary>
		/// Port is a plain int? in which null means unset.
		/// </summary>
		private int? _Port;
		private string _Remark;

		public smsReveived()
		{ }
		public int? smsReveivedID
		{
			set{ _smsReveivedID=value;}
			get{return _smsReveivedID;}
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
		public DateTime? RevDate
		{
			set{ _RevDate=value;}
			get{return _RevDate;}
		}
		public DateTime? ReadDate
		{
			set{ _ReadDate=value;}
			get{return _ReadDate;}
		}
		public string Status
		{
			set{ _Status=value;}
			get{return _Status;}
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
		public int? ReadMemberID
		{
			set{ _ReadMemberID=value;}
			get{return _ReadMemberID;}
		}
		public string ReadIP
		{
			set{ _ReadIP=value;}
			get{return _ReadIP;}
		}
		public int? IsLock
		{
			set{ _IsLock=value;}
			get{return _IsLock;}
		}
		public int? IsNotice
		{
			set{ _IsNotice=value;}
			get{return _IsNotice;}
		}
		public int? IsDel
		{
			set{ _IsDel=value;}
			get{return _IsDel;}
		}
		public int? Port
		{
			set{ _Port=value;}
			get{return _Port;}
		}
		public string Remark
		{
			set{ _Remark=value;}
			get{return _Remark;}
		}
		#endregion Model

	}
}
