/*
 * Builds SQL text for the [SMSTemplate] table by joining strings and runs it through OleDbHelper,
 * implementing the ISMSTemplate data-access contract. Methods that filter or update by model turn
 * each non-null property into a condition or assignment and skip null ones, so a partly filled
 * model works as a filter or a partial update. Add instead writes defaults for nulls. Text values
 * pass through Filter.CheckSQL and are wrapped in single quotes, while numbers and bracketed
 * column names are inserted as given. Every call builds its own StringBuilder, so the methods
 * share no state and need no call order.
 */
namespace zennoNo.OledbDAL
{
using System;
using System.Data;
using System.Text;
using zennoNo.Common.StringHelper;
using zennoNo.Common.DbHelper;

	/// <summary>
	/// 数据访问类: SMSTemplate
	/// </summary>
	public class SMSTemplate:zennoNo.IDAL.ISMSTemplate
	{
		#region  BasicMethod

		/// <summary>
		/// 获取MaxId
		/// </summary>
		public int GetMaxId()
		{
		// The single aggregate value is handed to OleDbHelper.GetInt, which produces the returned
		// number.
		string strSql = "SELECT MAX([SMSTemplateID]) FROM [SMSTemplate]";
			return OleDbHelper.GetInt(strSql);
		}

		/// <summary>
		///  是否存在
		/// </summary>
		public bool Exists(zennoNo.Model.SMSTemplate model) {
		StringBuilder strSql = new StringBuilder();
		// WHERE 1=1 lets every optional condition below start with AND whether or not an earlier
		// one was added. With a null model the count covers the whole table, so the result only
		// says whether any row exists.
		strSql.Append("SELECT COUNT(1) FROM [SMSTemplate] WHERE 1=1");
			if (model != null){
		// A non-null property adds an equality test and a null one adds nothing. For example, a
		// model with only Name set checks just [Name].
		strSql.Append(model.SMSTemplateID!=null ? " AND [SMSTemplateID]=" + model.SMSTemplateID : "");
		strSql.Append(model.Name!=null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
		strSql.Append(model.Content!=null ? " AND [Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
		strSql.Append(model.Condition!=null ? " AND [Condition]='" + Filter.CheckSQL(model.Condition) + "'" : "");
		strSql.Append(model.Remark!=null ? " AND [Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
		// IsPass is numeric, so it is compared without quotes.
		strSql.Append(model.IsPass!=null ? " AND [IsPass]=" + model.IsPass : "");
		strSql.Append(model.SMSType!=null ? " AND [SMSType]='" + Filter.CheckSQL(model.SMSType) + "'" : "");
			}
			return OleDbHelper.Exists(strSql.ToString());
		}


		/// <summary>
		/// 写入
		/// </summary>
		public int Add(zennoNo.Model.SMSTemplate model) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("INSERT INTO [SMSTemplate] ");
		strSql.Append("(");
		// SMSTemplateID is not part of the insert; only these six columns get values.
		strSql.Append("[Name],[Content],[Condition],[Remark],[IsPass],[SMSType]");
		strSql.Append(")");
		strSql.Append(" values ");
		strSql.Append("(");
		// Unlike the filters, nulls are not skipped here. A null text becomes the empty string ''
		// and a null IsPass becomes 0, so every listed column gets a value.
		strSql.Append(model.Name==null ? "''" :"'" + Filter.CheckSQL(model.Name) + "'");
		strSql.Append("," + (model.Content==null ? "''" : "'" + Filter.CheckSQL(model.Content) + "'"));
		strSql.Append("," + (model.Condition==null ? "''" : "'" + Filter.CheckSQL(model.Condition) + "'"));
		strSql.Append("," + (model.Remark==null ? "''" : "'" + Filter.CheckSQL(model.Remark) + "'"));
		strSql.Append("," + (model.IsPass==null ? 0 : model.IsPass));
		strSql.Append("," + (model.SMSType==null ? "''" : "'" + Filter.CheckSQL(model.SMSType) + "'"));
		strSql.Append(")");
			OleDbHelper.ExecuteSql(strSql.ToString());
			return 0;
		}

		/// <summary>
		/// 全局更新
		/// </summary>
		public void Update(zennoNo.Model.SMSTemplate model) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("UPDATE [SMSTemplate] SET ");
		// Each set property appends "column=value," so the list ends with a comma whenever any
		// property was set. Null properties leave their column unchanged in the database.
		strSql.Append(model.Name==null ? "" : "[Name]='" + Filter.CheckSQL(model.Name) + "',");
		strSql.Append(model.Content==null ? "" : "[Content]='" + Filter.CheckSQL(model.Content) + "',");
		strSql.Append(model.Condition==null ? "" : "[Condition]='" + Filter.CheckSQL(model.Condition) + "',");
		strSql.Append(model.Remark==null ? "" : "[Remark]='" + Filter.CheckSQL(model.Remark) + "',");
		strSql.Append(model.IsPass==null ? "" : "[IsPass]=" + model.IsPass + ",");
		strSql.Append(model.SMSType==null ? "" : "[SMSType]='" + Filter.CheckSQL(model.SMSType) + "',");
			// Strips that trailing comma so the SET list runs straight into WHERE. For example,
			// with only Name='a' set the statement becomes "SET [Name]='a' WHERE
			// [SMSTemplateID]=…".
			if (strSql.ToString().LastIndexOf(",") == strSql.Length-1){
				strSql.Remove(strSql.Length-1,1);
			}
		// SMSTemplateID only selects the row and is never itself assigned.
		strSql.Append(" WHERE [SMSTemplateID]=" + model.SMSTemplateID);
			OleDbHelper.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		/// 单值更新
		/// </summary>
		public void Update(string uprow, string upvalue, string set, string value) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("UPDATE [SMSTemplate] SET ");
		// uprow and set are column names placed between brackets as given, and only the values
		// pass through Filter.CheckSQL. The new value is always written quoted.
		strSql.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
		strSql.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
			OleDbHelper.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		/// 单值整型更新
		/// </summary>
		public void Update(string uprow, string upvalue, string set, int value) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("UPDATE [SMSTemplate] SET ");
		strSql.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
		// The integer match value is written unquoted. The four single-column Update overloads
		// differ only in which side is quoted.
		strSql.Append(" WHERE [" + set + "]=" + value + "");
			OleDbHelper.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		/// 整型更新
		/// </summary>
		public void Update(string uprow, int upvalue, string set, int value) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("UPDATE [SMSTemplate] SET ");
		// Both the new value and the match value are integers here, so neither is quoted.
		strSql.Append("[" + uprow + "]=" + upvalue + "");
		strSql.Append(" WHERE [" + set + "]=" + value + "");
			OleDbHelper.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		/// 整型状态更新
		/// </summary>
		public void Update(string uprow, int upvalue, string set, string value) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("UPDATE [SMSTemplate] SET ");
		strSql.Append("[" + uprow + "]=" + upvalue + "");
		strSql.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
			OleDbHelper.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		/// 删除数据
		/// </summary>
		public int Delete(zennoNo.Model.SMSTemplate model, string Include) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("DELETE FROM [SMSTemplate] ");
            // The model conditions follow the same WHERE 1=1 pattern as Exists.
            if (model!=null) {
                strSql.Append(" WHERE 1=1 ");
		strSql.Append(model.SMSTemplateID!=null ? " AND [SMSTemplateID]=" + model.SMSTemplateID : "");
		strSql.Append(model.Name!=null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
		strSql.Append(model.Content!=null ? " AND [Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
		strSql.Append(model.Condition!=null ? " AND [Condition]='" + Filter.CheckSQL(model.Condition) + "'" : "");
		strSql.Append(model.Remark!=null ? " AND [Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
		strSql.Append(model.IsPass!=null ? " AND [IsPass]=" + model.IsPass : "");
		strSql.Append(model.SMSType!=null ? " AND [SMSType]='" + Filter.CheckSQL(model.SMSType) + "'" : "");
            }
            if (Include != null)
            {
                // Include is raw SQL added after the model conditions, so with a model it has to
                // start with a connective such as AND. With a null model it follows the table name
                // directly and has to supply its own WHERE.
                strSql.Append("  " + Include);
            }
			return OleDbHelper.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		/// 单值整型删除
		/// </summary>
		public int Delete(string Set, int Value) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("DELETE FROM [SMSTemplate] ");
		// Removes every row whose column Set equals Value.
		strSql.Append(" WHERE [" + Set + "]=" + Value + "");
			return OleDbHelper.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		/// 单值状态删除
		/// </summary>
		public int Delete(string Set, string Value) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("DELETE FROM [SMSTemplate] ");
		strSql.Append(" WHERE [" + Set + "]='" + Filter.CheckSQL(Value) + "'");
			return OleDbHelper.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public zennoNo.Model.SMSTemplate GetModel(int SMSTemplateID) {
		StringBuilder strSql=new StringBuilder();
		strSql.Append("SELECT * FROM [SMSTemplate] WHERE [SMSTemplateID]=" + SMSTemplateID);
		zennoNo.Model.SMSTemplate model = new zennoNo.Model.SMSTemplate();
		DataSet ds=OleDbHelper.Query(strSql.ToString());
		// The id is set before the row check, but the model is returned only when a row came back.
		// With no row the result is null.
		model.SMSTemplateID = SMSTemplateID;
			if (ds.Tables[0].Rows.Count > 0) {
				// Fields are read by name from the first row. IsPass goes through ToString and
				// Convert.ToInt32, so a DBNull there gives an empty string and makes the
				// conversion throw.
				model.SMSTemplateID = Convert.ToInt32(ds.Tables[0].Rows[0]["SMSTemplateID"].ToString());
				model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
				model.Content = ds.Tables[0].Rows[0]["Content"].ToString();
				model.Condition = ds.Tables[0].Rows[0]["Condition"].ToString();
				model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
				model.IsPass = Convert.ToInt32(ds.Tables[0].Rows[0]["IsPass"].ToString());
				model.SMSType = ds.Tables[0].Rows[0]["SMSType"].ToString();
				return model;
			} else {
				return null;
			}
		}

		/// <summary>
		/// 单值获取字符
		/// </summary>
		public string GetString(string get, string set, string value) {
		// Reads column get where column set equals value, and OleDbHelper.GetString produces the
		// result.
		string strSql = "SELECT [" + get + "] FROM [SMSTemplate] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
			return OleDbHelper.GetString(strSql);
		}

		/// <summary>
		/// 单值整型获取字符
		/// </summary>
		public string GetString(string get, string set, int value) {
		string strSql = "SELECT [" + get + "] FROM [SMSTemplate] WHERE [" + set + "]=" + value + "";
			return OleDbHelper.GetString(strSql);
		}

		/// <summary>
		/// 单值数值
		/// </summary>
		public int GetInt(string get, string set, string value) {
		// Same query shape as GetString, with the result taken as an integer by
		// OleDbHelper.GetInt.
		string strSql = "SELECT [" + get + "] FROM [SMSTemplate] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
			return OleDbHelper.GetInt(strSql);
		}

		/// <summary>
		/// 单值整型获取数值
		/// </summary>
		public int GetInt(string get, string set, int value) {
		string strSql = "SELECT [" + get + "] FROM [SMSTemplate] WHERE [" + set + "]=" + value + "";
			return OleDbHelper.GetInt(strSql);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string topNum,string strWhere,string order, int PageIndex, int PageSize) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("SELECT ");
			if (!string.IsNullOrEmpty(topNum)) {
		// topNum is inserted as text. For example, "5" gives "SELECT TOP 5 * FROM …".
		strSql.Append("TOP " + topNum);
			}
		strSql.Append(" * FROM [SMSTemplate] ");
			if (!string.IsNullOrEmpty(strWhere)) {
		// strWhere follows WHERE 1=1, so it has to start with a connective, for example " AND
		// [IsPass]=1".
		strSql.Append(" WHERE 1=1 " + strWhere);
			}
			if (!string.IsNullOrEmpty(order)) {
		strSql.Append(" ORDER BY " + order);
			}
			// This SQL has no paging of its own; PageIndex and PageSize go to
			// OleDbHelper.GetTable.
			return OleDbHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(zennoNo.Model.SMSTemplate model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("SELECT ");
            // TOP is added in only two cases. Paging without Top uses PageSize as the page length,
            // and Top without paging values uses Top. Any other mix adds no TOP.
            if (Top==null && PageIndex != null && PageSize!=null)
            {
                strSql.Append(" TOP " + PageSize);
            }
            else if (Top!=null && PageIndex==null && PageSize==null)
            {   
                strSql.Append(" TOP " + Top.Value);
            }
            // With no order given, rows come highest id first. The order string is also reused
            // inside the paging subquery, so both queries rank rows the same way.
            if (Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [SMSTemplate].[SMSTemplateID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }
		strSql.Append("  *  ");
		strSql.Append("  FROM [SMSTemplate] ");
		string strWhere="";
			// Model conditions are gathered into strWhere instead of being appended directly
			// because they are needed twice: in the paging subquery and in the outer query.
			if (model!=null) {
			StringBuilder sb = new StringBuilder();
            sb.Append(model.SMSTemplateID!=null ? " AND [SMSTemplate].[SMSTemplateID]=" + model.SMSTemplateID : "");
            sb.Append(model.Name!=null ? " AND [SMSTemplate].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
            sb.Append(model.Content!=null ? " AND [SMSTemplate].[Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
            sb.Append(model.Condition!=null ? " AND [SMSTemplate].[Condition]='" + Filter.CheckSQL(model.Condition) + "'" : "");
            sb.Append(model.Remark!=null ? " AND [SMSTemplate].[Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
            sb.Append(model.IsPass!=null ? " AND [SMSTemplate].[IsPass]=" + model.IsPass : "");
            sb.Append(model.SMSType!=null ? " AND [SMSTemplate].[SMSType]='" + Filter.CheckSQL(model.SMSType) + "'" : "");
                strWhere = sb.ToString();
			}
			string strKeys="";
			// Key is matched as a substring against the five text columns. The tests are joined by
			// OR and wrapped in parentheses so they combine with the other AND conditions as one
			// term.
			if (!Validator.IsEmpty(Key)) {
				StringBuilder sb = new StringBuilder();
				sb.Append(" AND ");
				sb.Append("(");
				sb.Append(" [SMSTemplate].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
				sb.Append(" OR ");
				sb.Append(" [SMSTemplate].[Content] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
				sb.Append(" OR ");
				sb.Append(" [SMSTemplate].[Condition] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
				sb.Append(" OR ");
				sb.Append(" [SMSTemplate].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
				sb.Append(" OR ");
				sb.Append(" [SMSTemplate].[SMSType] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
				sb.Append(")");
				strKeys = sb.ToString();
			}
            if (PageIndex != null && PageSize!=null)
            {
            // Skips earlier pages by excluding the first PageIndex*PageSize ids under the same
            // filters and order, so PageIndex counts from 0. For example, PageIndex=2 and
            // PageSize=10 exclude the top 20 ids, and the outer TOP 10 then returns rows 21 to 30.
            if (PageIndex!=0 && PageIndex != null){
                strSql.Append(" WHERE [SMSTemplate].[SMSTemplateID] NOT IN (SELECT TOP " + PageIndex * PageSize +" [SMSTemplateID] FROM [SMSTemplate] WHERE 1=1 " + strWhere + strKeys +Include +Order+")");
            }
            else{
             // Page 0 has nothing to skip, so only TOP PageSize limits the result.
             strSql.Append(" WHERE 1=1");
            }
            }
            else{
             strSql.Append(" WHERE 1=1");
            }

		// The same filters, Include and order follow whichever WHERE was chosen, so the outer
		// query matches the subquery.
		strSql.Append(strWhere + strKeys + Include + Order);
			return OleDbHelper.GetTable(strSql.ToString());
		}

		/// <summary>
		/// 获得数据总数
		/// </summary>
		public int GetCount(zennoNo.Model.SMSTemplate model, string Key, string Include) {
		StringBuilder strSql = new StringBuilder();
		strSql.Append("SELECT COUNT (*)  FROM [SMSTemplate] ");
			// WHERE 1=1 is added only when some filter may follow, so an unfiltered count stays a
			// plain COUNT(*).
			if (model!=null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
				{strSql.Append(" WHERE 1=1 ");}
			if (model!=null) {
		strSql.Append(model.SMSTemplateID!=null ? " AND [SMSTemplate].[SMSTemplateID]=" + model.SMSTemplateID : "");
		strSql.Append(model.Name!=null ? " AND [SMSTemplate].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
		strSql.Append(model.Content!=null ? " AND [SMSTemplate].[Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
		strSql.Append(model.Condition!=null ? " AND [SMSTemplate].[Condition]='" + Filter.CheckSQL(model.Condition) + "'" : "");
		strSql.Append(model.Remark!=null ? " AND [SMSTemplate].[Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
		strSql.Append(model.IsPass!=null ? " AND [SMSTemplate].[IsPass]=" + model.IsPass : "");
		strSql.Append(model.SMSType!=null ? " AND [SMSTemplate].[SMSType]='" + Filter.CheckSQL(model.SMSType) + "'" : "");
			}
			// Uses the same keyword search as GetList, so for the same model, Key and Include the
			// count covers the rows the list filters select.
			if (!Validator.IsEmpty(Key)) {
				strSql.Append(" AND ");
				strSql.Append("(");
				strSql.Append(" [SMSTemplate].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
				strSql.Append(" OR ");
				strSql.Append(" [SMSTemplate].[Content] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
				strSql.Append(" OR ");
				strSql.Append(" [SMSTemplate].[Condition] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
				strSql.Append(" OR ");
				strSql.Append(" [SMSTemplate].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
				strSql.Append(" OR ");
				strSql.Append(" [SMSTemplate].[SMSType] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
				strSql.Append(")");
			}

            if (!Validator.IsEmpty(Include)) {
                // Include is appended as raw SQL after the WHERE 1=1 chain, so it has to start
                // with a connective such as AND.
                strSql.Append("  " + Include);
            }
			object obj = OleDbHelper.GetSingle(strSql.ToString());
			// A null or DBNull scalar counts as 0. Any other value is parsed from its text.
			if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value)) {
				return 0;
			} else {
				return int.Parse(obj.ToString());
			}
		}

		#endregion  BasicMethod
	}
}
