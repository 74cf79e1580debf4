/*
 * Carries one linkman record with nullable fields behind plain get/set properties that store and
 * return values unchanged. ClientID, MemberID and ClientLinkmanClassID hold only numbers, not the
 * related objects.
 */
using System;
namespace zennoNo.Model
{
	public class ClientLinkman
	{
		#region Model
		private int? _ClientLinkManID;
		private string _Name;
		private int? _ClientID;
		private string _Sex;
		private string _Job;
		private string _Departman;
		private string _Mobile;
		private string _Email;
		private string _QQ;
		private string _MSN;
		private string _Phone;
		private string _Address;
		/// <summary>
		/// BrithDay is a string, not a DateTime?, so whatever text a caller stores is kept as is
		/// and never parsed or checked, unlike AddDate below.
		/// </summary>
		private string _BrithDay;
		private DateTime? _AddDate;
		private int? _MemberID;
		private string _Remark;
		/// <summary>
		/// ClientLinkmanClassID is an int?, so null marks a linkman with no class set; its name
		/// matches the ID property of ClientLinkmanClass.
		/// </summary>
		private int? _ClientLinkmanClassID;

		/// <summary>
		/// Every field is null after this constructor runs.
		/// </summary>
		public ClientLinkman()
		{ }
		public int? ClientLinkManID
		{
			set{ _ClientLinkManID=value;}
			get{return _ClientLinkManID;}
		}
		public string Name
		{
			set{ _Name=value;}
			get{return _Name;}
		}
		public int? ClientID
		{
			set{ _ClientID=value;}
			get{return _ClientID;}
		}
		public string Sex
		{
			set{ _Sex=value;}
			get{return _Sex;}
		}
		public string Job
		{
			set{ _Job=value;}
			get{return _Job;}
		}
		public string Departman
		{
			set{ _Departman=value;}
			get{return _Departman;}
		}
		public string Mobile
		{
			set{ _Mobile=value;}
			get{return _Mobile;}
		}
		public string Email
		{
			set{ _Email=value;}
			get{return _Email;}
		}
		public string QQ
		{
			set{ _QQ=value;}
			get{return _QQ;}
		}
		public string MSN
		{
			set{ _MSN=value;}
			get{return _MSN;}
		}
		public string Phone
		{
			set{ _Phone=value;}
			get{return _Phone;}
		}
		public string Address
		{
			set{ _Address=value;}
			get{return _Address;}
		}
		public string BrithDay
		{
			set{ _BrithDay=value;}
			get{return _BrithDay;}
		}
		public DateTime? AddDate
		{
			set{ _AddDate=value;}
			get{return _AddDate;}
		}
		public int? MemberID
		{
			set{ _MemberID=value;}
			get{return _MemberID;}
		}
		public string Remark
		{
			set{ _Remark=value;}
			get{return _Remark;}
		}
		public int? ClientLinkmanClassID
		{
			set{ _ClientLinkmanClassID=value;}
			get{return _ClientLinkmanClassID;}
		}
		#endregion Model

	}
}
