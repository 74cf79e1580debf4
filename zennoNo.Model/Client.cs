/*
 * Carries one client record as nullable fields behind plain get/set properties. Setting a property
 * only stores the value, and reading returns it unchanged, with no validation, trimming or
 * defaulting.
 */
using System;
namespace zennoNo.Model
{
	public class Client
	{
		#region Model
		/// <summary>
		/// The int? and DateTime? fields let a caller leave ClientID, ClassID, AreaID, MemberID and
		/// AddDate unset as null, rather than as zero or DateTime.MinValue.
		/// </summary>
		private int? _ClientID;
		private string _Name;
		private string _SimName;
		private int? _ClassID;
		private string _CompanyName;
		private string _CompanyKind;
		private string _MSN;
		private string _QQ;
		private string _Address;
		private string _Fox;
		private string _Website;
		private string _Postcode;
		private string _Email;
		private string _Phone;
		private string _Industry;
		private string _Remark;
		/// <summary>
		/// AddDate is not filled in by the constructor, so it stays null until a caller assigns it.
		/// </summary>
		private DateTime? _AddDate;
		private string _Grade;
		/// <summary>
		/// AreaID is only a number; this class holds no Area object.
		/// </summary>
		private int? _AreaID;
		private string _Type;
		private int? _MemberID;

		/// <summary>
		/// The empty constructor assigns nothing, so every field of a new instance is null.
		/// </summary>
		public Client()
		{ }
		public int? ClientID
		{
			set{ _ClientID=value;}
			get{return _ClientID;}
		}
		public string Name
		{
			set{ _Name=value;}
			get{return _Name;}
		}
		public string SimName
		{
			set{ _SimName=value;}
			get{return _SimName;}
		}
		public int? ClassID
		{
			set{ _ClassID=value;}
			get{return _ClassID;}
		}
		public string CompanyName
		{
			set{ _CompanyName=value;}
			get{return _CompanyName;}
		}
		public string CompanyKind
		{
			set{ _CompanyKind=value;}
			get{return _CompanyKind;}
		}
		public string MSN
		{
			set{ _MSN=value;}
			get{return _MSN;}
		}
		public string QQ
		{
			set{ _QQ=value;}
			get{return _QQ;}
		}
		public string Address
		{
			set{ _Address=value;}
			get{return _Address;}
		}
		public string Fox
		{
			set{ _Fox=value;}
			get{return _Fox;}
		}
		public string Website
		{
			set{ _Website=value;}
			get{return _Website;}
		}
		public string Postcode
		{
			set{ _Postcode=value;}
			get{return _Postcode;}
		}
		public string Email
		{
			set{ _Email=value;}
			get{return _Email;}
		}
		public string Phone
		{
			set{ _Phone=value;}
			get{return _Phone;}
		}
		public string Industry
		{
			set{ _Industry=value;}
			get{return _Industry;}
		}
		public string Remark
		{
			set{ _Remark=value;}
			get{return _Remark;}
		}
		public DateTime? AddDate
		{
			set{ _AddDate=value;}
			get{return _AddDate;}
		}
		public string Grade
		{
			set{ _Grade=value;}
			get{return _Grade;}
		}
		public int? AreaID
		{
			set{ _AreaID=value;}
			get{return _AreaID;}
		}
		public string Type
		{
			set{ _Type=value;}
			get{return _Type;}
		}
		public int? MemberID
		{
			set{ _MemberID=value;}
			get{return _MemberID;}
		}
		#endregion Model

	}
}
