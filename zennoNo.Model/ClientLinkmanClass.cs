/*
 * Holds one linkman class as a nullable ID plus name and intro strings, each exposed through a
 * property that simply stores and returns its value.
 */
namespace zennoNo.Model
{
	public class ClientLinkmanClass
	{
		#region Model
		private int? _ClientLinkmanClassID;
		private string _Name;
		private string _Intro;

		public ClientLinkmanClass()
		{ }
		public int? ClientLinkmanClassID
		{
			set{ _ClientLinkmanClassID=value;}
			get{return _ClientLinkmanClassID;}
		}
		public string Name
		{
			set{ _Name=value;}
			get{return _Name;}
		}
		public string Intro
		{
			set{ _Intro=value;}
			get{return _Intro;}
		}
		#endregion Model

	}
}
