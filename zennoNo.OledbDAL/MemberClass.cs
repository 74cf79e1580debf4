/*
 * Reads and writes rows of the [MemberClass] table over OLE DB by building SQL text and handing it
 * to OleDbHelper, which runs it and returns a count, a scalar, an affected-row result or a
 * DataTable. Every method is stateless and builds its statement from scratch. Values from a
 * Model.MemberClass are written straight into the SQL text: strings are first passed through
 * Filter.CheckSQL and wrapped in single quotes, and numbers are written bare. A null property on
 * the model means "leave this column out", so the same model type serves as an insert record, a
 * partial update and a search filter. The model-based GetList pages by skipping earlier pages with
 * a NOT IN subquery that repeats the same filter and order, and GetCount builds the same filter so
 * its total fits those pages.
 */
using System;
using System.Data;
using System.Text;
using zennoNo.IDAL;
using zennoNo.Common.DbHelper;
using zennoNo.Common.StringHelper;
using zennoNo.Common;
using zennoNo.Model;

namespace zennoNo.OledbDAL
{

    /// <summary>
    /// 会员分类数据访问实现。
    /// </summary>
	public class MemberClass : IMemberClass
	{
        /// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// MAX over the key column, turned into an int by OleDbHelper.GetInt. Add always
			// returns 0, so this is the shown way to read the largest MemberClassID after an
			// insert.
			string sqlMax = "SELECT MAX([MemberClassID]) FROM [MemberClass]";
			return OleDbHelper.GetInt(sqlMax);
		} 

		/// <summary>
		/// 是否已经存在该实体
		/// </summary>
        public bool Exists(Model.MemberClass model)
		{
			StringBuilder strSql=new StringBuilder();
			// "WHERE 1=1" gives each optional condition below a clause to attach to with a leading
			// AND. With a null model, or one whose properties are all null, no condition follows
			// and the count covers the whole table.
			strSql.Append("SELECT COUNT(1) FROM [MemberClass] WHERE 1=1");
            if (model != null)
            {
                // Each non-null property adds one equality test, and the tests are ANDed. For
                // example, a model with MemberClassID 3 and Name "a" matches only a row that has
                // both values.
                strSql.Append(model.MemberClassID == null ? "" : " AND [MemberClassID]=" + model.MemberClassID);
                strSql.Append(model.Name == null ? "" : " AND [Name]='" + Filter.CheckSQL(model.Name) + "'");
                strSql.Append(model.ParentID == null ? "" : " AND [ParentID]=" + model.ParentID);
                strSql.Append(model.Depth == null ? "" : " AND [Depth]=" + model.Depth);
                strSql.Append(model.Image == null ? "" : " AND [Image]='" + Filter.CheckSQL(model.Image) + "'");
                strSql.Append(model.Remark == null ? "" : " AND [Remark]='" + Filter.CheckSQL(model.Remark) + "'");
            }
            return OleDbHelper.Exists(strSql.ToString());
		}

		
		/// <summary>
        /// 增加一条数据。
		/// </summary>
        public int Add(Model.MemberClass model)
        {
            // The key column MemberClassID is not in the column list, so its value comes from the
            // database and any MemberClassID on the model is ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO [MemberClass] ");
            strSql.Append("(");
            strSql.Append("[Name],[ParentID],[Depth],[Image],[Remark]");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append("(");
            // A null string is stored as an empty string and a null number as 0, so each of the
            // five listed columns always receives a value.
            strSql.Append(model.Name == null ? "''" : "'" + Filter.CheckSQL(model.Name) + "'" + "");
			strSql.Append("," + (model.ParentID == null ? 0 : model.ParentID)  + "");
			strSql.Append("," + (model.Depth == null ? 0 : model.Depth)  + "");
            strSql.Append("," + (model.Image == null ? "''" : "'" + Filter.CheckSQL(model.Image) + "'" + "") + "");
            strSql.Append("," + (model.Remark == null ? "''" : "'" + Filter.CheckSQL(model.Remark) + "'" + "") + "");
            strSql.Append(")");
            OleDbHelper.ExecuteSql(strSql.ToString());
            // Always 0, never the new key. A caller that needs the key can read it with GetMaxId.
            return 0;
        }
		
