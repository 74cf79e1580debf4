/*
 * Holds one client-class record with nullable ID, depth, parent and order numbers plus name and
 * remark strings. Each value sits behind a property that only stores or returns it.
 */
namespace zennoNo.Model
{
	public class ClientClass
	{
		#region Model
		private int? _ClientClassID;
		private string _Name;
		private int? _Depth;
		private int? _ParentID;
		private int? _Order;
		private string _Remark;

		public ClientClass()
		{ }
		public int? ClientClassID
		{
			set{ _ClientClassID=value;}
			get{return _ClientClassID;}
		}
		public string Name
		{
			set{ _Name=value;}
			get{return _Name;}
		}
		public int? Depth
		{
			set{ _Depth=value;}
			get{return _Depth;}
		}
		public int? ParentID
		{
			set{ _ParentID=value;}
			get{return _ParentID;}
		}
		/// <summary>
		/// Order is stored as given, and nothing here keeps it unique among records that share a
		/// parent.
		/// </summary>
		public int? Order
		{
			set{ _Order=value;}
			get{return _Order;}
		}
		public string Remark
		{
			set{ _Remark=value;}
			get{return _Remark;}
		}
		#endregion Model

	}
}
