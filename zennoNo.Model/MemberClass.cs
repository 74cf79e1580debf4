/*
 * Holds one member-class record with nullable ID, parent and depth numbers plus name, image and
 * remark strings. Each value sits behind a property that only stores or returns it.
 */
namespace zennoNo.Model
{
	public class MemberClass
	{
		#region Model
		private int? _MemberClassID;
		private string _Name;
		private int? _ParentID;
		/// <summary>
		/// Depth is not computed from ParentID; the two are set separately.
		/// </summary>
		private int? _Depth;
		private string _Image;
		private string _Remark;

		public MemberClass()
		{ }
		public int? MemberClassID
		{
			set{ _MemberClassID=value;}
			get{return _MemberClassID;}
		}
		public string Name
		{
			set{ _Name=value;}
			get{return _Name;}
		}
		public int? ParentID
		{
			set{ _ParentID=value;}
			get{return _ParentID;}
		}
		public int? Depth
		{
			set{ _Depth=value;}
			get{return _Depth;}
		}
		public string Image
		{
			set{ _Image=value;}
			get{return _Image;}
		}
		public string Remark
		{
			set{ _Remark=value;}
			get{return _Remark;}
		}
		#endregion Model

	}
}
