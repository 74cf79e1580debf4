/*
 * Builds T-SQL text for the [MemberClass] table by string concatenation and hands each statement
 * to SqlHelper, implementing IMemberClass. Methods that take a zennoNo.Model.MemberClass treat a
 * null property as "not given" and turn each non-null one into a condition or an assignment. The
 * column-name overloads wrap names in brackets through SafeName, pass text values through
 * Filter.CheckSQL, and write int values inline. Results come back as a model, a scalar, a count or
 * a DataTable. The model-based GetList and GetCount build the same filter and keyword terms, so a
 * caller can page with one and size the pager with the other. No state is kept between calls.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using zennoNo.IDAL;
using zennoNo.Common.DbHelper;
using zennoNo.Common.StringHelper;

namespace zennoNo.SqlserverDAL
{
    /// <summary>
    /// 数据访问类:MemberClass
    /// </summary>
    public class MemberClass : IMemberClass
    {
        #region 构造函数

        public MemberClass()
        { }
        #endregion

        #region  BasicMethod

        /// <summary>
        /// Doubles each closing bracket so a caller-supplied name stays inside the [ ] it is
        /// wrapped in. For example a]b becomes a]]b, which SQL Server reads back as the single name
        /// a]b. A null name stays null and concatenates as nothing, giving [].
        /// </summary>
        private static string SafeName(string name)
        {
            return name == null ? null : name.Replace("]", "]]");
        }

        /// <summary>
        /// 获取最大ID
        /// </summary>
        /// <returns>最大ID</returns>
        public int GetMaxId()
        {
            // MAX over an empty table yields NULL, and what the caller then receives is decided by
            // SqlHelper.GetInt.
            string strSql = "SELECT MAX([MemberClassID]) FROM [MemberClass]";
            return SqlHelper.GetInt(strSql);
        }

        /// <summary>
        /// 字段是否存在
        /// </summary>
        /// <param name="column">字段名称</param>
        /// <returns>是否存在;bool</returns>
        public bool ColumnExists(string column)
        {
            string strSql = "";
            // The column name is embedded as a string literal, so each single quote is doubled
            // first: O'x is written as 'O''x'. The match is limited to columns whose table id is
            // the object id of MemberClass.
            strSql += "select count(1) from syscolumns where [id]=object_id('MemberClass') and [name]='" + (column == null ? null : column.Replace("'", "''")) + "'";
            return SqlHelper.Exists(strSql.ToString());
        }

        /// <summary>
        /// 表是否存在
        /// </summary>
        /// <returns>是否存在;bool</returns>
        public bool TabExists()
        {
            StringBuilder strSql = new StringBuilder();
            // OBJECTPROPERTY with IsUserTable limits the match to a user table, so a view or other
            // object of that name does not count.
            strSql.Append("select count(*) from sysobjects where id = object_id(N'[MemberClass]') and OBJECTPROPERTY(id, N'IsUserTable') = 1");
            return SqlHelper.Exists(strSql.ToString());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>是否存在;bool</returns>
        public bool Exists(zennoNo.Model.MemberClass model)
        {
            StringBuilder strSql = new StringBuilder();
            // WHERE 1=1 lets every optional condition below begin with AND, whichever of them are
            // present. With a null model, or one whose properties are all null, the query counts
            // every row.
            strSql.Append("SELECT COUNT(1) FROM [MemberClass] WHERE 1=1");
            if (model != null)
            {
                // Each non-null property adds one equality test. Numbers are inlined and text is
                // quoted after Filter.CheckSQL, so MemberClassID=5 with Depth=2 gives WHERE 1=1
                // AND [MemberClassID]=5 AND [Depth]=2.
                strSql.Append(model.MemberClassID!=null?" AND [MemberClassID]="+ model.MemberClassID:"");
                strSql.Append(model.Name!=null?" AND [Name]='"+Filter.CheckSQL(model.Name)+"'":"");
                strSql.Append(model.ParentID!=null?" AND [ParentID]="+ model.ParentID:"");
                strSql.Append(model.Depth!=null?" AND [Depth]="+ model.Depth:"");
                strSql.Append(model.Image!=null?" AND [Image]='"+Filter.CheckSQL(model.Image)+"'":"");
                strSql.Append(model.Remark!=null?" AND [Remark]='"+Filter.CheckSQL(model.Remark)+"'":"");
            }
            return SqlHelper.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(zennoNo.Model.MemberClass model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("INSERT INTO [MemberClass] ");
            strSql.Append("(");
            // This column list and the values appended below must stay in the same order.
            // MemberClassID is not written by this statement.
            strSql.Append("[Name],[ParentID],[Depth],[Image],[Remark]");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append("(");
            // Null text is written as an empty string and null numbers as 0, so every listed
            // column receives a value.
            strSql.Append(model.Name==null?"''":"'"+Filter.CheckSQL(model.Name)+"'");
            strSql.Append(","+(model.ParentID==null?0:model.ParentID));
            strSql.Append(","+(model.Depth==null?0:model.Depth));
            strSql.Append(","+(model.Image==null?"''":"'"+Filter.CheckSQL(model.Image)+"'"));
            strSql.Append(","+(model.Remark==null?"''":"'"+Filter.CheckSQL(model.Remark)+"'"));
            strSql.Append(")");
            SqlHelper.ExecuteSql(strSql.ToString());
            // The result of ExecuteSql is discarded and 0 is returned in every case; the new row's
            // key is not read back.
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(zennoNo.Model.MemberClass model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [MemberClass] SET ");
            // Only non-null properties become assignments, each ending in a comma, and null
            // properties leave their columns unchanged.
            strSql.Append(model.Name==null?"":"[Name]='"+Filter.CheckSQL(model.Name)+"',");
            strSql.Append(model.ParentID==null?"":"[ParentID]="+model.ParentID+",");
            strSql.Append(model.Depth==null?"":"[Depth]="+model.Depth+",");
            strSql.Append(model.Image==null?"":"[Image]='"+Filter.CheckSQL(model.Image)+"',");
            strSql.Append(model.Remark==null?"":"[Remark]='"+Filter.CheckSQL(model.Remark)+"',");
            // Checks that the last character is a comma and drops it. For example, Name "A" with
            // Depth 2 yields [Name]='A',[Depth]=2, and the final comma goes before WHERE is added.
            if(strSql.ToString().LastIndexOf(",") == (strSql.Length-1))
            {
                strSql.Remove(strSql.Length-1,1);
            }
            // MemberClassID is used only to pick the row and is never assigned, so it must be set
            // on the model.
            strSql.Append(" WHERE [MemberClassID]="+model.MemberClassID);
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 根据条件更新某一列值
        /// </summary>
        public void Update( string uprow, string  upvalue, string set, string value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [MemberClass] SET ");
            // Sets column uprow to a quoted text value on every row whose column set equals value,
            // so more than one row may change.
            strSql.Append("["+ SafeName(uprow)+"]='"+Filter.CheckSQL(upvalue)+"'");
            strSql.Append(" WHERE ["+ SafeName(set)+"]='"+Filter.CheckSQL(value)+"'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 根据条件更新某一列值
        /// </summary>
        public void Update( string uprow, string  upvalue, string set, int value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [MemberClass] SET ");
            strSql.Append("["+ SafeName(uprow)+"]='"+Filter.CheckSQL(upvalue)+"'");
            // The int arguments are written without quotes. The four overloads differ only in
            // which of upvalue and value is quoted.
            strSql.Append(" WHERE ["+ SafeName(set)+"]="+ value);
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 根据条件更新某一列值
        /// </summary>
        public void Update( string uprow, int  upvalue, string set, int value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [MemberClass] SET ");
            // Both values are numeric: uprow Depth, upvalue 3, set ParentID and value 7 give
            // UPDATE [MemberClass] SET [Depth]=3 WHERE [ParentID]=7.
            strSql.Append("["+ SafeName(uprow)+"]="+ upvalue);
            strSql.Append(" WHERE ["+ SafeName(set)+"]="+ value);
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 根据条件更新某一列值
        /// </summary>
        public void Update( string uprow, int  upvalue, string set, string value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [MemberClass] SET ");
            strSql.Append("["+ SafeName(uprow)+"]="+ upvalue);
            strSql.Append(" WHERE ["+ SafeName(set)+"]='"+Filter.CheckSQL(value)+"'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public int Delete(zennoNo.Model.MemberClass model, string Include)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("DELETE FROM [MemberClass] ");
            // With a null model no WHERE is written, so Include must then bring its own WHERE.
            // With a model, Include follows the AND terms and must start with AND or OR. With both
            // null, the statement covers every row of the table.
            if (model != null) {
                strSql.Append(" WHERE 1=1 ");
            strSql.Append(model.MemberClassID!=null?" AND [MemberClassID]="+ model.MemberClassID:"");
            strSql.Append(model.Name!=null?" AND [Name]='"+Filter.CheckSQL(model.Name)+"'":"");
            strSql.Append(model.ParentID!=null?" AND [ParentID]="+ model.ParentID:"");
            strSql.Append(model.Depth!=null?" AND [Depth]="+ model.Depth:"");
            strSql.Append(model.Image!=null?" AND [Image]='"+Filter.CheckSQL(model.Image)+"'":"");
            strSql.Append(model.Remark!=null?" AND [Remark]='"+Filter.CheckSQL(model.Remark)+"'":"");
            }
            if (Include != null)
            {
                // Include is appended as given, after two spaces, following any model conditions.
                strSql.Append("  " + Include);
            }
            // Returns whatever SqlHelper.ExecuteSql reports for the DELETE.
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public int Delete( string Set, int Value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("DELETE FROM [MemberClass] ");
            // Removes every row whose named column equals the number. The string overload below
            // quotes its value after Filter.CheckSQL.
            strSql.Append(" WHERE ["+SafeName(Set)+"]="+ Value);
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public int Delete( string Set, string Value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("DELETE FROM [MemberClass] ");
            strSql.Append(" WHERE ["+SafeName(Set)+"]='"+Filter.CheckSQL(Value)+"'");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public zennoNo.Model.MemberClass GetModel(int MemberClassID)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT * FROM [MemberClass] WHERE [MemberClassID]=" + MemberClassID);
            zennoNo.Model.MemberClass model=new zennoNo.Model.MemberClass();
            DataSet ds=SqlHelper.Query(strSql.ToString());
            // This early assignment has no lasting effect: a found row overwrites it, and on a
            // miss null is returned instead of the model.
            model.MemberClassID = MemberClassID;
            // Only the first row of the first table is read.
            if(ds.Tables[0].Rows.Count>0)
            {
                model.MemberClassID=Convert.ToInt32(ds.Tables[0].Rows[0]["MemberClassID"].ToString());
                // A NULL text column comes back as an empty string through DBNull.ToString().
                model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
                // Numeric columns are parsed from their text. A NULL gives an empty string, which
                // Convert.ToInt32 rejects with a FormatException, so these columns must hold
                // values for a found row.
                model.ParentID=Convert.ToInt32(ds.Tables[0].Rows[0]["ParentID"].ToString());
                model.Depth=Convert.ToInt32(ds.Tables[0].Rows[0]["Depth"].ToString());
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
        /// 获取一个字符
        /// </summary>
        public string GetString(string get, string set, string value)
        {
            string strSql;
            // Reads the single column get from rows where set equals the quoted value. Which row
            // wins when several match, and the result when none do, are left to
            // SqlHelper.GetString.
            strSql="SELECT ["+SafeName(get)+"] FROM [MemberClass] WHERE ["+SafeName(set)+"]='"+Filter.CheckSQL(value)+"'";
            return SqlHelper.GetString(strSql);
        }

        /// <summary>
        /// 获取一个字符
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            string strSql;
            strSql="SELECT ["+SafeName(get)+"] FROM [MemberClass] WHERE ["+SafeName(set)+"]="+ value;
            return SqlHelper.GetString(strSql);
        }

        /// <summary>
        /// 获取一个整型数
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            string strSql;
            // Same lookup as GetString, but the value is converted by SqlHelper.GetInt.
            strSql="SELECT ["+SafeName(get)+"] FROM [MemberClass] WHERE ["+SafeName(set)+"]='"+Filter.CheckSQL(value)+"'";
            return SqlHelper.GetInt(strSql);
        }

        /// <summary>
        /// 获取一个整型数
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            string strSql;
            strSql="SELECT ["+SafeName(get)+"] FROM [MemberClass] WHERE ["+SafeName(set)+"]="+ value;
            return SqlHelper.GetInt(strSql);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT ");
            // topNum is inserted as written after TOP, so it must be number text such as 10; a
            // null or empty value leaves TOP out.
            if (!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP "+topNum);
            }
            strSql.Append(" * FROM [MemberClass] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                // strWhere is appended after WHERE 1=1, so it must begin with AND or OR, for
                // example " AND [Depth]=1".
                strSql.Append(" WHERE 1=1 "+strWhere);
            }
            if(!string.IsNullOrEmpty(order))
            {
                // order holds only the sort list, such as "[Name] ASC"; ORDER BY is added here.
                strSql.Append(" ORDER BY "+order);
            }
            // Paging is left to SqlHelper.GetTable with PageIndex and PageSize; this method only
            // shapes the query text.
            return SqlHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
        }
        public DataTable GetList(zennoNo.Model.MemberClass model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT ");
            // TOP is chosen from the nullable arguments. With both paging values set and no Top, a
            // page is PageSize rows. With Top set and no paging, Top rows are returned. Any other
            // mix adds no TOP, such as Top together with paging, or only one paging value.
            if (Top == null && PageSize != null && PageIndex != null)
            {
                strSql.Append(" TOP " + PageSize.ToString());
            }
            else if (Top != null && PageIndex == null && PageSize == null)
            {
                strSql.Append(" TOP " + Top.Value.ToString());
            }
            // Order is rewritten into a full clause. When Validator.IsEmpty judges it empty, rows
            // come highest MemberClassID first.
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
            string where = "";
            if (model != null)
            {
                StringBuilder strSqlFilter = new StringBuilder();
                // The filter text is built once into where, so the paging subquery and the outer
                // query filter the same rows.
                strSqlFilter.Append(model.MemberClassID != null ? " AND [MemberClass].[MemberClassID]=" + model.MemberClassID : "");
                strSqlFilter.Append(model.Name != null ? " AND [MemberClass].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                strSqlFilter.Append(model.ParentID != null ? " AND [MemberClass].[ParentID]=" + model.ParentID : "");
                strSqlFilter.Append(model.Depth != null ? " AND [MemberClass].[Depth]=" + model.Depth : "");
                strSqlFilter.Append(model.Image != null ? " AND [MemberClass].[Image]='" + Filter.CheckSQL(model.Image) + "'" : "");
                strSqlFilter.Append(model.Remark != null ? " AND [MemberClass].[Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
                where = strSqlFilter.ToString();
            }
            string like = "";
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder keyWhere = new StringBuilder();
                // Key is matched as a substring of Name, Image or Remark. The three LIKE tests are
                // ORed inside parentheses so they join the other filters as a single AND term.
                keyWhere.Append(" AND ");
                keyWhere.Append("(");
                keyWhere.Append(" [MemberClass].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [MemberClass].[Image] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [MemberClass].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(")");
                like = keyWhere.ToString();
            }
            if (PageIndex != null && PageSize != null)
            {
                // Skips earlier pages by exclusion: the subquery takes the first
                // PageIndex*PageSize IDs under the same filters and order, and the outer TOP
                // PageSize returns the next ones. PageIndex is zero-based, so PageIndex 2 with
                // PageSize 10 excludes 20 IDs and yields rows 21 to 30. At PageIndex 0 the
                // subquery is TOP 0, excludes nothing, and the first page comes back.
                strSql.Append(" WHERE [MemberClass].[MemberClassID] NOT IN (SELECT TOP " +
                    PageIndex * PageSize + " [MemberClassID] FROM [MemberClass] WHERE 1=1 " +
                    where + like + Include + Order + ")");
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // Filters, the keyword term, Include and ORDER BY follow either WHERE form in this
            // order, so Include must start with AND or OR.
            strSql.Append(where + like + Include + Order);
            // No paging arguments go to GetTable here, because paging is already expressed in the
            // SQL text.
            return SqlHelper.GetTable(strSql.ToString());
        }
        public int GetCount(zennoNo.Model.MemberClass model, string Key, string Include)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [MemberClass] ");
            object obj;
            // WHERE 1=1 is added only when a later part may append AND terms. With no model, key
            // or Include, the count covers the whole table.
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if (model != null)
            {
                // These conditions and the keyword term below match those GetList builds, so the
                // count agrees with the list for the same model, Key and Include.
                strSql.Append(model.MemberClassID != null?" AND [MemberClass].[MemberClassID]="+ model.MemberClassID:"");
                strSql.Append(model.Name!=null?" AND [MemberClass].[Name]='"+Filter.CheckSQL(model.Name)+"'":"");
                strSql.Append(model.ParentID!=null?" AND [MemberClass].[ParentID]="+ model.ParentID:"");
                strSql.Append(model.Depth!=null?" AND [MemberClass].[Depth]="+ model.Depth:"");
                strSql.Append(model.Image!=null?" AND [MemberClass].[Image]='"+Filter.CheckSQL(model.Image)+"'":"");
                strSql.Append(model.Remark!=null?" AND [MemberClass].[Remark]='"+Filter.CheckSQL(model.Remark)+"'":"");
            }
            if (!Validator.IsEmpty(Key))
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
            if (!Validator.IsEmpty(Include))
            {
                strSql.Append("  " + Include);
            }
            obj = SqlHelper.GetSingle(strSql.ToString());
            // A null or DBNull scalar becomes 0; any other value is parsed from its text form.
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                return 0;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }



        #endregion  BasicMethod
        #region  ExtensionMethod
        #endregion  ExtensionMethod
    }
}
