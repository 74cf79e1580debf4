/*
 * Holds one power record with nullable PowerID and MemberClassID numbers plus Application and
 * Operation strings. Each value sits behind a property that only stores or returns it.
 */
namespace zennoNo.Model
{
	public class Power
	{
		#region Model
		private int? _PowerID;
		private string _Application;
		private string _Operation;
		private int? _MemberClassID;

		public Power()
		{ }
		public int? PowerID
		{
			set{ _PowerID=value;}
			get{return _PowerID;}
		}
		public string Application
		{
			set{ _Application=value;}
			get{return _Application;}
		}
		public string Operation
		{
			set{ _Operation=value;}
			get{return _Operation;}
		}
		public int? MemberClassID
		{
			set{ _MemberClassID=value;}
			get{return _MemberClassID;}
		}
		#endregion Model

	}
}
