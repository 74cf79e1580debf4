/*
 * Carries one member record as nullable fields behind plain get/set properties. No property
 * validates, formats or derives anything, so whatever a caller assigns is returned unchanged.
 */
using System;
namespace zennoNo.Model
{
	public class Member
	{
		#region Model
		private int? _MemberID;
		private string _Name;
		/// <summary>
		/// ClassID is only a number: null means no class is assigned, while 0 is a separate stored
		/// value.
		/// </summary>
		private int? _ClassID;
		private string _Password;
		private string _Email;
		/// <summary>
		/// AddDate stays null until it is set, because the constructor assigns nothing.
		/// </summary>
		private DateTime? _AddDate;
		private string _RealName;
		private string _Sex;
		private string _Intro;
		private string _Mobile;
		/// <summary>
		/// IsPass is an int? rather than a bool, so it can hold null, 0, 1 or any other integer;
		/// nothing here limits it to two states.
		/// </summary>
		private int? _IsPass;
		private string _QQ;
		private string _MSN;
		private string _Address;
		private string _Phone;
		private string _Departman;
		private string _Job;

		public Member()
		{ }
		public int? MemberID
		{
			set{ _MemberID=value;}
			get{return _MemberID;}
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
		public string Password
		{
			set{ _Password=value;}
			get{return _Password;}
		}
		public string Email
		{
			set{ _Email=value;}
			get{return _Email;}
		}
		public DateTime? AddDate
		{
			set{ _AddDate=value;}
			get{return _AddDate;}
		}
		public string RealName
		{
			set{ _RealName=value;}
			get{return _RealName;}
		}
		public string Sex
		{
			set{ _Sex=value;}
			get{return _Sex;}
		}
		public string Intro
		{
			set{ _Intro=value;}
			get{return _Intro;}
		}
		public string Mobile
		{
			set{ _Mobile=value;}
			get{return _Mobile;}
		}
		public int? IsPass
		{
			set{ _IsPass=value;}
			get{return _IsPass;}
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
		public string Address
		{
			set{ _Address=value;}
			get{return _Address;}
		}
		public string Phone
		{
			set{ _Phone=value;}
			get{return _Phone;}
		}
		public string Departman
		{
			set{ _Departman=value;}
			get{return _Departman;}
		}
		public string Job
		{
			set{ _Job=value;}
			get{return _Job;}
		}
		#endregion Model

	}
}
