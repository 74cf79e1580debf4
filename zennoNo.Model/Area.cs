/*
 * Holds one area record as nullable values that can be set freely, with no logic of its own. Every
 * field starts null, so a caller can tell an unset ID or depth from a zero.
 */
using System;
namespace zennoNo.Model
{
	public class Area
	{
		#region Model
		private int? _AreaID;
		private string _Name;
		/// <summary>
		/// ParentID and Depth are stored independently, and nothing here checks that a depth
		/// matches the chain of parents.
		/// </summary>
		private int? _ParentID;
		private int? _Depth;
		private string _Image;
		private string _Remark;
		private string _Type;

		public Area()
		{ }
		public int? AreaID
		{
			set{ _AreaID=value;}
			get{return _AreaID;}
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
		public string Type
		{
			set{ _Type=value;}
			get{return _Type;}
		}
		#endregion Model

	}
}
