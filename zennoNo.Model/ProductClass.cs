/*
 * Holds one product class as a nullable ID, parent ID and depth plus a name. Each value sits
 * behind a property that only stores or returns it.
 */
namespace zennoNo.Model
{
	public class ProductClass
	{
		#region Model
		private int? _ProductClassID;
		private string _Name;
		private int? _ParentID;
		private int? _Depth;

		public ProductClass()
		{ }
		public int? ProductClassID
		{
			set{ _ProductClassID=value;}
			get{return _ProductClassID;}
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
		#endregion Model

	}
}
