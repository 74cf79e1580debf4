/*
 * Builds SQL Server statements for the Member table by joining text together, then hands each
 * statement to SqlHelper, which runs it and returns counts, tables, single values or row data.
 * Most methods follow one pattern. They start from "WHERE 1=1" and add an " AND" condition for
 * each non-null property of a Model.Member. Text values are passed through Filter.CheckSQL and
 * placed inside quotes, while numbers are written bare. Column names that callers pass in go
 * through QuoteName, but caller-written fragments such as Include, strWhere and order are appended
 * as given. The class holds no fields, so its methods can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using zennoNo.IDAL;
using zennoNo.Common;
using zennoNo.Common.StringHelper;
using zennoNo.Common.DbHelper;
namespace zennoNo.SqlserverDAL
{
	/// <summary>
	/// 数据访问类:Member
	/// </summary>
	public class Member:IMember
	{
		#region  BasicMethod

        #region  ExistsMethod
        /// <summary>
        /// Wraps an identifier in square brackets and doubles any closing bracket inside it, so the
        /// text stays one identifier. For example, "a]b" becomes "[a]]b]" and null becomes "[]".
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Reads the largest MemberID. On an empty table MAX yields NULL, and how that is turned
        /// into an int is up to SqlHelper.GetInt.
        /// </summary>
        public int GetMaxId()
        {
            string sql = @"SELECT MAX([MemberID]) FROM [Member]";

            return SqlHelper.GetInt(sql);
        }
        /// <summary>
        /// 判断一个列是否存在
        /// </summary>
        public bool ColumnExists(string column)
        {
            // The column name is compared as a string literal, so its single quotes are doubled.
            // For example, O'x becomes 'O''x', and null becomes an empty literal.
            string sql = @"select count(1) from syscolumns where [id]=object_id('Member') and [name]='" + (column ?? "").Replace("'", "''") + "'";

            return SqlHelper.Exists(sql.ToString());
        }

        public bool TabExists()
        {
            // The condition OBJECTPROPERTY(id, 'IsUserTable') = 1 limits the match to user tables,
            // so a view or other object named Member does not count.
            string sql = @"select count(*) from sysobjects where id = object_id(N'[Member]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";

            return SqlHelper.Exists(sql.ToString());
        }

        /// <summary>
        /// Builds a COUNT query that matches every non-null property of model by equality. With a
        /// null model, or one whose properties are all null, only "WHERE 1=1" remains, so any row
        /// in the table makes the result true. Intro is not among the fields compared here.
        /// </summary>
        public bool Exists(Model.Member model)
        {
            StringBuilder strSql = new StringBuilder();
            // The "1=1" lets every following condition begin with " AND", whichever properties
            // happen to be set.
            strSql.Append("SELECT COUNT(1) FROM [Member] WHERE 1=1");
            if (model != null)
            {
                // Numeric fields are written without quotes, and text fields go inside quotes
                // after Filter.CheckSQL. For example, MemberID 7 and Name "li" add " AND
                // [MemberID]=7 AND [Name]='li'".
                strSql.Append(model.MemberID != null ? " AND [MemberID]="+ model.MemberID : "");
                strSql.Append(model.Name != null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                strSql.Append(model.ClassID != null ? " AND [ClassID]=" + model.ClassID : "");
                strSql.Append(model.Password != null ? " AND [Password]='" + Filter.CheckSQL(model.Password) + "'" : "");
                strSql.Append(model.Email != null ? " AND [Email]='" + Filter.CheckSQL(model.Email) + "'" : "");
                // AddDate goes through its default string conversion, so the literal follows the
                // current culture's date format and the server must be able to read it in that
                // form.
                strSql.Append(model.AddDate != null ? " AND [AddDate]='" + model.AddDate + "'" : "");
                strSql.Append(model.RealName != null ? " AND [RealName]='" + Filter.CheckSQL(model.RealName) + "'" : "");
                strSql.Append(model.Sex != null ? " AND [Sex]='" + Filter.CheckSQL(model.Sex) + "'" : "");
                strSql.Append(model.Mobile != null ? " AND [Mobile]='" + Filter.CheckSQL(model.Mobile) + "'" : "");
                strSql.Append(model.IsPass != null ? " AND [IsPass]=" + model.IsPass : "");
                strSql.Append(model.QQ != null ? " AND [QQ]='" + Filter.CheckSQL(model.QQ) + "'" : "");
                strSql.Append(model.MSN != null ? " AND [MSN]='" + Filter.CheckSQL(model.MSN) + "'" : "");
                strSql.Append(model.Address != null ? " AND [Address]='" + Filter.CheckSQL(model.Address) + "'" : "");
                strSql.Append(model.Phone != null ? " AND [Phone]='" + Filter.CheckSQL(model.Phone) + "'" : "");
                strSql.Append(model.Departman != null ? " AND [Departman]='" + Filter.CheckSQL(model.Departman) + "'" : "");
                strSql.Append(model.Job != null ? " AND [Job]='" + Filter.CheckSQL(model.Job) + "'" : "");
            }
            return SqlHelper.Exists(strSql.ToString());
        }
        #endregion

        #region  AddMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Member model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO [Member] ");
            strSql.Append("(");
            strSql.Append("[Name],[ClassID],[Password],[Email],[AddDate],[RealName],[Sex],[Intro],[Mobile],[IsPass],[QQ],[MSN],[Address],[Phone],[Departman],[Job]");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append("(");
            // Each null property is replaced by a default, so the sixteen values always line up
            // with the sixteen listed columns. Null text becomes '', and null ClassID or IsPass
            // becomes 0.
            strSql.Append((model.Name == null ? "''" : "'" + Filter.CheckSQL(model.Name) + "'"));
            strSql.Append("," + (model.ClassID == null ? "0" : model.ClassID.ToString()));
            strSql.Append("," + (model.Password == null ? "''" : "'" + Filter.CheckSQL(model.Password) + "'"));
            strSql.Append("," + (model.Email == null ? "''" : "'" + Filter.CheckSQL(model.Email) + "'"));
            // A missing AddDate is filled with the local current time, formatted by the current
            // culture in the same way as a supplied date.
            strSql.Append("," + (model.AddDate == null ? "'" + DateTime.Now + "'" : "'" + model.AddDate + "'"));
            strSql.Append("," + (model.RealName == null ? "''" : "'" + Filter.CheckSQL(model.RealName) + "'"));
            strSql.Append("," + (model.Sex == null ? "''" : "'" + Filter.CheckSQL(model.Sex) + "'"));
            strSql.Append("," + (model.Intro == null ? "''" : "'" + Filter.CheckSQL(model.Intro) + "'"));
            strSql.Append("," + (model.Mobile == null ? "''" : "'" + Filter.CheckSQL(model.Mobile) + "'"));
            strSql.Append("," + (model.IsPass == null ? "0" : model.IsPass.ToString()));
            strSql.Append("," + (model.QQ == null ? "''" : "'" + Filter.CheckSQL(model.QQ) + "'"));
            strSql.Append("," + (model.MSN == null ? "''" : "'" + Filter.CheckSQL(model.MSN) + "'"));
            strSql.Append("," + (model.Address == null ? "''" : "'" + Filter.CheckSQL(model.Address) + "'"));
            strSql.Append("," + (model.Phone == null ? "''" : "'" + Filter.CheckSQL(model.Phone) + "'"));
            strSql.Append("," + (model.Departman == null ? "''" : "'" + Filter.CheckSQL(model.Departman) + "'"));
            strSql.Append("," + (model.Job == null ? "''" : "'" + Filter.CheckSQL(model.Job) + "'"));

            strSql.Append(")");

            // The value returned by ExecuteSql is not used; the method goes straight to returning
            // 0.
            SqlHelper.ExecuteSql(strSql.ToString());
            return 0;
        }
        #endregion

        #region  UpdateMethod
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Model.Member model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Member] SET ");
            // Each field that is present appends "column=value," with a trailing comma. The empty
            // appends in the else branches add nothing.
            if (model.Name != null)
            {
                strSql.Append("[Name]='" + Filter.CheckSQL(model.Name) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if ((model.ClassID != null))
            {
                strSql.Append("[ClassID]=" + model.ClassID + ",");
            }
            else
            {
                strSql.Append("");
            }

            if (model.Password != null)
            {
                strSql.Append("[Password]='" + Filter.CheckSQL(model.Password) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if (model.Email != null)
            {
                strSql.Append("[Email]='" + Filter.CheckSQL(model.Email) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if ((model.AddDate != null))
            {
                strSql.Append("[AddDate]='" + model.AddDate + "',");
            }
            else
            {
                strSql.Append("");
            }

            if (model.RealName != null)
            {
                strSql.Append("[RealName]='" + Filter.CheckSQL(model.RealName) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if (model.Sex != null)
            {
                strSql.Append("[Sex]='" + Filter.CheckSQL(model.Sex) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if (model.Intro != null)
            {
                strSql.Append("[Intro]='" + Filter.CheckSQL(model.Intro) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if (model.Mobile != null)
            {
                strSql.Append("[Mobile]='" + Filter.CheckSQL(model.Mobile) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if ((model.IsPass != null))
            {
                strSql.Append("[IsPass]=" + model.IsPass + ",");
            }
            else
            {
                strSql.Append("");
            }

            if (model.QQ != null)
            {
                strSql.Append("[QQ]='" + Filter.CheckSQL(model.QQ) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if (model.MSN != null)
            {
                strSql.Append("[MSN]='" + Filter.CheckSQL(model.MSN) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if (model.Address != null)
            {
                strSql.Append("[Address]='" + Filter.CheckSQL(model.Address) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if (model.Phone != null)
            {
                strSql.Append("[Phone]='" + Filter.CheckSQL(model.Phone) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if (model.Departman != null)
            {
                strSql.Append("[Departman]='" + Filter.CheckSQL(model.Departman) + "',");
            }
            else
            {
                strSql.Append("");
            }

            if (model.Job != null)
            {
                strSql.Append("[Job]='" + Filter.CheckSQL(model.Job) + "',");
            }
            else
            {
                strSql.Append("");
            }



            // Drops the trailing comma left by the last field appended. For example, "SET
            // [Name]='a',[Email]='b'," becomes "SET [Name]='a',[Email]='b'" before the WHERE is
            // added.
            if (strSql.ToString().LastIndexOf(",") == strSql.Length - 1)
            {
                strSql.Remove(strSql.Length - 1, 1);
            }
            // MemberID is appended unquoted as the only condition, so only rows with that id are
            // changed.
            strSql.Append(" WHERE [MemberID]=" + model.MemberID);

            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 根据条件更新某一列值
        /// </summary>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Member] SET ");
            strSql.Append(QuoteName(uprow) + "='" + Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE " + QuoteName(set) + "='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 根据条件更新某一列值
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Member] SET ");
            strSql.Append(QuoteName(uprow) + "='" + Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE " + QuoteName(set) + "=" + value + "");
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 根据条件更新某一列值
        /// </summary>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Member] SET ");
            strSql.Append(QuoteName(uprow) + "=" + upvalue + "");
            strSql.Append(" WHERE " + QuoteName(set) + "=" + value + "");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 根据条件更新某一列值
        /// </summary>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Member] SET ");
            strSql.Append(QuoteName(uprow) + "=" + upvalue + "");
            strSql.Append(" WHERE " + QuoteName(set) + "='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        #endregion

        #region  DeleteMethod
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(Model.Member model, string Include)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Member] ");
            if (model != null) {
                strSql.Append(" WHERE 1=1 ");
            strSql.Append(model.MemberID != null ? " AND [MemberID]=" + model.MemberID : "");
            strSql.Append(model.Name != null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
            strSql.Append(model.ClassID != null ? " AND [ClassID]=" + model.ClassID : "");
            strSql.Append(model.Password != null ? " AND [Password]='" + Filter.CheckSQL(model.Password) + "'" : "");
            strSql.Append(model.Email != null ? " AND [Email]='" + Filter.CheckSQL(model.Email) + "'" : "");
            strSql.Append(model.AddDate != null ? " AND [AddDate]='" + model.AddDate + "'" : "");
            strSql.Append(model.RealName != null ? " AND [RealName]='" + Filter.CheckSQL(model.RealName) + "'" : "");
            strSql.Append(model.Sex != null ? " AND [Sex]='" + Filter.CheckSQL(model.Sex) + "'" : "");
            strSql.Append(model.Intro != null ? " AND [Intro]='" + Filter.CheckSQL(model.Intro) + "'" : "");
            strSql.Append(model.Mobile != null ? " AND [Mobile]='" + Filter.CheckSQL(model.Mobile) + "'" : "");
            strSql.Append(model.IsPass != null ? " AND [IsPass]=" + model.IsPass : "");
            strSql.Append(model.QQ != null ? " AND [QQ]='" + Filter.CheckSQL(model.QQ) + "'" : "");
            strSql.Append(model.MSN != null ? " AND [MSN]='" + Filter.CheckSQL(model.MSN) + "'" : "");
            strSql.Append(model.Address != null ? " AND [Address]='" + Filter.CheckSQL(model.Address) + "'" : "");
            strSql.Append(model.Phone != null ? " AND [Phone]='" + Filter.CheckSQL(model.Phone) + "'" : "");
            strSql.Append(model.Departman != null ? " AND [Departman]='" + Filter.CheckSQL(model.Departman) + "'" : "");
            strSql.Append(model.Job != null ? " AND [Job]='" + Filter.CheckSQL(model.Job) + "'" : "");
            }
            // With a non-null model, Include follows the model conditions, so it should begin with
            // AND or OR to join onto them.
            if (Include != null)
            {
                strSql.Append("  " + Include);
            }
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public int Delete(string Set, int Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Member] ");
            strSql.Append(" WHERE " + QuoteName(Set) + "=" + Value + "");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public int Delete(string Set, string Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Member] ");
            strSql.Append(" WHERE " + QuoteName(Set) + "='" + Filter.CheckSQL(Value) + "'");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        #endregion

        #region  GetModelMethod
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Member GetModel(int MemberID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM [Member] WHERE [MemberID]=" + MemberID);
            Model.Member model = new Model.Member();
            DataSet ds = SqlHelper.Query(strSql.ToString());
            model.MemberID = MemberID;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Every cell goes through ToString, and the numeric and date columns then go
                // through Convert. ClassID, IsPass and AddDate must therefore be non-NULL, because
                // a NULL becomes an empty string that Convert.ToInt32 or Convert.ToDateTime cannot
                // parse. A NULL in a text column simply becomes an empty string.
                model.MemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
                model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
                model.ClassID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClassID"].ToString());
                model.Password = ds.Tables[0].Rows[0]["Password"].ToString();
                model.Email = ds.Tables[0].Rows[0]["Email"].ToString();
                model.AddDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["AddDate"].ToString());
                model.RealName = ds.Tables[0].Rows[0]["RealName"].ToString();
                model.Sex = ds.Tables[0].Rows[0]["Sex"].ToString();
                model.Intro = ds.Tables[0].Rows[0]["Intro"].ToString();
                model.Mobile = ds.Tables[0].Rows[0]["Mobile"].ToString();
                model.IsPass = Convert.ToInt32(ds.Tables[0].Rows[0]["IsPass"].ToString());
                model.QQ = ds.Tables[0].Rows[0]["QQ"].ToString();
                model.MSN = ds.Tables[0].Rows[0]["MSN"].ToString();
                model.Address = ds.Tables[0].Rows[0]["Address"].ToString();
                model.Phone = ds.Tables[0].Rows[0]["Phone"].ToString();
                model.Departman = ds.Tables[0].Rows[0]["Departman"].ToString();
                model.Job = ds.Tables[0].Rows[0]["Job"].ToString();

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据条件查询某个值
        /// </summary>
        public string GetString(string get, string set, string value)
        {
            string strSql = "SELECT " + QuoteName(get) + " FROM [Member] WHERE " + QuoteName(set) + "='" + Filter.CheckSQL(value) + "'";

            return SqlHelper.GetString(strSql);
        }
        /// <summary>
        /// 根据条件查询某个值
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            string strSql = "SELECT " + QuoteName(get) + " FROM [Member] WHERE " + QuoteName(set) + "=" + value;

            return SqlHelper.GetString(strSql);
        }
        /// <summary>
        /// 根据条件查询某个值
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            string strSql = "SELECT " + QuoteName(get) + " FROM [Member] WHERE " + QuoteName(set) + "='" + Filter.CheckSQL(value) + "'";

            return SqlHelper.GetInt(strSql);
        }
        /// <summary>
        /// 根据条件查询某个值
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            string strSql = "SELECT " + QuoteName(get) + " FROM [Member] WHERE " + QuoteName(set) + "=" + value;

            return SqlHelper.GetInt(strSql);
        }
        #endregion

        #region  GetListMethod
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP " + topNum);
            }
            strSql.Append(" * FROM [Member] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" ORDER BY " + order);
            }
            return SqlHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
        }

        /// <summary>
        /// 高级搜索
        /// </summary>
        public DataTable GetList(Model.Member model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // TOP is chosen from two exclusive cases: paging alone uses TOP PageSize, and Top
            // alone uses TOP Top. Any other mix adds no TOP. So when Top and both page values are
            // set, rows are still skipped but the number returned is not limited.
            if (Top == null && PageIndex != null && PageSize != null)
            {
                strSql.Append(" TOP " + PageSize);
            }
            else if (Top != null && PageIndex == null && PageSize == null)
            {
                strSql.Append(" TOP " + Top);
            }
            // Without a given order, the highest MemberIDs come first. The same Order string is
            // used in both the inner skip query and the outer query, so both rank rows the same
            // way.
            if (Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [Member].[MemberID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }
            strSql.Append("  *  ");
            strSql.Append("  FROM [Member] ");

            // The model conditions are built into a string instead of being appended directly,
            // because they are needed twice: once inside the skip subquery and once in the outer
            // query.
            string cmdWhere = "";
            if (model != null)
            {
                StringBuilder modelWhere = new StringBuilder();
                // Intro is not compared from the model here, although the keyword search below
                // does look in it.
                modelWhere.Append(model.MemberID != null ? " AND [Member].[MemberID]=" + model.MemberID : "");
                modelWhere.Append(model.Name != null ? " AND [Member].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                modelWhere.Append(model.ClassID != null ? " AND [Member].[ClassID]=" + model.ClassID : "");
                modelWhere.Append(model.Password != null ? " AND [Member].[Password]='" + Filter.CheckSQL(model.Password) + "'" : "");
                modelWhere.Append(model.Email != null ? " AND [Member].[Email]='" + Filter.CheckSQL(model.Email) + "'" : "");
                modelWhere.Append(model.AddDate != null ? " AND [Member].[AddDate]='" + model.AddDate + "'" : "");
                modelWhere.Append(model.RealName != null ? " AND [Member].[RealName]='" + Filter.CheckSQL(model.RealName) + "'" : "");
                modelWhere.Append(model.Sex != null ? " AND [Member].[Sex]='" + Filter.CheckSQL(model.Sex) + "'" : "");
                modelWhere.Append(model.Mobile != null ? " AND [Member].[Mobile]='" + Filter.CheckSQL(model.Mobile) + "'" : "");
                modelWhere.Append(model.IsPass != null ? " AND [Member].[IsPass]=" + model.IsPass : "");
                modelWhere.Append(model.QQ != null ? " AND [Member].[QQ]='" + Filter.CheckSQL(model.QQ) + "'" : "");
                modelWhere.Append(model.MSN != null ? " AND [Member].[MSN]='" + Filter.CheckSQL(model.MSN) + "'" : "");
                modelWhere.Append(model.Address != null ? " AND [Member].[Address]='" + Filter.CheckSQL(model.Address) + "'" : "");
                modelWhere.Append(model.Phone != null ? " AND [Member].[Phone]='" + Filter.CheckSQL(model.Phone) + "'" : "");
                modelWhere.Append(model.Departman != null ? " AND [Member].[Departman]='" + Filter.CheckSQL(model.Departman) + "'" : "");
                modelWhere.Append(model.Job != null ? " AND [Member].[Job]='" + Filter.CheckSQL(model.Job) + "'" : "");
                cmdWhere = modelWhere.ToString();
            }
            string searchKey = "";
            // The keyword is matched as a substring in any of twelve text columns. These tests are
            // joined by OR and wrapped in parentheses, so the whole group combines with the other
            // conditions by AND.
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder keyWhere = new StringBuilder();
                keyWhere.Append(" AND ");
                keyWhere.Append("(");
                keyWhere.Append(" [Member].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Member].[Email] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Member].[RealName] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Member].[Sex] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Member].[Intro] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Member].[Mobile] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Member].[QQ] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Member].[MSN] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Member].[Address] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Member].[Phone] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Member].[Departman] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [Member].[Job] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(")");
                searchKey = keyWhere.ToString();
            }

            // PageIndex counts from zero. The subquery takes the first PageIndex*PageSize
            // MemberIDs in the chosen order, and the outer query excludes them before TOP PageSize
            // takes the next ones. For example, with PageIndex 2 and PageSize 10 the first 20 ids
            // are skipped and rows 21 to 30 come back, while PageIndex 0 skips nothing. This
            // depends on MemberID being unique for each row.
            if (PageIndex != null && PageSize != null)
            {

                strSql.Append(" WHERE [Member].[MemberID] NOT IN (SELECT TOP " + PageIndex * PageSize + " [MemberID] FROM [Member] WHERE 1=1 " + cmdWhere + searchKey + Include + Order + ")");


            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // The outer query repeats the same filter and order after the skip condition, so the
            // page is cut from the same filtered, ordered set that the subquery counted.
            strSql.Append(cmdWhere + searchKey + Include + Order);

            return SqlHelper.GetTable(strSql.ToString());
        }


        /// <summary>
        /// 获得查询总数量
        /// </summary>
        public int GetCount(Model.Member model, string Key, string Include)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [Member] ");
            // WHERE 1=1 is added only when some condition may follow, so every " AND" or Include
            // appended later has a WHERE in front of it. With no model, key or Include, the whole
            // table is counted.
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if (model != null)
            {
                strSql.Append(model.MemberID != null ? " AND [Member].[MemberID]=" + model.MemberID : "");
                strSql.Append(model.Name != null ? " AND [Member].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                strSql.Append(model.ClassID != null ? " AND [Member].[ClassID]=" + model.ClassID : "");
                strSql.Append(model.Password != null ? " AND [Member].[Password]='" + Filter.CheckSQL(model.Password) + "'" : "");
                strSql.Append(model.Email != null ? " AND [Member].[Email]='" + Filter.CheckSQL(model.Email) + "'" : "");
                strSql.Append(model.AddDate != null ? " AND [Member].[AddDate]='" + model.AddDate + "'" : "");
                strSql.Append(model.RealName != null ? " AND [Member].[RealName]='" + Filter.CheckSQL(model.RealName) + "'" : "");
                strSql.Append(model.Sex != null ? " AND [Member].[Sex]='" + Filter.CheckSQL(model.Sex) + "'" : "");
                strSql.Append(model.Intro != null ? " AND [Member].[Intro]='" + Filter.CheckSQL(model.Intro) + "'" : "");
                strSql.Append(model.Mobile != null ? " AND [Member].[Mobile]='" + Filter.CheckSQL(model.Mobile) + "'" : "");
                strSql.Append(model.IsPass != null ? " AND [Member].[IsPass]=" + model.IsPass : "");
                strSql.Append(model.QQ != null ? " AND [Member].[QQ]='" + Filter.CheckSQL(model.QQ) + "'" : "");
                strSql.Append(model.MSN != null ? " AND [Member].[MSN]='" + Filter.CheckSQL(model.MSN) + "'" : "");
                strSql.Append(model.Address != null ? " AND [Member].[Address]='" + Filter.CheckSQL(model.Address) + "'" : "");
                strSql.Append(model.Phone != null ? " AND [Member].[Phone]='" + Filter.CheckSQL(model.Phone) + "'" : "");
                strSql.Append(model.Departman != null ? " AND [Member].[Departman]='" + Filter.CheckSQL(model.Departman) + "'" : "");
                strSql.Append(model.Job != null ? " AND [Member].[Job]='" + Filter.CheckSQL(model.Job) + "'" : "");
            }
            if (!Validator.IsEmpty(Key))
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                strSql.Append(" [Member].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Member].[Email] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Member].[RealName] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Member].[Sex] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Member].[Intro] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Member].[Mobile] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Member].[QQ] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Member].[MSN] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Member].[Address] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Member].[Phone] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Member].[Departman] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [Member].[Job] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(")");
            }
            // Include is appended as given after two spaces, so it should begin with AND or OR.
            if (!Validator.IsEmpty(Include))
            {
                strSql.Append("  " + Include);

            }
            object obj = SqlHelper.GetSingle(strSql.ToString());
            // A null or DBNull result becomes 0; otherwise the value's text is parsed as an int.
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                return 0;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }
        #endregion
        #endregion


    }
}
