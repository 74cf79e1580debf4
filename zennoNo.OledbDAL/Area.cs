/*
 * Builds SQL text for the Area table by joining strings, then runs it through static
 * DbHelper.OleDbHelper calls. No state is kept between calls; each method builds and runs its own
 * statement. The model-driven methods add one AND test for each non-null model property, so a
 * model whose properties are all null puts no limit on the rows. String values pass through
 * StringHelper.Filter.CheckSQL and are wrapped in single quotes, numbers are appended bare, and
 * caller-supplied column names are placed between square brackets. GetList pages by leaving out
 * the first PageIndex*PageSize ids of the same filtered and ordered query, and GetCount builds a
 * similar filter to count rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using zennoNo.Common;
using StringHelper = zennoNo.Common.StringHelper;
using DbHelper = zennoNo.Common.DbHelper;
using zennoNo.IDAL;
using zennoNo.Model;

namespace zennoNo.OledbDAL
{
    /// <summary>
    /// 数据访问类:Area
    /// </summary>
    public class Area : IArea
    {

        #region  BasicMethod



        /// <summary>
        /// 返回Area表的最大ID
        /// </summary>
        public int GetMaxId()
        {
            // MAX runs over the whole table with no filter, so the result is the highest AreaID
            // currently stored, not the id the next insert will receive.
            string strSql = "SELECT MAX([AreaID]) FROM [Area]";

            return DbHelper.OleDbHelper.GetInt(strSql);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(zennoNo.Model.Area model)
        {
            StringBuilder strSql = new StringBuilder();
            // WHERE 1=1 lets every optional test start with AND, whether or not any test came
            // before it.
            strSql.Append("SELECT COUNT(1) FROM [Area] WHERE 1=1");

            // With a null model only 1=1 remains, so the count covers the whole table.
            if (model != null)
            {
                // Each non-null property adds one test, and Remark is never tested here. Example:
                // AreaID 5 and ParentID 2, with the rest null, give WHERE 1=1 AND [AreaID]=5 AND
                // [ParentID]=2.
                strSql.Append(model.AreaID != null ? " AND [AreaID]=" + model.AreaID : "");
                strSql.Append(model.Name != null ? " AND [Name]='" + StringHelper.Filter.CheckSQL(model.Name) + "'" : "");
                strSql.Append(model.ParentID != null ? " AND [ParentID]=" + model.ParentID : "");
                strSql.Append(model.Depth != null ? " AND [Depth]=" + model.Depth : "");
                strSql.Append(model.Image != null ? " AND [Image]='" + StringHelper.Filter.CheckSQL(model.Image) + "'" : "");
                strSql.Append(model.Type != null ? " AND [Type]='" + StringHelper.Filter.CheckSQL(model.Type) + "'" : "");
            }


            return DbHelper.OleDbHelper.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(zennoNo.Model.Area model)
        {
            StringBuilder strSql = new StringBuilder();
            // AreaID is not in the column list, so the insert does not set it.
            strSql.Append("INSERT INTO [Area] ");
            strSql.Append("(");
            strSql.Append("[Name],[ParentID],[Depth],[Image],[Remark],[Type]");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append("(");

            // Null strings are written as '' and null numbers as 0, so every listed column always
            // gets a value.
            strSql.Append(model.Name == null ? "''" : "'" + StringHelper.Filter.CheckSQL(model.Name) + "'");
            // The conditional keeps the nullable number, and concatenation turns it into text, so
            // a null ParentID gives ",0" and ParentID 3 gives ",3".
            strSql.Append("," + (model.ParentID == null ? 0 : model.ParentID));
            strSql.Append("," + (model.Depth == null ? 0 : model.Depth));
            strSql.Append("," + (model.Image == null ? "''" : "'" + StringHelper.Filter.CheckSQL(model.Image) + "'"));
            strSql.Append("," + (model.Remark == null ? "''" : "'" + StringHelper.Filter.CheckSQL(model.Remark) + "'"));
            strSql.Append("," + (model.Type == null ? "''" : "'" + StringHelper.Filter.CheckSQL(model.Type) + "'"));
            strSql.Append(")");
            DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
            // The ExecuteSql result is not used and 0 is returned once the insert has run, so the
            // new AreaID is never read back here.
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(zennoNo.Model.Area model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Area] SET ");

            // Only non-null properties are written, each followed by a comma, so a null property
            // leaves its stored value alone.
            strSql.Append(model.Name == null ? "" : "[Name]='" + StringHelper.Filter.CheckSQL(model.Name) + "',");
            strSql.Append(model.ParentID == null ? "" : "[ParentID]=" + model.ParentID + ",");
            strSql.Append(model.Depth == null ? "" : "[Depth]=" + model.Depth + ",");
            strSql.Append(model.Image == null ? "" : "[Image]='" + StringHelper.Filter.CheckSQL(model.Image) + "',");
            strSql.Append(model.Remark == null ? "" : "[Remark]='" + StringHelper.Filter.CheckSQL(model.Remark) + "',");
            strSql.Append(model.Type == null ? "" : "[Type]='" + StringHelper.Filter.CheckSQL(model.Type) + "',");

            // Removes the comma left after the last written column. Example: with only Depth set
            // to 2, the text "UPDATE [Area] SET [Depth]=2," becomes "UPDATE [Area] SET [Depth]=2".
            if (strSql.ToString().LastIndexOf(",") == strSql.Length - 1) {
                strSql.Remove(strSql.Length - 1, 1);
            }
            // The row is matched only by AreaID, and AreaID itself is never in the SET list.
            strSql.Append(" WHERE [AreaID]=" + model.AreaID + "");

            DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据(更新指定项)
        /// </summary>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Area] SET ");
            // uprow and set go between brackets as column names, and only the two values go
            // through CheckSQL and quoting.
            strSql.Append("[" + uprow + "]='" + StringHelper.Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + set + "]='" + StringHelper.Filter.CheckSQL(value) + "'");
            DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据(更新指定项)
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Area] SET ");
            strSql.Append("[" + uprow + "]='" + StringHelper.Filter.CheckSQL(upvalue) + "'");
            // value is an int, so it is appended without quotes.
            strSql.Append(" WHERE [" + set + "]=" + value + "");
            DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据(更新指定项)
        /// </summary>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Area] SET ");
            // upvalue is an int and is written bare, while set is still used as a bracketed column
            // name.
            strSql.Append("[" + uprow + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + set + "]=" + value + "");
            DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据(更新指定项)
        /// </summary>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Area] SET ");
            strSql.Append("[" + uprow + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + set + "]='" + StringHelper.Filter.CheckSQL(value) + "'");
            DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(zennoNo.Model.Area model, string Include)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Area] ");

            // With a null model no WHERE is written, so only Include follows the table name; if
            // Include is null too, the statement has no condition and applies to every row.
            if (model != null) { strSql.Append(" WHERE 1=1 ");

            strSql.Append(model.AreaID != null ? " AND [AreaID]=" + model.AreaID : "");
            strSql.Append(model.Name != null ? " AND [Name]='" + StringHelper.Filter.CheckSQL(model.Name) + "'" : "");
            strSql.Append(model.ParentID != null ? " AND [ParentID]=" + model.ParentID : "");
            strSql.Append(model.Depth != null ? " AND [Depth]=" + model.Depth : "");
            strSql.Append(model.Image != null ? " AND [Image]='" + StringHelper.Filter.CheckSQL(model.Image) + "'" : "");
            strSql.Append(model.Remark != null ? " AND [Remark]='" + StringHelper.Filter.CheckSQL(model.Remark) + "'" : "");
            strSql.Append(model.Type != null ? " AND [Type]='" + StringHelper.Filter.CheckSQL(model.Type) + "'" : "");
            }
            if (Include != null) {
                // Include is appended as raw SQL after the model tests, so when a model is present
                // it has to begin with a connector such as AND to fit after them.
                strSql.Append("  " + Include);
            }
            // Returns ExecuteSql's result unchanged.
            return DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 删除一条数据(值为整数)
        /// </summary>
        public int Delete(string Set, int Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Area] ");
            // Value is an int and is appended without quotes after the bracketed column name.
            strSql.Append(" WHERE [" + Set + "]=" + Value + "");
            return DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 删除一条数据(值为字符串)
        /// </summary>
        public int Delete(string Set, string Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Area] ");
            strSql.Append(" WHERE [" + Set + "]='" + StringHelper.Filter.CheckSQL(Value) + "'");
            return DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());

        }

        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public zennoNo.Model.Area GetModel(int AreaID)
        {

            StringBuilder strSql = new StringBuilder();
            // AreaID is an int, so it goes into the query without quoting.
            strSql.Append("SELECT * FROM [Area] WHERE [AreaID]=" + AreaID);

            zennoNo.Model.Area model = new zennoNo.Model.Area();
            DataSet ds = DbHelper.OleDbHelper.Query(strSql.ToString());

            // AreaID is set before the query, but the method returns null when no row comes back,
            // so this value reaches the caller only when a row is found, and then the row's own
            // value overwrites it.
            model.AreaID = AreaID;

            if (ds.Tables[0].Rows.Count > 0)
            {
                model.AreaID = Convert.ToInt32(ds.Tables[0].Rows[0]["AreaID"].ToString());
                // String columns use ToString, so a database NULL becomes an empty string.
                model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
                // A NULL ParentID or Depth makes this throw a FormatException, because DBNull's
                // ToString gives an empty string and Convert.ToInt32 cannot parse "".
                model.ParentID = Convert.ToInt32(ds.Tables[0].Rows[0]["ParentID"].ToString());
                model.Depth = Convert.ToInt32(ds.Tables[0].Rows[0]["Depth"].ToString());
                model.Image = ds.Tables[0].Rows[0]["Image"].ToString();
                model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
                model.Type = ds.Tables[0].Rows[0]["Type"].ToString();
                

                return model;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// 得到一个字符串
        /// </summary>
        public string GetString(string get, string set, string value)
        {
            // get and set are column names between brackets, and only value is filtered and
            // quoted.
            string strSql = "SELECT [" + get + "] FROM [Area] WHERE [" + set + "]='" + StringHelper.Filter.CheckSQL(value) + "'";
            return DbHelper.OleDbHelper.GetString(strSql);
        }

        /// <summary>
        /// 得到一个字符串
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            string strSql = "SELECT [" + get + "] FROM [Area] WHERE [" + set + "]=" + value + "";
            return DbHelper.OleDbHelper.GetString(strSql);
        }

        /// <summary>
        /// 得到一个整数
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            string strSql = "SELECT [" + get + "] FROM [Area] WHERE [" + set + "]='" + StringHelper.Filter.CheckSQL(value) + "'";
            return DbHelper.OleDbHelper.GetInt(strSql);
        }

        /// <summary>
        /// 得到一个整数
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            // The int value is appended bare, and OleDbHelper.GetInt turns the scalar into the
            // result.
            string strSql = "SELECT [" + get + "] FROM [Area] WHERE [" + set + "]=" + value + "";
            return DbHelper.OleDbHelper.GetInt(strSql);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (!string.IsNullOrEmpty(topNum))
            {
                // topNum is inserted as text. Example: "10" gives SELECT TOP 10 * FROM [Area].
                strSql.Append("TOP " + topNum);
            }
            strSql.Append(" * FROM [Area] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                // strWhere is appended after 1=1 as raw text, so it has to start with a connector
                // such as AND.
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" ORDER BY " + order);
            }
            // Paging is handed to OleDbHelper.GetTable together with PageIndex and PageSize, and
            // the query text itself has no page window.
            return DbHelper.OleDbHelper.GetTable(strSql.ToString(), PageIndex, PageSize);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(zennoNo.Model.Area model, int? Top, string Key,
                string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // TOP is written in only two cases: paging alone uses PageSize, and Top alone uses
            // Top. If Top comes with paging, or only one of the two page values is given, no TOP
            // is written.
            if (Top == null && PageIndex != null && PageSize != null)
            {
                strSql.Append(" TOP " + PageSize.ToString());
            }
            else if (Top != null && PageIndex == null && PageSize == null)
            {
                strSql.Append(" TOP " + Top.Value.ToString());
            }
            // A blank Order becomes AreaID descending. Otherwise Order is a raw column list such
            // as "[Name] ASC" with ORDER BY placed in front.
            if (StringHelper.Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [Area].[AreaID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }
            
            strSql.Append("  *  ");
            strSql.Append("  FROM [Area] ");

            //WHERE
            string strWhere = "";
            if (model != null)
            {
                StringBuilder tempWhere = new StringBuilder();
                // Remark is not among the model tests here, although GetCount does test it.
                tempWhere.Append(model.AreaID != null ? " AND [Area].[AreaID]=" + model.AreaID : "");
                tempWhere.Append(model.Name != null ? " AND [Area].[Name]='" + StringHelper.Filter.CheckSQL(model.Name) + "'" : "");
                tempWhere.Append(model.ParentID != null ? " AND [Area].[ParentID]=" + model.ParentID : "");
                tempWhere.Append(model.Depth != null ? " AND [Area].[Depth]=" + model.Depth : "");
                tempWhere.Append(model.Image != null ? " AND [Area].[Image]='" + StringHelper.Filter.CheckSQL(model.Image) + "'" : "");
                tempWhere.Append(model.Type != null ? " AND [Area].[Type]='" + StringHelper.Filter.CheckSQL(model.Type) + "'" : "");
                strWhere = tempWhere.ToString();
            }

            //KEY
            string strWhereKey = "";
            // A non-blank Key adds one OR group that checks whether Name, Image, Remark or Type
            // contains the text Key has after CheckSQL, which is wrapped in % on both sides.
            if (!StringHelper.Validator.IsEmpty(Key))
            {
                StringBuilder tempWhereKey = new StringBuilder();
                tempWhereKey.Append(" AND ");
                tempWhereKey.Append("(");
                tempWhereKey.Append(" [Area].[Name] LIKE '%" + StringHelper.Filter.CheckSQL(Key) + "%' ");
                tempWhereKey.Append(" OR ");
                tempWhereKey.Append(" [Area].[Image] LIKE '%" + StringHelper.Filter.CheckSQL(Key) + "%' ");
                tempWhereKey.Append(" OR ");
                tempWhereKey.Append(" [Area].[Remark] LIKE '%" + StringHelper.Filter.CheckSQL(Key) + "%' ");
                tempWhereKey.Append(" OR ");
                tempWhereKey.Append(" [Area].[Type] LIKE '%" + StringHelper.Filter.CheckSQL(Key) + "%' ");
                tempWhereKey.Append(")");
                strWhereKey = tempWhereKey.ToString();
            }
            if (PageIndex != null && PageSize != null)
            {
                // PageIndex counts from 0, and the first page needs nothing left out, so it is
                // just the TOP PageSize rows of the filtered, ordered query.
                if (PageIndex == 0)
                {
                    strSql.Append(" WHERE 1=1");
                }
                else
                {
                    // Later pages leave out the first PageIndex*PageSize ids of the same filter
                    // and ordering. Example: PageIndex 2 and PageSize 10 give SELECT TOP 10 ...
                    // WHERE [Area].[AreaID] NOT IN (SELECT TOP 20 [AreaID] ...), so rows 21 to 30
                    // come back. The subquery reuses strWhere, strWhereKey, Include and Order for
                    // this to line up.
                    strSql.Append(" WHERE [Area].[AreaID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [AreaID] FROM [Area] WHERE 1=1 " + strWhere + strWhereKey + Include + Order + ")");
                }
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // Include goes in as raw SQL after the built tests and before ORDER BY. A null Include
            // adds nothing, because joining a null string in C# adds empty text.
            strSql.Append(strWhere + strWhereKey + Include + Order);
            return DbHelper.OleDbHelper.GetTable(strSql.ToString());

        }

        /// <summary>
        /// 根据条件获取满足条件的记录数
        /// </summary>
        public int GetCount(zennoNo.Model.Area model, string Key, string Include)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [Area] ");
            object obj;
            // WHERE 1=1 is written only when some filter may follow, so a call with no filter is a
            // plain COUNT(*).
            if (model != null || !StringHelper.Validator.IsEmpty(Key) || !StringHelper.Validator.IsEmpty(Include))
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if (model != null)
            {
                // Unlike the model filter in GetList, this one also tests Remark.
                strSql.Append(model.AreaID != null ? " AND [Area].[AreaID]=" + model.AreaID : "");
                strSql.Append(model.Name != null ? " AND [Area].[Name]='" + StringHelper.Filter.CheckSQL(model.Name) + "'" : "");
                strSql.Append(model.ParentID != null ? " AND [Area].[ParentID]=" + model.ParentID : "");
                strSql.Append(model.Depth != null ? " AND [Area].[Depth]=" + model.Depth : "");
                strSql.Append(model.Image != null ? " AND [Area].[Image]='" + StringHelper.Filter.CheckSQL(model.Image) + "'" : "");
                strSql.Append(model.Remark != null ? " AND [Area].[Remark]='" + StringHelper.Filter.CheckSQL(model.Remark) + "'" : "");
                strSql.Append(model.Type != null ? " AND [Area].[Type]='" + StringHelper.Filter.CheckSQL(model.Type) + "'" : "");
            }
            if (!StringHelper.Validator.IsEmpty(Key))
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                strSql.Append(" [Area].[Name] LIKE '%" + StringHelper.Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Area].[Image] LIKE '%" + StringHelper.Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Area].[Remark] LIKE '%" + StringHelper.Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Area].[Type] LIKE '%" + StringHelper.Filter.CheckSQL(Key) + "%' ");
                strSql.Append(")");
            }
            // Include is appended only when it is not blank, with the same leading-AND need as the
            // other methods.
            if (!StringHelper.Validator.IsEmpty(Include))
            {
                strSql.Append("  " + Include);
            }
            obj = DbHelper.OleDbHelper.GetSingle(strSql.ToString());
            // A null or DBNull scalar counts as 0, and any other value is read back by parsing its
            // text as an int.
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
            {
                return 0;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }

        #endregion  ExtensionMethod
    }
}
