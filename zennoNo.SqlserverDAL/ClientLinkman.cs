/*
 * Builds SQL Server statements for the ClientLinkman table as concatenated text and passes each
 * one to SqlHelper to run, one statement per call with no state kept between calls. Lookups,
 * deletes, counts and lists share one filter pattern: every non-null property of a model adds an "
 * AND column=value" term after "WHERE 1=1", so a model with no values set matches every row. Text
 * values go through Filter.CheckSQL and into single quotes, numbers and dates are written in
 * directly, and caller-given column names go through EscapeName into square brackets. Raw SQL
 * fragments passed as Include, strWhere or order are appended unchanged.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using zennoNo.IDAL;
using zennoNo.Common.DbHelper;
using zennoNo.Common.StringHelper;
namespace zennoNo.SqlserverDAL
{
	/// <summary>
	/// 数据访问类:ClientLinkman
	/// </summary>
	public class ClientLinkman:IClientLinkman
	{
		/// <summary>
		/// Keeps no fields, so one instance can serve any sequence of calls; each method builds and
		/// runs its own statement.
		/// </summary>
		public ClientLinkman()
		{}

        /// <summary>
        /// 转义字段名
        /// </summary>
        private static string EscapeName(string name)
        {
            // Doubling each closing bracket keeps a caller's name from ending the [ ] delimiter
            // early: "a]b" becomes "a]]b", which SQL Server reads as the identifier a]b. A null
            // name stays null and then concatenates as empty text, giving "[]".
            return name == null ? null : name.Replace("]", "]]");
        }

        /// <summary>
        /// 获取最大Id
        /// </summary>
        public int GetMaxId()
        {
            // MAX returns NULL when the table has no rows, so the value for an empty table is
            // whatever SqlHelper.GetInt makes of NULL.
            string strSql = "SELECT MAX([ClientLinkManID]) FROM [ClientLinkman]";
            return SqlHelper.GetInt(strSql);
        }

		#region  BasicMethod

        /// <summary>
        /// 是否存在该字段
        /// </summary>
        public bool ColumnExists(string column)
        {
            // Looks the name up in the syscolumns catalog under this table's object id; single
            // quotes are doubled so the value stays one literal, e.g. O'Id is sent as 'O''Id'. A
            // null column turns into the empty literal ''.
            string strSql = "select count(1) from syscolumns where [id]=object_id('ClientLinkman') and [name]" + "='" + (column == null ? null : column.Replace("'", "''")) + "'";
            return SqlHelper.Exists(strSql.ToString());
        }

        /// <summary>
        /// 是否存在该表
        /// </summary>
        public bool TabExists()
        {
            // object_id resolves the name and OBJECTPROPERTY IsUserTable = 1 narrows the hit to a
            // user table, so a view or other object named ClientLinkman does not count.
            string strsql = "select count(*) from sysobjects where id = object_id(N'[ClientLinkman]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            return SqlHelper.Exists(strsql.ToString());
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(zennoNo.Model.ClientLinkman model)
		{
			StringBuilder strSql=new StringBuilder();			
			// "WHERE 1=1" lets every condition below start with " AND " whichever ones are
			// present. A null model, or one with every property null, leaves only 1=1, so the
			// count covers the whole table and the result just says whether any row exists.
			strSql.Append("SELECT COUNT(1) FROM [ClientLinkman] WHERE 1=1");
			if(model != null)
			{
                // Numeric values are written without quotes using their ToString, e.g.
                // ClientLinkManID 5 adds " AND [ClientLinkManID]=5"; each property that is set
                // narrows the match further.
                strSql.Append(model.ClientLinkManID != null ? " AND [ClientLinkManID]=" + model.ClientLinkManID : "");
                strSql.Append(model.Name != null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                strSql.Append(model.ClientID != null ? " AND [ClientID]=" + model.ClientID : "");
                strSql.Append(model.Sex != null ? " AND [Sex]='" + Filter.CheckSQL(model.Sex) + "'" : "");
                strSql.Append(model.Job != null ? " AND [Job]='" + Filter.CheckSQL(model.Job) + "'" : "");
                strSql.Append(model.Departman != null ? " AND [Departman]='" + Filter.CheckSQL(model.Departman) + "'" : "");
                strSql.Append(model.Mobile != null ? " AND [Mobile]='" + Filter.CheckSQL(model.Mobile) + "'" : "");
                strSql.Append(model.Email != null ? " AND [Email]='" + Filter.CheckSQL(model.Email) + "'" : "");
                strSql.Append(model.QQ != null ? " AND [QQ]='" + Filter.CheckSQL(model.QQ) + "'" : "");
                strSql.Append(model.MSN != null ? " AND [MSN]='" + Filter.CheckSQL(model.MSN) + "'" : "");
                strSql.Append(model.Phone != null ? " AND [Phone]='" + Filter.CheckSQL(model.Phone) + "'" : "");
                strSql.Append(model.Address != null ? " AND [Address]='" + Filter.CheckSQL(model.Address) + "'" : "");
                strSql.Append(model.BrithDay != null ? " AND [BrithDay]='" + Filter.CheckSQL(model.BrithDay) + "'" : "");
                // AddDate is written in quotes using DateTime's ToString under the current
                // culture, so the match depends on SQL Server parsing that format and on the
                // stored value equalling it to the precision the text carries.
                strSql.Append(model.AddDate != null ? " AND [AddDate]='" + model.AddDate + "'" : "");
                strSql.Append(model.MemberID != null ? " AND [MemberID]=" + model.MemberID : "");
                strSql.Append(model.Remark != null ? " AND [Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
                strSql.Append(model.ClientLinkmanClassID != null ? " AND [ClientLinkmanClassID]=" + model.ClientLinkmanClassID : "");			}
			return SqlHelper.Exists(strSql.ToString());
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(zennoNo.Model.ClientLinkman model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO [ClientLinkman] ");
			strSql.Append("(");
            // ClientLinkManID is absent from the column list, so the insert supplies no key of its
            // own; the other sixteen columns are filled in this exact order by the values below,
            // so a column added here needs its value at the same position.
            strSql.Append("[Name],[ClientID],[Sex],[Job],[Departman],[Mobile],[Email],[QQ],[MSN],[Phone],[Address],[BrithDay],[AddDate],[MemberID],[Remark],[ClientLinkmanClassID]");			
			strSql.Append(")");
			strSql.Append(" values ");
			strSql.Append("(");
            // A null text property is stored as the empty string '' and a null number as 0, so
            // rows written through this method get those values instead of NULL in these columns.
            strSql.Append((model.Name==null ? "''":"'" + Filter.CheckSQL(model.Name) + "'"));
                strSql.Append("," + (model.ClientID==null ? 0:model.ClientID));
            strSql.Append("," + (model.Sex==null ? "''":"'" + Filter.CheckSQL(model.Sex) + "'"));
            strSql.Append("," + (model.Job==null ? "''":"'" + Filter.CheckSQL(model.Job) + "'"));
            strSql.Append("," + (model.Departman==null ? "''":"'" + Filter.CheckSQL(model.Departman) + "'"));
            strSql.Append("," + (model.Mobile==null ? "''":"'" + Filter.CheckSQL(model.Mobile) + "'"));
            strSql.Append("," + (model.Email==null ? "''":"'" + Filter.CheckSQL(model.Email) + "'"));
            strSql.Append("," + (model.QQ==null ? "''":"'" + Filter.CheckSQL(model.QQ) + "'"));
            strSql.Append("," + (model.MSN==null ? "''":"'" + Filter.CheckSQL(model.MSN) + "'"));
            strSql.Append("," + (model.Phone==null ? "''":"'" + Filter.CheckSQL(model.Phone) + "'"));
            strSql.Append("," + (model.Address==null ? "''":"'" + Filter.CheckSQL(model.Address) + "'"));
            strSql.Append("," + (model.BrithDay==null ? "''":"'" + Filter.CheckSQL(model.BrithDay) + "'"));
                // A missing AddDate falls back to DateTime.Now, taken when the text is built and
                // formatted with the current culture like any other date here.
                strSql.Append("," + (model.AddDate==null ? "'"+DateTime.Now+"'":"'" + model.AddDate + "'"));
                strSql.Append("," + (model.MemberID==null ? 0:model.MemberID));
            strSql.Append("," + (model.Remark==null ? "''":"'" + Filter.CheckSQL(model.Remark) + "'"));
                strSql.Append("," + (model.ClientLinkmanClassID==null ? 0:model.ClientLinkmanClassID));            strSql.Append(")");
			SqlHelper.ExecuteSql(strSql.ToString());
            // Returns 0 whatever SqlHelper.ExecuteSql reports, so callers get neither an affected
            // count nor the new row's key from this method.
            return 0;
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(zennoNo.Model.ClientLinkman model)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [ClientLinkman] SET ");
            // Only non-null properties enter the SET list, each ending in a comma, so null
            // properties leave their stored values untouched; clearing a text column takes an
            // empty string rather than null.
            strSql.Append(model.Name == null ? "" : "[Name]='" + Filter.CheckSQL(model.Name) + "',");
            strSql.Append(model.ClientID == null ? "" : "[ClientID]=" + model.ClientID + ",");
            strSql.Append(model.Sex == null ? "" : "[Sex]='" + Filter.CheckSQL(model.Sex) + "',");
            strSql.Append(model.Job == null ? "" : "[Job]='" + Filter.CheckSQL(model.Job) + "',");
            strSql.Append(model.Departman == null ? "" : "[Departman]='" + Filter.CheckSQL(model.Departman) + "',");
            strSql.Append(model.Mobile == null ? "" : "[Mobile]='" + Filter.CheckSQL(model.Mobile) + "',");
            strSql.Append(model.Email == null ? "" : "[Email]='" + Filter.CheckSQL(model.Email) + "',");
            strSql.Append(model.QQ == null ? "" : "[QQ]='" + Filter.CheckSQL(model.QQ) + "',");
            strSql.Append(model.MSN == null ? "" : "[MSN]='" + Filter.CheckSQL(model.MSN) + "',");
            strSql.Append(model.Phone == null ? "" : "[Phone]='" + Filter.CheckSQL(model.Phone) + "',");
            strSql.Append(model.Address == null ? "" : "[Address]='" + Filter.CheckSQL(model.Address) + "',");
            strSql.Append(model.BrithDay == null ? "" : "[BrithDay]='" + Filter.CheckSQL(model.BrithDay) + "',");
            strSql.Append(model.AddDate == null ? "" : "[AddDate]='" + model.AddDate + "',");
            strSql.Append(model.MemberID == null ? "" : "[MemberID]=" + model.MemberID + ",");
            strSql.Append(model.Remark == null ? "" : "[Remark]='" + Filter.CheckSQL(model.Remark) + "',");
            strSql.Append(model.ClientLinkmanClassID == null ? "" : "[ClientLinkmanClassID]=" + model.ClientLinkmanClassID + ",");			
			// Removes the comma left by the last assignment, e.g. "SET [ClientID]=7,[MemberID]=3,"
			// becomes "SET [ClientID]=7,[MemberID]=3"; LastIndexOf finds the final comma in the
			// whole text, so trimming happens only when that comma is the very last character.
			if(strSql.ToString().LastIndexOf(",")==strSql.Length-1)
			{
			    strSql.Remove(strSql.Length-1, 1);
			}
            // The row is chosen by the model's ClientLinkManID alone; the other properties only
            // supply new values, never conditions.
            strSql.Append(" WHERE [ClientLinkManID]=" + model.ClientLinkManID);
			SqlHelper.ExecuteSql(strSql.ToString());
		}


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            // In these four overloads uprow names the column to write and set names the column to
            // match, both passed through EscapeName into brackets; string values go through
            // Filter.CheckSQL inside quotes and int values are inlined as digits. Every row whose
            // set column equals the value is changed, not just one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ClientLinkman] SET ");
            strSql.Append("[" + EscapeName(uprow) + "]" + "='" + Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + EscapeName(set) + "]" + "='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ClientLinkman] SET ");
            strSql.Append("[" + EscapeName(uprow) + "]" + "='" + Filter.CheckSQL(upvalue) + "'");
            // Here the match value is an int, so it is compared unquoted.
            strSql.Append(" WHERE [" + EscapeName(set) + "]" + "=" + value + "");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ClientLinkman] SET ");
            // Both values are ints and go in as plain digits: Update("MemberID", 3, "ClientID", 7)
            // sends UPDATE [ClientLinkman] SET [MemberID]=3 WHERE [ClientID]=7.
            strSql.Append("[" + EscapeName(uprow) + "]" + "=" + upvalue + "");
            strSql.Append(" WHERE [" + EscapeName(set) + "]" + "=" + value + "");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ClientLinkman] SET ");
            strSql.Append("[" + EscapeName(uprow) + "]" + "=" + upvalue + "");
            // The new value is an int written as digits, while the match value is text in quotes.
            strSql.Append(" WHERE [" + EscapeName(set) + "]" + "='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(zennoNo.Model.ClientLinkman model, string Include)
		{
			
			StringBuilder strSql=new StringBuilder();
			// With a null model no WHERE is written, so the statement targets every row unless
			// Include supplies its own WHERE clause. A non-null model with every property null
			// gives only "WHERE 1=1", which also matches every row.
			strSql.Append("DELETE FROM [ClientLinkman] ");
            if (model != null) {
			
			strSql.Append(" WHERE 1=1 ");
            // Same per-property filter as Exists: each non-null property adds one AND term,
            // numbers unquoted, text through Filter.CheckSQL in quotes.
            strSql.Append(model.ClientLinkManID != null ? " AND [ClientLinkManID]=" + model.ClientLinkManID : "");
            strSql.Append(model.Name != null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
            strSql.Append(model.ClientID != null ? " AND [ClientID]=" + model.ClientID : "");
            strSql.Append(model.Sex != null ? " AND [Sex]='" + Filter.CheckSQL(model.Sex) + "'" : "");
            strSql.Append(model.Job != null ? " AND [Job]='" + Filter.CheckSQL(model.Job) + "'" : "");
            strSql.Append(model.Departman != null ? " AND [Departman]='" + Filter.CheckSQL(model.Departman) + "'" : "");
            strSql.Append(model.Mobile != null ? " AND [Mobile]='" + Filter.CheckSQL(model.Mobile) + "'" : "");
            strSql.Append(model.Email != null ? " AND [Email]='" + Filter.CheckSQL(model.Email) + "'" : "");
            strSql.Append(model.QQ != null ? " AND [QQ]='" + Filter.CheckSQL(model.QQ) + "'" : "");
            strSql.Append(model.MSN != null ? " AND [MSN]='" + Filter.CheckSQL(model.MSN) + "'" : "");
            strSql.Append(model.Phone != null ? " AND [Phone]='" + Filter.CheckSQL(model.Phone) + "'" : "");
            strSql.Append(model.Address != null ? " AND [Address]='" + Filter.CheckSQL(model.Address) + "'" : "");
            strSql.Append(model.BrithDay != null ? " AND [BrithDay]='" + Filter.CheckSQL(model.BrithDay) + "'" : "");
            strSql.Append(model.AddDate != null ? " AND [AddDate]='" + model.AddDate + "'" : "");
            strSql.Append(model.MemberID != null ? " AND [MemberID]=" + model.MemberID : "");
            strSql.Append(model.Remark != null ? " AND [Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
            strSql.Append(model.ClientLinkmanClassID != null ? " AND [ClientLinkmanClassID]=" + model.ClientLinkmanClassID : "");
            }
			if(Include!=null)
			{
				// Include goes in verbatim after two spaces; after a model's conditions it has to
				// start with AND or OR to extend them, and with a null model it follows the table
				// name directly.
				strSql.Append("  "+ Include);
			}
			return SqlHelper.ExecuteSql(strSql.ToString());
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string Set, int Value)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [ClientLinkman] ");
            // Removes every row whose column equals Value: Delete("ClientID", 7) sends DELETE FROM
            // [ClientLinkman]  WHERE [ClientID]=7.
            strSql.Append(" WHERE [" + EscapeName(Set) + "]" + "=" + Value + "");	
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string Set, string Value)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [ClientLinkman] ");
            // Text form of the same delete, with the value passed through Filter.CheckSQL and
            // quoted.
            strSql.Append(" WHERE [" + EscapeName(Set) + "]" + "='" + Filter.CheckSQL(Value) + "'");	
            return SqlHelper.ExecuteSql(strSql.ToString());
	    }

        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public zennoNo.Model.ClientLinkman GetModel(int ClientLinkManID)
        {
            StringBuilder strSql = new StringBuilder();
            // The int key is inlined, e.g. GetModel(5) queries WHERE [ClientLinkManID]=5.
            strSql.Append("SELECT * FROM [ClientLinkman] WHERE [ClientLinkManID]=" + ClientLinkManID + "");			
	        zennoNo.Model.ClientLinkman model=new zennoNo.Model.ClientLinkman();
	        DataSet ds=SqlHelper.Query(strSql.ToString());
            // Setting the key before the lookup has no effect when no row comes back, since null
            // is returned then.
            model.ClientLinkManID = ClientLinkManID;
			// Only the first returned row is read.
			if(ds.Tables[0].Rows.Count>0)
			{
                // Each cell is turned to text and then converted; a NULL cell becomes "" through
                // DBNull.ToString, which leaves text properties empty but makes Convert.ToInt32 or
                // Convert.ToDateTime throw a FormatException for the integer and date columns.
                model.ClientLinkManID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientLinkManID"].ToString());
                model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
                model.ClientID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientID"].ToString());
                model.Sex = ds.Tables[0].Rows[0]["Sex"].ToString();
                model.Job = ds.Tables[0].Rows[0]["Job"].ToString();
                model.Departman = ds.Tables[0].Rows[0]["Departman"].ToString();
                model.Mobile = ds.Tables[0].Rows[0]["Mobile"].ToString();
                model.Email = ds.Tables[0].Rows[0]["Email"].ToString();
                model.QQ = ds.Tables[0].Rows[0]["QQ"].ToString();
                model.MSN = ds.Tables[0].Rows[0]["MSN"].ToString();
                model.Phone = ds.Tables[0].Rows[0]["Phone"].ToString();
                model.Address = ds.Tables[0].Rows[0]["Address"].ToString();
                model.BrithDay = ds.Tables[0].Rows[0]["BrithDay"].ToString();
                // AddDate round-trips through text, so parsing depends on the current culture's
                // date format.
                model.AddDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["AddDate"].ToString());
                model.MemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
                model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
                model.ClientLinkmanClassID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientLinkmanClassID"].ToString());
				return model;
			}
			else
			{
				return null;
			}
        }

        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public string GetString(string get, string set, string value)
        {
            // Reads one column of the rows whose set column equals the quoted value; which row is
            // used when several match, and what comes back when none does, is left to
            // SqlHelper.GetString.
            string strSql = "SELECT [" + EscapeName(get) + "] FROM [ClientLinkman] WHERE [" + EscapeName(set) + "]" + "='" + Filter.CheckSQL(value) + "'";
            return SqlHelper.GetString(strSql);
        }

        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            // Int form: GetString("Name", "ClientLinkManID", 5) sends SELECT [Name] FROM
            // [ClientLinkman] WHERE [ClientLinkManID]=5.
            string strSql = "SELECT [" + EscapeName(get) + "] FROM [ClientLinkman] WHERE [" + EscapeName(set) + "]" + "=" + value + "";
            return SqlHelper.GetString(strSql);
        }

        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            // Same lookup as GetString, with the single value converted to int by
            // SqlHelper.GetInt.
            string strSql = "SELECT [" + EscapeName(get) + "] FROM [ClientLinkman] WHERE [" + EscapeName(set) + "]" + "='" + Filter.CheckSQL(value) + "'";
            return SqlHelper.GetInt(strSql);
        }

        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            // Int form of the lookup, with the match value inlined unquoted.
            string strSql = "SELECT [" + EscapeName(get) + "] FROM [ClientLinkman] WHERE [" + EscapeName(set) + "]" + "=" + value + "";
            return SqlHelper.GetInt(strSql);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
		{
			// topNum, strWhere and order are inserted as given, and strWhere follows "WHERE 1=1 "
			// so it must begin with AND or OR; e.g. ("10", " AND [ClientID]=7", "[Name]", ...)
			// builds SELECT TOP 10 * FROM [ClientLinkman]  WHERE 1=1  AND [ClientID]=7 ORDER BY
			// [Name]. Paging by PageIndex and PageSize is left to the SqlHelper.GetTable overload,
			// not written into this text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
            if (!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP " + topNum);
            }
			strSql.Append(" * FROM [ClientLinkman] ");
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
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(zennoNo.Model.ClientLinkman model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // TOP is chosen from the arguments: paging without Top takes TOP PageSize, Top without
            // either paging value takes TOP Top, and any other mix, such as Top together with
            // paging or only one paging value, adds no TOP and returns every remaining match.
            if ((Top == null) && (PageSize != null) && (PageIndex != null))
            {
                strSql.Append(" TOP " + PageSize);
            }
            else if ((Top != null) && (PageIndex == null) && (PageSize == null))
            {
                strSql.Append(" TOP " + Top);
            }
            // With no Order the rows come highest id first; the same Order text is reused in the
            // paging subquery below, so skipped rows and returned rows are ranked the same way.
            if (Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [ClientLinkman].[ClientLinkManID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }
            strSql.Append("  *  ");
            strSql.Append("  FROM [ClientLinkman] ");
            string StrWhere = "";
            if (model != null)
            {
                // The model filter is built apart from strSql because the same text is used twice,
                // inside the paging subquery and in the outer WHERE; columns carry the table
                // prefix.
                StringBuilder modelWhere = new StringBuilder();
                modelWhere.Append(model.ClientLinkManID != null ? " AND [ClientLinkman].[ClientLinkManID]=" + model.ClientLinkManID : "");
                modelWhere.Append(model.Name != null ? " AND [ClientLinkman].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                modelWhere.Append(model.ClientID != null ? " AND [ClientLinkman].[ClientID]=" + model.ClientID : "");
                modelWhere.Append(model.Sex != null ? " AND [ClientLinkman].[Sex]='" + Filter.CheckSQL(model.Sex) + "'" : "");
                modelWhere.Append(model.Job != null ? " AND [ClientLinkman].[Job]='" + Filter.CheckSQL(model.Job) + "'" : "");
                modelWhere.Append(model.Departman != null ? " AND [ClientLinkman].[Departman]='" + Filter.CheckSQL(model.Departman) + "'" : "");
                modelWhere.Append(model.Mobile != null ? " AND [ClientLinkman].[Mobile]='" + Filter.CheckSQL(model.Mobile) + "'" : "");
                modelWhere.Append(model.Email != null ? " AND [ClientLinkman].[Email]='" + Filter.CheckSQL(model.Email) + "'" : "");
                modelWhere.Append(model.QQ != null ? " AND [ClientLinkman].[QQ]='" + Filter.CheckSQL(model.QQ) + "'" : "");
                modelWhere.Append(model.MSN != null ? " AND [ClientLinkman].[MSN]='" + Filter.CheckSQL(model.MSN) + "'" : "");
                modelWhere.Append(model.Phone != null ? " AND [ClientLinkman].[Phone]='" + Filter.CheckSQL(model.Phone) + "'" : "");
                modelWhere.Append(model.Address != null ? " AND [ClientLinkman].[Address]='" + Filter.CheckSQL(model.Address) + "'" : "");
                modelWhere.Append(model.BrithDay != null ? " AND [ClientLinkman].[BrithDay]='" + Filter.CheckSQL(model.BrithDay) + "'" : "");
                modelWhere.Append(model.AddDate != null ? " AND [ClientLinkman].[AddDate]='" + model.AddDate + "'" : "");
                modelWhere.Append(model.MemberID != null ? " AND [ClientLinkman].[MemberID]=" + model.MemberID : "");
                modelWhere.Append(model.Remark != null ? " AND [ClientLinkman].[Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
                modelWhere.Append(model.ClientLinkmanClassID != null ? " AND [ClientLinkman].[ClientLinkmanClassID]=" + model.ClientLinkmanClassID : "");
                StrWhere = modelWhere.ToString();
            }
            string StrKey = "";
            if (!Validator.IsEmpty(Key))
            {
                // The keyword is matched with LIKE '%key%' against the twelve text columns, joined
                // by OR inside one pair of parentheses so the group combines with the model filter
                // as a single AND term; the key, ClientID, MemberID, the class id and AddDate are
                // not searched.
                StringBuilder keyWhere = new StringBuilder();
                keyWhere.Append(" AND ");
                keyWhere.Append("(");
                    keyWhere.Append(" [ClientLinkman].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(" OR ");              
                    keyWhere.Append(" [ClientLinkman].[Sex] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(" OR ");              
                    keyWhere.Append(" [ClientLinkman].[Job] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(" OR ");              
                    keyWhere.Append(" [ClientLinkman].[Departman] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(" OR ");              
                    keyWhere.Append(" [ClientLinkman].[Mobile] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(" OR ");              
                    keyWhere.Append(" [ClientLinkman].[Email] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(" OR ");              
                    keyWhere.Append(" [ClientLinkman].[QQ] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(" OR ");              
                    keyWhere.Append(" [ClientLinkman].[MSN] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(" OR ");              
                    keyWhere.Append(" [ClientLinkman].[Phone] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(" OR ");              
                    keyWhere.Append(" [ClientLinkman].[Address] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(" OR ");              
                    keyWhere.Append(" [ClientLinkman].[BrithDay] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(" OR ");              
                    keyWhere.Append(" [ClientLinkman].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    keyWhere.Append(")");
                StrKey = keyWhere.ToString();
            }
            if ((PageIndex != null) && (PageSize != null))
            {
                // Paging skips rows by key: the subquery takes the first PageIndex*PageSize ids
                // under the same filters, Include and order, and the outer query excludes them
                // before taking TOP PageSize, so PageIndex counts from 0. With PageIndex 2 and
                // PageSize 10 the subquery holds 20 ids and rows 21 to 30 come back; PageIndex 0
                // gives TOP 0, an empty exclusion list, and the first page.
                strSql.Append(" WHERE [ClientLinkman].[ClientLinkManID] NOT IN (SELECT TOP " + PageIndex * PageSize + " [ClientLinkManID] FROM [ClientLinkman] WHERE 1=1 " + StrWhere + StrKey + Include + Order + ")");
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // The filters, keyword group, Include and order are appended once more for the outer
            // query; Include is raw SQL and, following a WHERE, has to open with AND or OR.
            strSql.Append(StrWhere + StrKey + Include + Order);
            return SqlHelper.GetTable(strSql.ToString());
        }
        

        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetCount(zennoNo.Model.ClientLinkman model, string Key, string Include)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [ClientLinkman] ");
            object obj;
            // WHERE 1=1 is written only when some filter exists, so with no model, keyword or
            // Include the statement is a plain count of the whole table; the model and keyword
            // conditions below are the same as GetList's.
            if ((model != null) || (!Validator.IsEmpty(Key)) || (!Validator.IsEmpty(Include)))
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if (model != null)
            {
                strSql.Append(model.ClientLinkManID != null ? " AND [ClientLinkman].[ClientLinkManID]=" + model.ClientLinkManID : "");
                strSql.Append(model.Name != null ? " AND [ClientLinkman].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                strSql.Append(model.ClientID != null ? " AND [ClientLinkman].[ClientID]=" + model.ClientID : "");
                strSql.Append(model.Sex != null ? " AND [ClientLinkman].[Sex]='" + Filter.CheckSQL(model.Sex) + "'" : "");
                strSql.Append(model.Job != null ? " AND [ClientLinkman].[Job]='" + Filter.CheckSQL(model.Job) + "'" : "");
                strSql.Append(model.Departman != null ? " AND [ClientLinkman].[Departman]='" + Filter.CheckSQL(model.Departman) + "'" : "");
                strSql.Append(model.Mobile != null ? " AND [ClientLinkman].[Mobile]='" + Filter.CheckSQL(model.Mobile) + "'" : "");
                strSql.Append(model.Email != null ? " AND [ClientLinkman].[Email]='" + Filter.CheckSQL(model.Email) + "'" : "");
                strSql.Append(model.QQ != null ? " AND [ClientLinkman].[QQ]='" + Filter.CheckSQL(model.QQ) + "'" : "");
                strSql.Append(model.MSN != null ? " AND [ClientLinkman].[MSN]='" + Filter.CheckSQL(model.MSN) + "'" : "");
                strSql.Append(model.Phone != null ? " AND [ClientLinkman].[Phone]='" + Filter.CheckSQL(model.Phone) + "'" : "");
                strSql.Append(model.Address != null ? " AND [ClientLinkman].[Address]='" + Filter.CheckSQL(model.Address) + "'" : "");
                strSql.Append(model.BrithDay != null ? " AND [ClientLinkman].[BrithDay]='" + Filter.CheckSQL(model.BrithDay) + "'" : "");
                strSql.Append(model.AddDate != null ? " AND [ClientLinkman].[AddDate]='" + model.AddDate + "'" : "");
                strSql.Append(model.MemberID != null ? " AND [ClientLinkman].[MemberID]=" + model.MemberID : "");
                strSql.Append(model.Remark != null ? " AND [ClientLinkman].[Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
                strSql.Append(model.ClientLinkmanClassID != null ? " AND [ClientLinkman].[ClientLinkmanClassID]=" + model.ClientLinkmanClassID : "");
            }
            if (!Validator.IsEmpty(Key))
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                    strSql.Append(" [ClientLinkman].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");              
                    strSql.Append(" [ClientLinkman].[Sex] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");              
                    strSql.Append(" [ClientLinkman].[Job] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");              
                    strSql.Append(" [ClientLinkman].[Departman] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");              
                    strSql.Append(" [ClientLinkman].[Mobile] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");              
                    strSql.Append(" [ClientLinkman].[Email] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");              
                    strSql.Append(" [ClientLinkman].[QQ] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");              
                    strSql.Append(" [ClientLinkman].[MSN] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");              
                    strSql.Append(" [ClientLinkman].[Phone] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");              
                    strSql.Append(" [ClientLinkman].[Address] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");              
                    strSql.Append(" [ClientLinkman].[BrithDay] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");              
                    strSql.Append(" [ClientLinkman].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(")");
            }
            if (!Validator.IsEmpty(Include))
            {
                // Include is added only when Validator.IsEmpty reports it non-empty, with two
                // spaces in front; it follows WHERE 1=1 and the other terms, so it should begin
                // with AND or OR.
                strSql.Append("  " + Include);
            }
            obj = SqlHelper.GetSingle(strSql.ToString());
            // Null or DBNull from SqlHelper.GetSingle gives 0; otherwise the scalar is read back
            // through its text, e.g. a count of 42 arrives as an object and is parsed from "42".
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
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