		/// <summary>
        /// 更新一条数据。
		/// </summary>
        public void Update(Model.MemberClass model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [MemberClass] SET ");
			// Only non-null properties become assignments, and each one ends in a comma. For
			// example, a model with just Name "x" and Depth 2 yields "SET [Name]='x',[Depth]=2,"
			// before the trim below.
			strSql.Append(model.Name == null ? "" : "[Name]='" + Filter.CheckSQL(model.Name) + "',");
			strSql.Append(model.ParentID == null ? "" : "[ParentID]=" + model.ParentID + ",");
			strSql.Append(model.Depth == null ? "" : "[Depth]=" + model.Depth + ",");
			strSql.Append(model.Image == null ? "" : "[Image]='" + Filter.CheckSQL(model.Image) + "',");
			strSql.Append(model.Remark == null ? "" : "[Remark]='" + Filter.CheckSQL(model.Remark) + "',");
			// Drops the final comma so the WHERE can follow. The test looks only at the last
			// character. When no property was set, the text ends in the space after SET, nothing
			// is removed and the SET list stays empty, so at least one property besides the key
			// must be non-null.
			if( strSql.ToString().LastIndexOf(",") == strSql.Length-1 )       //解决sql语句出现的逗号问题
			{
				strSql.Remove(strSql.Length-1, 1); 
			}
			// The row is chosen by MemberClassID alone. A null MemberClassID concatenates as
			// nothing, so the key must be set on the model.
			strSql.Append(" WHERE [MemberClassID]=" + model.MemberClassID+ "");
			OleDbHelper.ExecuteSql(strSql.ToString());
		}

