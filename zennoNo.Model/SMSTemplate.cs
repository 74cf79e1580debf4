/*
 * Holds one SMS template record with nullable ID and IsPass numbers plus name, content, condition,
 * remark and type strings, each stored and returned unchanged.
 */
namespace zennoNo.Model
{
	public class SMSTemplate
	{
		#region Model
		private int? _SMSTemplateID;
		private string _Name;
		/// <summary>
		/// Content and Condition are plain strings, and nothing here parses or applies either one.
		/// </summary>
		private string _Content;
		private string _Condition;
		private string _Remark;
		private int? _IsPass;
		private string _SMSType;

		public SMSTemplate()
		{ }
		public int? SMSTemplateID
		{
			set{ _SMSTemplateID=value;}
			get{return _SMSTemplateID;}
		}
		public string Name
		{
			set{ _Name=value;}
			get{return _Name;}
		}
		public string Content
		{
			set{ _Content=value;}
			get{return _Content;}
		}
		public string Condition
		{
			set{ _Condition=value;}
			get{return _Condition;}
		}
		public string Remark
		{
			set{ _Remark=value;}
			get{return _Remark;}
		}
		public int? IsPass
		{
			set{ _IsPass=value;}
			get{return _IsPass;}
		}
		public string SMSType
		{
			set{ _SMSType=value;}
			get{return _SMSType;}
		}
		#endregion Model

	}
}
