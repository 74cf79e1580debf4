/*
 * Reads and writes rows of the SQL Server [Power] table, whose columns are PowerID, Application,
 * Operation and MemberClassID. Each method builds its statement as text and hands it to the shared
 * DbHelper.SqlHelper. The model-based methods turn each non-null field of a zennoNo.Model.Power
 * into an equality test, joined with AND after a leading 1=1. That lets one entity shape act as a
 * filter for Exists, Delete, GetList and GetCount and as a set of values for Add and Update.
 * String values go through StringHelper.Filter.CheckSQL and are wrapped in single quotes, numbers
 * are concatenated as text, and column names passed to the overloads go inside square brackets as
 * given. The class keeps no fields, so calls share no state and may come in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using zennoNo.IDAL;
using zennoNo.Common;
using StringHelper = zennoNo.Common.StringHelper;
using DbHelper = zennoNo.Common.DbHelper;
namespace zennoNo.SqlserverDAL
{
    /// <summary>
    /// 数据访问类:Power
    /// </summary>
    public class Power:IPower
    {


        #region  BasicMethod

        /// <summary>
        /// 获取最大ID
        /// <returns></returns>
        /// </summary>
        public int GetMaxId()
        {
            // MAX yields one scalar, and SqlHelper.GetInt converts it to int, including the case
            // where the table is empty and MAX returns NULL.
            string LocalSql = "SELECT MAX([PowerID]) FROM [Power]";
            return DbHelper.SqlHelper.GetInt(LocalSql);
        }


        /// <summary>
        /// 判断某一列是否存在
        /// <param name="column">字段名</param>
        /// <returns></returns>
        /// </summary>
        public bool ColumnExists(string column)
        {
         StringBuilder strSql=new StringBuilder();
            // syscolumns has one row per column of each object, and object_id('Power') picks this
            // table's id. A null column is searched as an empty name. Each single quote is doubled
            // so the name stays inside the T-SQL literal, for example O'Key becomes 'O''Key'.
            strSql.Append("select count(1) from syscolumns where [id]=object_id('Power') and [name]='" + (column ?? "").Replace("'", "''") + "'");
            return DbHelper.SqlHelper.Exists(strSql.ToString());
        }


        /// <summary>
        /// 是否存在该表
        /// <returns></returns>
        /// </summary>
        public bool TabExists()
        {
         StringBuilder strSql=new StringBuilder();
            // OBJECTPROPERTY(id, 'IsUserTable') = 1 limits the match to a user table, so a view or
            // other object named Power does not count.
            strSql.Append("select count(*) from sysobjects where id = object_id(N'[Power]') and OBJECTPROPERTY(id, N'IsUserTable') = 1");
            return DbHelper.SqlHelper.Exists(strSql.ToString());
        }


        /// <summary>
        /// 是否存在(基于Model)
        /// <param name="model">记录实体</param>
        /// <returns></returns>
        /// </summary>
        public bool Exists(zennoNo.Model.Power model)
        {
            StringBuilder strSql=new StringBuilder();
            // WHERE 1=1 lets every later condition start with AND whether or not one came before
            // it. With a null model, or one whose fields are all null, the count covers the whole
            // table.
            strSql.Append("SELECT COUNT(1) FROM [Power] WHERE 1=1");
            if (model!=null){
                // Each non-null field adds one equality test, and the tests combine with AND. For
                // example, PowerID = 7 and MemberClassID = 3 with the other fields null yields
                // WHERE 1=1 AND [PowerID]=7 AND [MemberClassID]=3.
                strSql.Append((model.PowerID!=null)?" AND [PowerID]=" + model.PowerID :"");
                strSql.Append((model.Application!=null)?" AND [Application]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Application) + "'" :"");
                strSql.Append((model.Operation!=null)?" AND [Operation]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Operation) + "'" :"");
                strSql.Append((model.MemberClassID!=null)?" AND [MemberClassID]=" + model.MemberClassID :"");
                }
            // SqlHelper.Exists runs the COUNT query and turns its count into the boolean result.
            return DbHelper.SqlHelper.Exists(strSql.ToString());
            }



        /// <summary>
        /// 增加记录一条数据(基于Model)
        /// <param name="model">记录实体</param>
        /// <returns></returns>
        /// </summary>
        public int Add(zennoNo.Model.Power model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("INSERT INTO [Power] ");
            strSql.Append("(");
            // PowerID is not in the column list, so model.PowerID is never written by this insert.
            strSql.Append("[Application],[Operation],[MemberClassID]");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append("(");
            // A null string is stored as an empty string and a null MemberClassID as 0, so this
            // insert never writes NULL into any of the three columns.
            strSql.Append(model.Application==null ? "''" : "'" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Application) + "'");
            strSql.Append("," + (model.Operation==null ? "''" : "'" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Operation) + "'"));
            strSql.Append("," + (model.MemberClassID==null ? 0 : model.MemberClassID));
            strSql.Append(")");
            DbHelper.SqlHelper.ExecuteSql(strSql.ToString());
            // The result is the constant 0, not a row count or the new PowerID. The value from
            // ExecuteSql is discarded.
            return 0;
            }


        /// <summary>
        /// 更新记录(基于Model)
        /// <param name="model"></param>
        /// </summary>
        public void Update(zennoNo.Model.Power model)
        {
        StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [Power] SET ");
            // An assignment is added only for a non-null field, so a null field leaves its column
            // unchanged rather than clearing it. Each piece ends in a comma for the trim step
            // below.
            strSql.Append(model.Application==null ? "" : "[Application]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Application) + "',");
            strSql.Append(model.Operation==null ? "" : "[Operation]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Operation) + "',");
            strSql.Append(model.MemberClassID==null ? "" : "[MemberClassID]=" + model.MemberClassID + ",");
            // A trailing comma means at least one assignment was added, and removing it makes the
            // list valid before WHERE. If every field is null there is nothing to trim and nothing
            // follows SET, so at least one of Application, Operation or MemberClassID must be set.
            if(strSql.ToString().LastIndexOf(",") == strSql.Length - 1)
            {
              strSql.Remove(strSql.Length-1,1);
            }
            // PowerID is the only key in the WHERE clause, so it must hold the id of the row to
            // change. It is never itself updated.
            strSql.Append(" WHERE [PowerID]=" + model.PowerID);
            DbHelper.SqlHelper.ExecuteSql(strSql.ToString());
            }


        /// <summary>
        /// 更新记录
        /// <param name="uprow">更新字段名</param>
        /// <param name="upvalue">更新字段值</param>
        /// <param name="set">条件字段名</param>
        /// <param name="value">条件字段值</param>
        /// </summary>
        public void Update(string uprow, string upvalue, string set, string value)
        {
        StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [Power] SET ");
            // uprow and set are column names placed inside brackets as given, and only the values
            // are filtered and quoted. Every row whose set column equals value is updated, not
            // just the first.
            strSql.Append("[" + uprow + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + set + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(value) + "'");
            DbHelper.SqlHelper.ExecuteSql(strSql.ToString());
            }


        /// <summary>
        /// 更新记录
        /// <param name="uprow">更新字段名</param>
        /// <param name="upvalue">更新字段值</param>
        /// <param name="set">条件字段名</param>
        /// <param name="value">条件字段值</param>
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
        StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [Power] SET ");
            strSql.Append("[" + uprow + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(upvalue) + "'");
            // The int condition value is written unquoted, so the database compares it as a
            // number.
            strSql.Append(" WHERE [" + set + "]=" + value);
            DbHelper.SqlHelper.ExecuteSql(strSql.ToString());
            }


        /// <summary>
        /// 更新记录
        /// <param name="uprow">更新字段名</param>
        /// <param name="upvalue">更新字段值</param>
        /// <param name="set">条件字段名</param>
        /// <param name="value">条件字段值</param>
        /// </summary>
        public void Update(string uprow, int upvalue, string set, int value)
        {
        StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [Power] SET ");
            // Both values are bare numbers here. For example, Update("MemberClassID", 2,
            // "PowerID", 5) sends UPDATE [Power] SET [MemberClassID]=2 WHERE [PowerID]=5.
            strSql.Append("[" + uprow + "]=" + upvalue);
            strSql.Append(" WHERE [" + set + "]=" + value);
            DbHelper.SqlHelper.ExecuteSql(strSql.ToString());
            }


        /// <summary>
        /// 更新记录
        /// <param name="uprow">更新字段名</param>
        /// <param name="upvalue">更新字段值</param>
        /// <param name="set">条件字段名</param>
        /// <param name="value">条件字段值</param>
        /// </summary>
        public void Update(string uprow, int upvalue, string set, string value)
        {
        StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [Power] SET ");
            strSql.Append("[" + uprow + "]=" + upvalue);
            // This overload mixes the two styles: a numeric new value and a filtered, quoted
            // condition value.
            strSql.Append(" WHERE [" + set + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(value) + "'");
            DbHelper.SqlHelper.ExecuteSql(strSql.ToString());
            }


        /// <summary>
        /// 删除数据(基于Model)
        /// <param name="model"></param>
        /// <param name="Include">条件</param>
        /// <returns></returns>
        /// </summary>
        public int Delete(zennoNo.Model.Power model, string Include)
        {
        StringBuilder strSql=new StringBuilder();
            strSql.Append("DELETE FROM [Power] ");
            // WHERE 1=1 and the field tests are added only when a model is given. The tests mirror
            // Exists, so Exists with the same model counts the rows this call removes when Include
            // is null.
            if (model!=null) { strSql.Append(" WHERE 1=1 ");
            strSql.Append((model.PowerID!=null)?" AND [PowerID]=" + model.PowerID :"");
            strSql.Append((model.Application!=null)?" AND [Application]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Application) + "'" :"");
            strSql.Append((model.Operation!=null)?" AND [Operation]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Operation) + "'" :"");
            strSql.Append((model.MemberClassID!=null)?" AND [MemberClassID]=" + model.MemberClassID :"");
            }
            // Include follows two spaces and gets no keyword of its own. With a model it must open
            // with AND or OR to join the conditions, and without one it must supply its own WHERE.
            // When model and Include are both null, the statement has no WHERE and deletes every
            // row of the table.
            if(Include != null)
            {
                strSql.Append("  " + Include);
            }
            // The return value is whatever SqlHelper.ExecuteSql reports for the statement.
            return DbHelper.SqlHelper.ExecuteSql(strSql.ToString());
            }


        /// <summary>
        /// 删除记录
        /// <param name="Set">条件字段名</param>
        /// <param name="Value">条件字段值</param>
        /// </summary>
        public int Delete(string Set, int Value)
        {
        StringBuilder strSql=new StringBuilder();
            strSql.Append("DELETE FROM [Power] ");
            // Set is a column name in brackets, and every row whose column equals Value is
            // deleted.
            strSql.Append(" WHERE [" + Set + "]=" + Value);
            return DbHelper.SqlHelper.ExecuteSql(strSql.ToString());
        }


        /// <summary>
        /// 删除记录
        /// <param name="Set">条件字段名</param>
        /// <param name="Value">条件字段值</param>
        /// </summary>
        public int Delete(string Set, string Value)
        {
        StringBuilder strSql=new StringBuilder();
            strSql.Append("DELETE FROM [Power] ");
            strSql.Append(" WHERE [" + Set + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(Value) + "'");
            return DbHelper.SqlHelper.ExecuteSql(strSql.ToString());
            }


        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 得到一个对象实体(根据主键)
        /// <param name="PowerID"></param>
        /// <returns></returns>
        /// </summary>
        public zennoNo.Model.Power GetModel(int PowerID)
        {

         StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT * FROM [Power] WHERE [PowerID]=" + PowerID);
            zennoNo.Model.Power model=new zennoNo.Model.Power();
            DataSet ds=DbHelper.SqlHelper.Query(strSql.ToString());
            // PowerID is set before the row is checked, but the object is returned only when a row
            // is found. With no match the result is null.
            model.PowerID=PowerID;
            if (ds.Tables[0].Rows.Count>0){
                    // Each value passes through ToString before conversion. A NULL in PowerID or
                    // MemberClassID becomes an empty string, and Convert.ToInt32 then throws
                    // FormatException. NULL text columns come back as empty strings.
                    model.PowerID=Convert.ToInt32(ds.Tables[0].Rows[0]["PowerID"].ToString());
                    model.Application=ds.Tables[0].Rows[0]["Application"].ToString();
                    model.Operation=ds.Tables[0].Rows[0]["Operation"].ToString();
                    model.MemberClassID=Convert.ToInt32(ds.Tables[0].Rows[0]["MemberClassID"].ToString());
                    return model;
                }
                else
                {
                    return null;
                }


            }


        /// <summary>
        /// 得到一个字段值(根据Value)
        /// <param name="get">获取字段名</param>
        /// <param name="set">条件字段名</param>
        /// <param name="value">条件字段值</param>
        /// <returns></returns>
        /// </summary>
        public string GetString(string get, string set, string value)
        {
        
         // Only value is filtered and quoted, while get and set are column names used as given.
         // SqlHelper.GetString decides which value comes back when several rows match.
         string strSql="SELECT [" + get + "] FROM [Power] WHERE [" + set + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(value) + "'";
            return DbHelper.SqlHelper.GetString(strSql);
        }


        /// <summary>
        /// 得到一个字段值(根据Value)
        /// <param name="get">获取字段名</param>
        /// <param name="set">条件字段名</param>
        /// <param name="value">条件字段值</param>
        /// <returns></returns>
        /// </summary>
        public string GetString(string get, string set, int  value)
        {
        
         // The int overload puts the condition number in unquoted, so the comparison is numeric.
         string strSql="SELECT [" + get + "] FROM [Power] WHERE [" + set + "]=" + value;
            return DbHelper.SqlHelper.GetString(strSql);
        }


        /// <summary>
        /// 得到一个字段值(根据Value)
        /// <param name="get">获取字段名</param>
        /// <param name="set">条件字段名</param>
        /// <param name="value">条件字段值</param>
        /// <returns></returns>
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
        
         // The query matches GetString's, and SqlHelper.GetInt converts the selected scalar to
         // int.
         string strSql="SELECT [" + get + "] FROM [Power] WHERE [" + set + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(value) + "'";
            return DbHelper.SqlHelper.GetInt(strSql);
        }


        /// <summary>
        /// 得到一个字段值(根据Value)
        /// <param name="get">获取字段名</param>
        /// <param name="set">条件字段名</param>
        /// <param name="value">条件字段值</param>
        /// <returns></returns>
        /// </summary>
        public int GetInt(string get, string set, int  value)
        {
        
         string strSql="SELECT [" + get + "] FROM [Power] WHERE [" + set + "]=" + value;
            return DbHelper.SqlHelper.GetInt(strSql);
        }


        /// <summary>
        /// 获得数据列表
        /// <returns></returns>
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT ");
            // topNum is inserted after TOP as raw text, so "5" gives SELECT TOP 5 * FROM [Power].
            // A null or empty topNum selects with no limit.
            if(!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP " + topNum);
            }

            strSql.Append(" * FROM [Power] ");
            if(!string.IsNullOrEmpty(strWhere))
            {
                // strWhere follows WHERE 1=1 directly, so it must begin with a connective such as
                // AND.
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            if(!string.IsNullOrEmpty(order))
            {
                // order is the column list only, because this method adds the ORDER BY keywords
                // itself.
                strSql.Append(" ORDER BY " + order);
            }
            // PageIndex and PageSize are passed to SqlHelper.GetTable together with the finished
            // query.
            return DbHelper.SqlHelper.GetTable(strSql.ToString(),PageIndex,PageSize);

        }


        /// <summary>
        /// 获得数据列表(分页)
        /// <param name="model">范围条件</param>
        /// <param name="Top">显示前N条,null 表示显示全部</param>
        /// <param name="Key">关键词查询</param>
        /// <param name="Include">其它条件语句</param>
        /// <param name="Order">排序方式</param>
        /// <param name="PageIndex">页码</param>
        /// <param name="PageSize">分页大小</param>
        /// <returns></returns>
        /// </summary>
        public DataTable GetList(zennoNo.Model.Power model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {

            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT ");
            // Which TOP is used depends on the arguments. PageIndex and PageSize without Top give
            // TOP PageSize, and Top alone gives TOP Top. Any other mix, such as Top together with
            // paging or only one paging value, adds no TOP.
            if(Top == null && PageIndex != null && PageSize != null)
            {
                strSql.Append(" TOP " + PageSize.ToString() + "");
            }
            else
            {
                if (Top!= null && PageIndex == null && PageSize == null)
                {
                    strSql.Append(" TOP " + Top.Value.ToString() + "");
                }
            }
            // The default order is highest PowerID first. A caller's Order is given without the
            // ORDER BY keywords, which are prefixed here.
            if(StringHelper.Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [Power].[PowerID] DESC ";
            }
            else
            {
                Order =  " ORDER BY " + Order;
            }
            strSql.Append("  *  ");
            strSql.Append("  FROM [Power] ");
            // The model filter and keyword filter are kept as separate strings because the paging
            // branch uses them twice, once in the subquery and once in the outer query.
            string strWhere = "";
            if (model!=null)
            {
                StringBuilder modelWhere = new StringBuilder();
                modelWhere.Append((model.PowerID!=null)?" AND [Power].[PowerID]=" + model.PowerID :"");
                modelWhere.Append((model.Application!=null)?" AND [Power].[Application]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Application) + "'" :"");
                modelWhere.Append((model.Operation!=null)?" AND [Power].[Operation]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Operation) + "'" :"");
                modelWhere.Append((model.MemberClassID!=null)?" AND [Power].[MemberClassID]=" + model.MemberClassID :"");
                strWhere = modelWhere.ToString();
            }
            string strKeyWord = "";
            // The keyword matches as a substring of Application or Operation. The OR pair is
            // wrapped in parentheses so it acts as one AND condition beside the model filter.
            if (!StringHelper.Validator.IsEmpty(Key))
            {
                StringBuilder keyWhere = new StringBuilder();
                keyWhere.Append(" AND ");
                keyWhere.Append("(");
                keyWhere.Append(" [Power].[Application] LIKE '%" + zennoNo.Common.StringHelper.Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Power].[Operation] LIKE '%" + zennoNo.Common.StringHelper.Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(")");
                strKeyWord = keyWhere.ToString();
            }
            if(PageIndex != null && PageSize != null)
            {
                // The subquery picks the first PageIndex*PageSize ids under the same filters and
                // the same ORDER BY, and the outer TOP PageSize takes the next ones. With
                // PageIndex = 2 and PageSize = 10 it skips 20 ids and returns rows 21 to 30.
                // PageIndex = 0 gives TOP 0, so the first page is returned.
                strSql.Append(" WHERE [Power].[PowerID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [PowerID] FROM [Power] WHERE 1=1 " + strWhere + strKeyWord + Include + Order + ")");
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // Include sits between the filters and ORDER BY with no added space, so it must bring
            // its own leading space and connective. A null Include adds nothing because string
            // concatenation treats null as empty.
            strSql.Append(strWhere + strKeyWord + Include + Order);
            return DbHelper.SqlHelper.GetTable(strSql.ToString());
            }


        /// <summary>
        /// 获得数据数量(分页)
        /// <param name="model">范围条件</param>
        /// <param name="Key">关键词查询</param>
        /// <param name="Include">其它条件语句</param>
        /// <returns></returns>
        /// </summary>
        public int GetCount(zennoNo.Model.Power model, string Key, string Include)
        {

            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [Power] ");
            // WHERE 1=1 is added only when a filter may follow. A call with no model, no key and
            // no Include counts the whole table.
            if(model != null || (!StringHelper.Validator.IsEmpty(Key)) || (!StringHelper.Validator.IsEmpty(Include)))
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if (model!=null)
            {
                strSql.Append((model.PowerID!=null)?" AND [Power].[PowerID]=" + model.PowerID :"");
                strSql.Append((model.Application!=null)?" AND [Power].[Application]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Application) + "'" :"");
                strSql.Append((model.Operation!=null)?" AND [Power].[Operation]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Operation) + "'" :"");
                strSql.Append((model.MemberClassID!=null)?" AND [Power].[MemberClassID]=" + model.MemberClassID :"");
            }
            if (!StringHelper.Validator.IsEmpty(Key))
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                strSql.Append(" [Power].[Application] LIKE '%" + zennoNo.Common.StringHelper.Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Power].[Operation] LIKE '%" + zennoNo.Common.StringHelper.Filter.CheckSQL(Key) + "%' ");
                strSql.Append(")");
            }
            // Unlike Delete, Include is skipped when Validator.IsEmpty reports it empty, not only
            // when it is null.
            if(!StringHelper.Validator.IsEmpty(Include))
            {
                strSql.Append("  " + Include);
            }
            //返回记录数量
            object obj=DbHelper.SqlHelper.GetSingle(strSql.ToString());

            // A null or DBNull scalar counts as 0. Otherwise the scalar's text is parsed with
            // int.Parse, so a value that is not an integer throws.
            if (Equals(obj, System.DBNull.Value)||Equals(obj, null))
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