        /// <summary>
        /// 更新一条数据。
        /// </summary>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [MemberClass] SET ");
            // uprow and set are column names placed between brackets exactly as given. Only
            // upvalue and value go through Filter.CheckSQL and quotes. Every row whose set column
            // equals value is changed, not just one.
            strSql.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
            OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据。
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [MemberClass] SET ");
            strSql.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
            // The match value is an int here, so it is written without quotes; the rest is the
            // same as the string overload above.
            strSql.Append(" WHERE [" + set + "]=" + value);
            OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据。
        /// </summary>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [MemberClass] SET ");
            // The new value is an int and is written bare, as is the int match value.
            strSql.Append("[" + uprow + "]=" + upvalue);
            strSql.Append(" WHERE [" + set + "]=" + value);
            OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据。
        /// </summary>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [MemberClass] SET ");
            strSql.Append("[" + uprow + "]=" + upvalue);
            // An int new value is written bare, while the string match value is filtered and
            // quoted.
            strSql.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
            OleDbHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 删除一条数据。
        /// </summary>
        public int Delete(Model.MemberClass model, string Include)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [MemberClass] ");
            // With a null model no WHERE is written at all. If Include is also null, the statement
            // removes every row in the table.
            if (model != null) { strSql.Append(" WHERE 1=1 ");
            // With a model, each non-null property adds an ANDed equality, the same as in Exists.
            strSql.Append(model.MemberClassID == null ? "" : " AND [MemberClassID]=" + model.MemberClassID);
            strSql.Append(model.Name == null ? "" : " AND [Name]='" + Filter.CheckSQL(model.Name) + "'");
            strSql.Append(model.ParentID == null ? "" : " AND [ParentID]=" + model.ParentID);
            strSql.Append(model.Depth == null ? "" : " AND [Depth]=" + model.Depth);
            strSql.Append(model.Image == null ? "" : " AND [Image]='" + Filter.CheckSQL(model.Image) + "'");
            strSql.Append(model.Remark == null ? "" : " AND [Remark]='" + Filter.CheckSQL(model.Remark) + "'");
            }
            if (Include != null)
            {
                // Include is appended verbatim. After the model conditions it must begin with AND
                // or OR; with a null model it must carry its own WHERE.
                strSql.Append("  " + Include);
            }
            // Returns whatever OleDbHelper.ExecuteSql returns for the delete.
            return OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 删除一条数据。
        /// </summary>
        public int Delete(string Set, int Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [MemberClass] ");
            // Set is a column name placed in brackets as given. Every row whose column equals the
            // int Value is removed.
            strSql.Append(" WHERE [" + Set + "]=" + Value);
            return OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 删除一条数据。
        /// </summary>
        public int Delete(string Set, string Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [MemberClass] ");
            // The string Value is filtered and quoted; every matching row is removed.
            strSql.Append(" WHERE [" + Set + "]='" + Filter.CheckSQL(Value) + "'");
            return OleDbHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Model.MemberClass GetModel(int MemberClassID)
		{	
			StringBuilder strSql=new StringBuilder();
			// The int key is written straight into the text, so no quoting is needed.
			strSql.Append("SELECT * FROM [MemberClass] WHERE [MemberClassID]="+MemberClassID+"");
            Model.MemberClass model = new Model.MemberClass();
			DataSet ds=OleDbHelper.Query(strSql.ToString());
			// This assignment only survives when a row is found. With no row the method returns
			// null, not this half-filled model.
			model.MemberClassID=MemberClassID;
			// Only the first returned row is read.
			if(ds.Tables[0].Rows.Count>0)
			{
				model.MemberClassID=Convert.ToInt32(ds.Tables[0].Rows[0]["MemberClassID"].ToString());
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
                // Numbers are read by converting the column's string form. A database NULL becomes
                // an empty string, which makes Convert.ToInt32 throw a FormatException.
                model.ParentID = Convert.ToInt32(ds.Tables[0].Rows[0]["ParentID"].ToString());
                model.Depth = Convert.ToInt32(ds.Tables[0].Rows[0]["Depth"].ToString());
				model.Image=ds.Tables[0].Rows[0]["Image"].ToString();
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// 得到一个字符值
        /// </summary>
        public string GetString(string get, string set, string value)
        {
            // get and set are column names inserted in brackets as given; only value is filtered
            // and quoted. OleDbHelper.GetString turns the query result into the returned string.
            string strSql = "SELECT [" + get + "] FROM [MemberClass] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            return OleDbHelper.GetString(strSql);
        }
        /// <summary>
        /// 得到一个字符值
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            // Same query with an int match value written without quotes.
            string strSql = "SELECT [" + get + "] FROM [MemberClass] WHERE [" + set + "]=" + value;
            return OleDbHelper.GetString(strSql);
        }
        /// <summary>
        /// 得到一个数值
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            // Same column lookup as GetString, with the result converted by OleDbHelper.GetInt.
            string strSql = "SELECT [" + get + "] FROM [MemberClass] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            return OleDbHelper.GetInt(strSql);
        }
        /// <summary>
        /// 得到一个数值
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            // int match value written bare; result converted by OleDbHelper.GetInt.
            string strSql = "SELECT [" + get + "] FROM [MemberClass] WHERE [" + set + "]=" + value;
            return OleDbHelper.GetInt(strSql);
        }
        /// <summary>
        /// 得到一个分页实体
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (!string.IsNullOrEmpty(topNum))
            {
                // topNum follows TOP as raw text, so it must be a number in string form. Null or
                // empty writes no TOP.
                strSql.Append("TOP " + topNum);
            }
            strSql.Append(" * FROM [MemberClass] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                // strWhere follows "WHERE 1=1 " directly, so it should start with AND. order is
                // the text placed after ORDER BY.
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" ORDER BY " + order);
            }
            // PageIndex and PageSize are not used in the SQL here; OleDbHelper.GetTable receives
            // them with the built query.
            return OleDbHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(Model.MemberClass model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");     
            // TOP depends on which arguments are set. With paging and no Top, the page size limits
            // the rows. With Top and no paging, Top limits them. Any other combination, such as
            // Top together with paging or paging given by only one of its two arguments, writes no
            // TOP and returns all matching rows.
            if (Top == null && PageSize != null && PageIndex != null)
            {
                strSql.Append(" TOP " + PageSize.ToString());
            }
            else if (Top != null && PageIndex == null && PageSize == null)
            {
                strSql.Append(" TOP " + Top.Value.ToString());
            }
            // Order becomes a full ORDER BY clause here because it is used twice: in the paging
            // subquery and at the end of the outer query. The default lists the largest
            // MemberClassID first.
            if (Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [MemberClass].[MemberClassID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }
            strSql.Append("  *  ");
            strSql.Append("  FROM [MemberClass] ");
            // The model conditions are kept in their own string, not appended to strSql, so they
            // can be placed both inside the subquery and in the outer WHERE.
            string strWhere = "";
            if (model != null)
            {
                StringBuilder strSqlWhere = new StringBuilder();
                strSqlWhere.Append(model.MemberClassID == null ? "" : " AND [MemberClass].[MemberClassID]=" + model.MemberClassID);
                strSqlWhere.Append(model.Name == null ? "" : " AND [MemberClass].[Name]='" + Filter.CheckSQL(model.Name) + "'");
                strSqlWhere.Append(model.ParentID == null ? "" : " AND [MemberClass].[ParentID]=" + model.ParentID);
                strSqlWhere.Append(model.Depth == null ? "" : " AND [MemberClass].[Depth]=" + model.Depth);
                strSqlWhere.Append(model.Image == null ? "" : " AND [MemberClass].[Image]='" + Filter.CheckSQL(model.Image) + "'");
                strSqlWhere.Append(model.Remark == null ? "" : " AND [MemberClass].[Remark]='" + Filter.CheckSQL(model.Remark) + "'");
                strWhere = strSqlWhere.ToString();
            }
            string KeyWhere = "";
            // A non-empty Key adds one bracketed OR group of LIKE '%key%' tests over Name, Image
            // and Remark, ANDed with the model conditions. For example, "ab" matches a row with
            // "ab" anywhere in any of those three columns.
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder strSqlKeyWhere = new StringBuilder();
                strSqlKeyWhere.Append(" AND ");
                strSqlKeyWhere.Append("(");
                strSqlKeyWhere.Append(" [MemberClass].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSqlKeyWhere.Append(" OR ");
                strSqlKeyWhere.Append(" [MemberClass].[Image] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSqlKeyWhere.Append(" OR ");
                strSqlKeyWhere.Append(" [MemberClass].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSqlKeyWhere.Append(")");
                KeyWhere = strSqlKeyWhere.ToString();
            }
            if (PageIndex != null && PageSize != null)
            {
                // PageIndex counts from 0, and page 0 needs nothing skipped.
                if (PageIndex == 0)
                {
                    strSql.Append(" WHERE 1=1");
                }
                else
                {
                    // For a later page, the subquery collects the keys of the first
                    // PageIndex*PageSize rows under the same filter, Include and order, and the
                    // outer query excludes them. For example, PageIndex 2 with PageSize 10 gives
                    // TOP 20 inside and TOP 10 outside, returning rows 21 to 30.
                    strSql.Append(" WHERE [MemberClass].[MemberClassID] NOT IN (SELECT TOP " + PageIndex * PageSize + " [MemberClassID] FROM [MemberClass] WHERE 1=1 " + strWhere + KeyWhere + Include + Order + ")");
                }
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // Include sits between the filters and ORDER BY, in the subquery as well. It must be a
            // condition fragment starting with AND or OR, not a clause of its own.
            strSql.Append(strWhere + KeyWhere + Include + Order);
            return OleDbHelper.GetTable(strSql.ToString());
        }
        /// <summary>
        /// 得到查询的数量
        /// </summary>
        public int GetCount(Model.MemberClass model, string Key, string Include)
        {
            StringBuilder strSql = new StringBuilder();
            // Uses the same model fields and Key columns as the model-based GetList, so for equal
            // arguments the count is the total that GetList pages through.
            strSql.Append("SELECT COUNT (*)  ");
            strSql.Append("FROM [MemberClass] ");
            // WHERE 1=1 is written only when a filter may follow. A call with no model, an empty
            // Key and an empty Include counts the whole table.
            if (model != null || Validator.IsEmpty(Key) == false || Validator.IsEmpty(Include) == false)
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if (model != null)
            {
                strSql.Append(model.MemberClassID == null ? "" : " AND [MemberClass].[MemberClassID]=" + model.MemberClassID);
                strSql.Append(model.Name == null ? "" : " AND [MemberClass].[Name]='" + Filter.CheckSQL(model.Name) + "'");
                strSql.Append(model.ParentID == null ? "" : " AND [MemberClass].[ParentID]=" + model.ParentID);
                strSql.Append(model.Depth == null ? "" : " AND [MemberClass].[Depth]=" + model.Depth);
                strSql.Append(model.Image == null ? "" : " AND [MemberClass].[Image]='" + Filter.CheckSQL(model.Image) + "'");
                strSql.Append(model.Remark == null ? "" : " AND [MemberClass].[Remark]='" + Filter.CheckSQL(model.Remark) + "'");
            }
            if (Validator.IsEmpty(Key) == false)
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                strSql.Append(" [MemberClass].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [MemberClass].[Image] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [MemberClass].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(")");
            }
            if (Validator.IsEmpty(Include) == false)
            {
                // Include comes last, after WHERE 1=1, so it should start with AND or OR.
                strSql.Append("  " + Include);
            }
            object obj = OleDbHelper.GetSingle(strSql.ToString());
            // A null or DBNull scalar counts as 0; otherwise the result's text is parsed with
            // int.Parse.
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                return 0;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }
	}
}
