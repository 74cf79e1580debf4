/*
 * Reads and writes rows of the Member table over OLE DB by building each SQL statement as text and
 * passing it, with a list of DbParameter values, to the static OleDbHelper in
 * zennoNo.Common.DbHelper, which runs it. The statements use positional ? placeholders, so every
 * method appends its parameters in exactly the order its ? marks appear in the text, and the @
 * names only label them. Methods that take a Member model turn each non-null property into a
 * column condition or assignment, so a null property means "leave this column out". Column names
 * passed as strings, TOP counts, and the Include, strWhere and Order fragments are pasted into the
 * SQL text, while compared and stored values travel as parameters. No state is kept between calls:
 * each method builds and runs one statement, which in paged GetList carries a subquery.
 */
namespace zennoNo.OledbDAL
{
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using zennoNo.Common.StringHelper;
using zennoNo.Common;
using DbHelper = zennoNo.Common.DbHelper;

/// <summary>
/// 数据操作类：Member
/// </summary>
public class Member : zennoNo.IDAL.IMember
{
    #region 基本方法

    #region GetMaxId
    /// <summary>
    /// 取得最大Id(常用于外键操作)
    /// </summary>
    /// <returns> int </returns>
    public int GetMaxId()
    {
        // Takes the MAX of the key column. Add never writes MemberID, so this reads the highest id
        // the table itself holds.
        String strSQL = "SELECT MAX([MemberID]) FROM [Member]";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL);
    }
    #endregion

    #region Exists
    /// <summary>
    /// 验证数据是否存在
    /// </summary>
    /// <param name="model">要验证的类型实体</param>
    /// <returns> bool </returns>
    public bool Exists(zennoNo.Model.Member model)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // WHERE 1=1 is a neutral start, so every optional filter below can begin with AND whether
        // or not it is the first. With a null model no filter is added, and the query counts the
        // whole table.
        strSQL.Append("SELECT COUNT(1) FROM [Member] WHERE 1=1");
        if (model != null)
        {
            // Each non-null property adds one equality and one parameter in the same statement,
            // which keeps the ? marks and the parameters in step. Example: MemberID 5 and Name "a"
            // give WHERE 1=1 AND [MemberID]=? AND [Name]=? with parameters 5 and "a". Intro takes
            // no part in this match.
            if (model.MemberID != null) { strSQL.Append(" AND [MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.Name != null) { strSQL.Append(" AND [Name]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
            if (model.ClassID != null) { strSQL.Append(" AND [ClassID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClassID", model.ClassID)); }
            if (model.Password != null) { strSQL.Append(" AND [Password]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Password", model.Password)); }
            if (model.Email != null) { strSQL.Append(" AND [Email]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
            if (model.AddDate != null) { strSQL.Append(" AND [AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.RealName != null) { strSQL.Append(" AND [RealName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@RealName", model.RealName)); }
            if (model.Sex != null) { strSQL.Append(" AND [Sex]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Sex", model.Sex)); }
            if (model.Mobile != null) { strSQL.Append(" AND [Mobile]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Mobile", model.Mobile)); }
            if (model.IsPass != null) { strSQL.Append(" AND [IsPass]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsPass", model.IsPass)); }
            if (model.QQ != null) { strSQL.Append(" AND [QQ]=?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
            if (model.MSN != null) { strSQL.Append(" AND [MSN]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
            if (model.Address != null) { strSQL.Append(" AND [Address]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
            if (model.Phone != null) { strSQL.Append(" AND [Phone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
            if (model.Departman != null) { strSQL.Append(" AND [Departman]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Departman", model.Departman)); }
            if (model.Job != null) { strSQL.Append(" AND [Job]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Job", model.Job)); }
        }
        // The COUNT(1) text and its parameters go to OleDbHelper.Exists, which turns the count
        // into the boolean result.
        return zennoNo.Common.DbHelper.OleDbHelper.Exists(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Add
    /// <summary>
    /// 增加一条数据
    /// </summary>
    /// <param name="model">要添加的类型实体</param>
    /// <returns> int </returns>
    public int Add(zennoNo.Model.Member model)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("INSERT INTO [Member] (");
        // MemberID is not in the column list. The sixteen columns named here must stay in the same
        // order as the sixteen parameters added below, because the values bind by position.
        strSQL.Append("[Name],[ClassID],[Password],[Email],[AddDate],[RealName],[Sex],[Intro],[Mobile],[IsPass],[QQ],[MSN],[Address],[Phone],[Departman],[Job]");
        strSQL.Append(")");
        strSQL.Append(" values ");
        strSQL.Append("(");
        // Every column gets a value. A null string property is stored as an empty string, so this
        // path never writes NULL into a text column. Only the first ? has no leading comma.
        strSQL.Append("?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", (model.Name == null) ? "" : model.Name));
        // Nullable ints are unwrapped with .Value when present and default to 0 when absent.
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ClassID", (model.ClassID == null) ? 0 : model.ClassID.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Password", (model.Password == null) ? "" : model.Password));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", (model.Email == null) ? "" : model.Email));
        // A missing AddDate is filled with DateTime.Now at the time of the call, so a new row gets
        // a timestamp unless the caller supplies one.
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", (model.AddDate == null) ? System.DateTime.Now : model.AddDate.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@RealName", (model.RealName == null) ? "" : model.RealName));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Sex", (model.Sex == null) ? "" : model.Sex));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Intro", (model.Intro == null) ? "" : model.Intro));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Mobile", (model.Mobile == null) ? "" : model.Mobile));
        // IsPass follows the same rule as ClassID: null is stored as 0.
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@IsPass", (model.IsPass == null) ? 0 : model.IsPass.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", (model.QQ == null) ? "" : model.QQ));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", (model.MSN == null) ? "" : model.MSN));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", (model.Address == null) ? "" : model.Address));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", (model.Phone == null) ? "" : model.Phone));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Departman", (model.Departman == null) ? "" : model.Departman));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Job", (model.Job == null) ? "" : model.Job));
        strSQL.Append(")");
        // The statement is run once, with its parameters in the order of the column list above.
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
        // The result of ExecuteSql is not passed back. The method returns 0 in every case, so
        // callers cannot read the new row's id or the affected count from it.
        return 0;
    }
    #endregion

    #region Update
    /// <summary>
    /// 更新一条数据
    /// </summary>
    /// <param name="model">要修改的类型实体</param>
    public void Update(zennoNo.Model.Member model)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // Only the non-null properties below become SET assignments, each followed by a comma. A
        // property left null keeps its stored value, and MemberID is never assigned because it
        // selects the row.
        strSQL.Append("UPDATE [Member] SET ");
        if (model.Name != null) { strSQL.Append("[Name]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
        if (model.ClassID != null) { strSQL.Append("[ClassID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ClassID", model.ClassID)); }
        if (model.Password != null) { strSQL.Append("[Password]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Password", model.Password)); }
        if (model.Email != null) { strSQL.Append("[Email]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
        if (model.AddDate != null) { strSQL.Append("[AddDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
        if (model.RealName != null) { strSQL.Append("[RealName]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@RealName", model.RealName)); }
        if (model.Sex != null) { strSQL.Append("[Sex]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Sex", model.Sex)); }
        if (model.Intro != null) { strSQL.Append("[Intro]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Intro", model.Intro)); }
        if (model.Mobile != null) { strSQL.Append("[Mobile]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Mobile", model.Mobile)); }
        if (model.IsPass != null) { strSQL.Append("[IsPass]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@IsPass", model.IsPass)); }
        if (model.QQ != null) { strSQL.Append("[QQ]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
        if (model.MSN != null) { strSQL.Append("[MSN]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
        if (model.Address != null) { strSQL.Append("[Address]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
        if (model.Phone != null) { strSQL.Append("[Phone]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
        if (model.Departman != null) { strSQL.Append("[Departman]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Departman", model.Departman)); }
        if (model.Job != null) { strSQL.Append("[Job]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Job", model.Job)); }
        // Removes the comma left after the last assignment. Example: with Name and Email set, "SET
        // [Name]=?,[Email]=?," becomes "SET [Name]=?,[Email]=?" before the WHERE is appended.
        if (strSQL.ToString().LastIndexOf(",") == (strSQL.Length - 1))
        {
            strSQL.Remove((strSQL.Length - 1), 1);
        }
        strSQL.Append(" WHERE [MemberID]=?");
        // The key parameter is added last because its ? is the last one in the statement text.
        parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID));
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Update(uprow, upvalue, set, value)
    /// <summary>
    /// 更新一条数据
    /// </summary>
    /// <param name="uprow">修改的字段</param>
    /// <param name="upvalue">修改的值</param>
    /// <param name="set">验证字段</param>
    /// <param name="value">验证数据</param>
    public void Update(string uprow, string upvalue, string set, string value)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [Member] SET ");
        // uprow is pasted between brackets as a column name in the text, so it must name a Member
        // column. Only upvalue and value are passed as parameters.
        strSQL.Append("[" + uprow + "]=?");
        // upvalue is added before value because the SET ? comes before the WHERE ?. Every row
        // whose set column equals value is changed, not just one.
        parms.Add(DbHelper.OleDbHelper.Param("@upvalue", upvalue));
        strSQL.Append(" WHERE [" + set + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@value", value));
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Update(uprow, upvalue, set, value)
    /// <summary>
    /// 更新一条数据
    /// </summary>
    /// <param name="uprow">修改的字段</param>
    /// <param name="upvalue">修改的值</param>
    /// <param name="set">验证字段</param>
    /// <param name="value">验证数据</param>
    public void Update(string uprow, string upvalue, string set, int value)
    {
        // Same statement as the string/string overload; only the type of the WHERE value differs.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [Member] SET ");
        strSQL.Append("[" + uprow + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@upvalue", upvalue));
        strSQL.Append(" WHERE [" + set + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@value", value));
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Update(uprow, upvalue, set, value)
    /// <summary>
    /// 更新一条数据
    /// </summary>
    /// <param name="uprow">修改的字段</param>
    /// <param name="upvalue">修改的值</param>
    /// <param name="set">验证字段</param>
    /// <param name="value">验证数据</param>
    public void Update(string uprow, int upvalue, string set, int value)
    {
        // Same statement again, with an int for both the new value and the WHERE value.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [Member] SET ");
        strSQL.Append("[" + uprow + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@upvalue", upvalue));
        strSQL.Append(" WHERE [" + set + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@value", value));
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Update(uprow, upvalue, set, value)
    /// <summary>
    /// 更新一条数据
    /// </summary>
    /// <param name="uprow">修改的字段</param>
    /// <param name="upvalue">修改的值</param>
    /// <param name="set">验证字段</param>
    /// <param name="value">验证数据</param>
    public void Update(string uprow, int upvalue, string set, string value)
    {
        // Same statement, with an int new value and a string WHERE value.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [Member] SET ");
        strSQL.Append("[" + uprow + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@upvalue", upvalue));
        strSQL.Append(" WHERE [" + set + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@value", value));
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Delete
    /// <summary>
    /// 删除数据
    /// </summary>
    /// <param name="model">要删除的类型实体</param>
    /// <param name="Include">Delete附加语句</param>
    public int Delete(zennoNo.Model.Member model, string Include)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // With a null model no WHERE is written, so the statement covers the whole table unless
        // Include supplies its own condition.
        strSQL.Append("DELETE FROM [Member] ");
        // A non-null model opens WHERE 1=1 so each set property can follow with AND. A model whose
        // properties are all null still yields only WHERE 1=1, which matches every row.
        if (model != null) { strSQL.Append(" WHERE 1=1 ");
        // As in Exists, conditions and parameters are appended together so their positional order
        // matches. Unlike Exists, Intro is included further down.
        if (model.MemberID != null) { strSQL.Append(" AND [MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
        if (model.Name != null) { strSQL.Append(" AND [Name]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
        if (model.ClassID != null) { strSQL.Append(" AND [ClassID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClassID", model.ClassID)); }
        if (model.Password != null) { strSQL.Append(" AND [Password]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Password", model.Password)); }
        if (model.Email != null) { strSQL.Append(" AND [Email]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
        if (model.AddDate != null) { strSQL.Append(" AND [AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
        if (model.RealName != null) { strSQL.Append(" AND [RealName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@RealName", model.RealName)); }
        if (model.Sex != null) { strSQL.Append(" AND [Sex]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Sex", model.Sex)); }
        if (model.Intro != null) { strSQL.Append(" AND [Intro]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Intro", model.Intro)); }
        if (model.Mobile != null) { strSQL.Append(" AND [Mobile]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Mobile", model.Mobile)); }
        if (model.IsPass != null) { strSQL.Append(" AND [IsPass]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsPass", model.IsPass)); }
        if (model.QQ != null) { strSQL.Append(" AND [QQ]=?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
        if (model.MSN != null) { strSQL.Append(" AND [MSN]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
        if (model.Address != null) { strSQL.Append(" AND [Address]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
        if (model.Phone != null) { strSQL.Append(" AND [Phone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
        if (model.Departman != null) { strSQL.Append(" AND [Departman]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Departman", model.Departman)); }
        if (model.Job != null) { strSQL.Append(" AND [Job]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Job", model.Job)); }
        }
        if (Include != null)
        {
            // Include is copied verbatim after two spaces. After a model it has to continue the
            // condition, for example with AND. With a null model it has to bring its own WHERE.
            strSQL.Append("  " + Include);
        }
        // Returns whatever ExecuteSql reports for the DELETE.
        return zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Delete(set, value)
    /// <summary>
    /// 删除数据
    /// </summary>
    /// <param name="Set">删除条件的字段</param>
    /// <param name="Value">删除条件的值</param>
    public int Delete(string Set, int Value)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("DELETE FROM [Member] ");
        // Set is pasted in as a bracketed column name and only Value is a parameter. Every row
        // with that value is deleted.
        strSQL.Append(" WHERE [" + Set + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@Value", Value));
        return zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Delete(set, value)
    /// <summary>
    /// 删除数据
    /// </summary>
    /// <param name="Set">删除条件的字段</param>
    /// <param name="Value">删除条件的值</param>
    public int Delete(string Set, string Value)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("DELETE FROM [Member] ");
        // String-valued twin of the overload above; it builds the same text and differs only in
        // the parameter's value type.
        strSQL.Append(" WHERE [" + Set + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@Value", Value));
        return zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #endregion

    #region 扩展方法

    #region GetModel
    /// <summary>
    /// 得到一个对象实体
    /// </summary>
    /// <param name="MemberID">MemberID</param>
    /// <returns>没有该记录时返回null</returns>
    public zennoNo.Model.Member GetModel(int MemberID)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // Selects every column of the row whose key equals the single parameter.
        strSQL.Append("SELECT * FROM [Member] WHERE [MemberID]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@MemberID", MemberID));
        zennoNo.Model.Member model = new zennoNo.Model.Member();
        DataSet ds = zennoNo.Common.DbHelper.OleDbHelper.Query(strSQL.ToString(), parms.ToArray());
        // MemberID is set before the row check. When no row is found, the method returns null and
        // this model is discarded.
        model.MemberID = MemberID;
        // Only Rows[0] is read. The presence of any row decides between a filled model and null.
        if (ds.Tables[0].Rows.Count > 0)
        {
            // Each field is read through ToString. A NULL column is DBNull, whose string is empty,
            // so text properties receive "" while Convert.ToInt32 and Convert.ToDateTime throw
            // FormatException for MemberID, ClassID, IsPass or AddDate.
            model.MemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
            model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
            model.ClassID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClassID"].ToString());
            model.Password = ds.Tables[0].Rows[0]["Password"].ToString();
            model.Email = ds.Tables[0].Rows[0]["Email"].ToString();
            // AddDate passes through its string form and is parsed back, so the conversion uses
            // the current culture's date format in both directions.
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
            // No matching row: the caller receives null, as the summary states.
            return null;
        }
    }
    #endregion

    #region GetString(get, set, value)
    /// <summary>
    /// 得到字符值
    /// </summary>
    /// <param name="get">获取的字段</param>
    /// <param name="set">验证的字段</param>
    /// <param name="value">验证的值</param>
    /// <returns></returns>
    public string GetString(string get, string set, string value)
    {
        // get and set are pasted in as bracketed column names, and value alone is a parameter.
        // What is returned for a missing row or a NULL cell is decided by OleDbHelper.GetString.
        string strSQL = "SELECT [" + get + "] FROM [Member] WHERE [" + set + "]=?";
        return zennoNo.Common.DbHelper.OleDbHelper.GetString(strSQL, DbHelper.OleDbHelper.Param("@value", value));
    }
    #endregion

    #region GetString(get, set, value)
    /// <summary>
    /// 得到字符值
    /// </summary>
    /// <param name="get">获取的字段</param>
    /// <param name="set">验证的字段</param>
    /// <param name="value">验证的值</param>
    /// <returns></returns>
    public string GetString(string get, string set, int value)
    {
        // Same lookup with an int key value. Only the parameter's value type differs from the
        // string overload.
        string strSQL = "SELECT [" + get + "] FROM [Member] WHERE [" + set + "]=?";
        return zennoNo.Common.DbHelper.OleDbHelper.GetString(strSQL, DbHelper.OleDbHelper.Param("@value", value));
    }
    #endregion

    #region GetInt(get, set, value)
    /// <summary>
    /// 得到INT值
    /// </summary>
    /// <param name="get">获取的字段</param>
    /// <param name="set">验证的字段</param>
    /// <param name="value">验证的值</param>
    /// <returns></returns>
    public int GetInt(string get, string set, string value)
    {
        // Same text as GetString, but the single value is read through OleDbHelper.GetInt.
        string strSQL = "SELECT [" + get + "] FROM [Member] WHERE [" + set + "]=?";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL, DbHelper.OleDbHelper.Param("@value", value));
    }
    #endregion

    #region GetInt(get, set, value)
    /// <summary>
    /// 得到INT值
    /// </summary>
    /// <param name="get">获取的字段</param>
    /// <param name="set">验证的字段</param>
    /// <param name="value">验证的值</param>
    /// <returns></returns>
    public int GetInt(string get, string set, int value)
    {
        // Int-key version of GetInt. It builds the same SELECT as the other three lookups.
        string strSQL = "SELECT [" + get + "] FROM [Member] WHERE [" + set + "]=?";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL, DbHelper.OleDbHelper.Param("@value", value));
    }
    #endregion

    #region GetList(topNum, strWhere, order, PageIndex, PageSize)
    /// <summary>
    /// 获得前几行数据
    /// </summary>
    public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
    {
        StringBuilder strSQL = new StringBuilder();
        strSQL.Append("SELECT ");
        // topNum is pasted after TOP as text when non-empty. Example: "10" gives SELECT TOP 10 *
        // FROM [Member].
        if (!string.IsNullOrEmpty(topNum))
        {
            strSQL.Append("TOP " + topNum);
        }
        strSQL.Append(" * FROM [Member] ");
        if (!string.IsNullOrEmpty(strWhere))
        {
            // strWhere follows "WHERE 1=1 " directly, so it has to start with a connector.
            // Example: "AND [IsPass]=1" gives WHERE 1=1 AND [IsPass]=1.
            strSQL.Append(" WHERE 1=1 " + strWhere);
        }
        if (!string.IsNullOrEmpty(order))
        {
            // order is placed after ORDER BY verbatim, such as "[AddDate] DESC".
            strSQL.Append(" ORDER BY " + order);
        }

        // No parameters are bound here. PageIndex and PageSize are handed to the GetTable overload
        // that takes them.
        return zennoNo.Common.DbHelper.OleDbHelper.GetTable(strSQL.ToString(), PageIndex, PageSize);
    }
    #endregion

    #region GetList(model, Top, Key, Include, Order, PageIndex, PageSize)
    /// <summary>
    /// 获取列表
    /// </summary>
    /// <param name="model">参数实体</param>
    /// <param name="Top">返回的条数</param>
    /// <param name="Key">关键字搜索</param>
    /// <param name="Include">Select附加语句</param>
    /// <param name="Order">排序</param>
    /// <param name="PageIndex">当前页（从0起）</param>
    /// <param name="PageSize">每页显示的数据条数</param>
    /// <returns></returns>
    public DataTable GetList(zennoNo.Model.Member model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("SELECT ");
        // TOP comes from PageSize when both paging values are given and Top is null. It comes from
        // Top when neither paging value is given. Any other mix, such as Top together with paging,
        // or only one of PageIndex and PageSize, writes no TOP. Example: Top null, PageIndex 0,
        // PageSize 20 gives SELECT TOP 20.
        if ((Top == null && PageSize != null) && PageIndex != null)
        {
            strSQL.Append(" TOP " + PageSize.ToString() + "");
        }
        else if (Top != null && PageIndex == null && PageSize == null)
        {
            strSQL.Append(" TOP " + Top.Value.ToString() + "");
        }
        // An Order that Validator.IsEmpty treats as empty falls back to newest MemberID first.
        // Otherwise the caller's text follows ORDER BY. The full clause is built now because the
        // paging subquery needs it as well.
        if (Validator.IsEmpty(Order))
        {
            Order = " ORDER BY [Member].[MemberID] DESC ";
        }
        else
        {
            Order = " ORDER BY " + Order;
        }
        strSQL.Append("  *  ");
        strSQL.Append("  FROM [Member] ");
        // Model filters are collected as text plus their own parameter list rather than written
        // into strSQL, because with paging they are used twice: once inside the NOT IN subquery
        // and once in the outer query.
        string sqlWhere = "";
        List<DbParameter> whereParms = new List<DbParameter>();
        if (model != null)
        {
            StringBuilder strModel = new StringBuilder();
            // Each set property adds an equality with its parameter in matching order. Intro is
            // not among these exact-match filters.
            if (model.MemberID != null) { strModel.Append(" AND [Member].[MemberID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.Name != null) { strModel.Append(" AND [Member].[Name]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
            if (model.ClassID != null) { strModel.Append(" AND [Member].[ClassID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ClassID", model.ClassID)); }
            if (model.Password != null) { strModel.Append(" AND [Member].[Password]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Password", model.Password)); }
            if (model.Email != null) { strModel.Append(" AND [Member].[Email]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
            if (model.AddDate != null) { strModel.Append(" AND [Member].[AddDate]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.RealName != null) { strModel.Append(" AND [Member].[RealName]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@RealName", model.RealName)); }
            if (model.Sex != null) { strModel.Append(" AND [Member].[Sex]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Sex", model.Sex)); }
            if (model.Mobile != null) { strModel.Append(" AND [Member].[Mobile]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Mobile", model.Mobile)); }
            if (model.IsPass != null) { strModel.Append(" AND [Member].[IsPass]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@IsPass", model.IsPass)); }
            if (model.QQ != null) { strModel.Append(" AND [Member].[QQ]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
            if (model.MSN != null) { strModel.Append(" AND [Member].[MSN]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
            if (model.Address != null) { strModel.Append(" AND [Member].[Address]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
            if (model.Phone != null) { strModel.Append(" AND [Member].[Phone]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
            if (model.Departman != null) { strModel.Append(" AND [Member].[Departman]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Departman", model.Departman)); }
            if (model.Job != null) { strModel.Append(" AND [Member].[Job]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Job", model.Job)); }
            sqlWhere = strModel.ToString();
        }
        string sqlKey = "";
        List<DbParameter> keyParms = new List<DbParameter>();
        // The keyword search is built the same way, into its own text and parameter list, so it
        // can also be repeated in the subquery.
        if (!Validator.IsEmpty(Key))
        {
            StringBuilder strKey = new StringBuilder();
            // The OR terms are wrapped in one pair of parentheses, so the whole keyword search
            // acts as a single AND condition beside the model filters.
            strKey.Append(" AND ");
            strKey.Append("(");
            // The same Key, with % on both sides, is bound once per searched column, twelve times
            // in all, because every ? needs its own positional parameter. Example: Key "li"
            // matches a row that has "li" anywhere in Name, Email, RealName, Sex, Intro, Mobile,
            // QQ, MSN, Address, Phone, Departman or Job.
            strKey.Append(" [Member].[Name] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Name", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Member].[Email] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Email", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Member].[RealName] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_RealName", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Member].[Sex] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Sex", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Member].[Intro] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Intro", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Member].[Mobile] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Mobile", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Member].[QQ] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_QQ", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Member].[MSN] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_MSN", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Member].[Address] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Address", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Member].[Phone] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Phone", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Member].[Departman] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Departman", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Member].[Job] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Job", "%" + Key + "%"));
            strKey.Append(")");
            sqlKey = strKey.ToString();
        }
        // Skipping earlier pages happens only when both PageIndex and PageSize are given.
        if (PageIndex != null && PageSize != null)
        {
            if (PageIndex == 0)
            {
                // Page 0 has nothing to skip, so the filters follow a plain WHERE 1=1.
                strSQL.Append(" WHERE 1=1");
            }
            else
            {
                // For a later page, the subquery takes the MemberIDs of the first
                // PageIndex*PageSize rows under the same filters, Include and Order. The outer
                // query excludes those ids and then takes TOP PageSize. Example: PageIndex 2 and
                // PageSize 10 exclude the first 20 ids and return rows 21 to 30. Include sits
                // before Order, so it has to be a condition fragment.
                strSQL.Append(" WHERE [Member].[MemberID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [MemberID] FROM [Member] WHERE 1=1 " + sqlWhere + sqlKey + Include + Order + ")");
                // 子查询中的条件再用一次参数（参数按?出现的顺序取值，参数名不能重复）
                foreach (DbParameter p in whereParms)
                {
                    // These copies enter parms before the originals because the subquery's ? marks
                    // come first in the final text, and the model copies precede the keyword
                    // copies just as sqlWhere precedes sqlKey.
                    parms.Add(DbHelper.OleDbHelper.Param(p.ParameterName + "_1", p.Value));
                }
                foreach (DbParameter p in keyParms)
                {
                    // Keyword copies follow the model copies, matching the order of sqlWhere +
                    // sqlKey inside the subquery.
                    parms.Add(DbHelper.OleDbHelper.Param(p.ParameterName + "_1", p.Value));
                }
            }
        }
        else
        {
            // Without both paging values, no rows are skipped and the outer query starts from
            // WHERE 1=1.
            strSQL.Append(" WHERE 1=1");
        }
        // The outer conditions continue the WHERE written above. Include again lands before ORDER
        // BY, so the same fragment serves both the subquery and the outer query.
        strSQL.Append(sqlWhere + sqlKey + Include + Order);
        // The outer parameters follow any subquery copies in the same model-then-keyword order as
        // their ? marks in this appended text.
        parms.AddRange(whereParms);
        parms.AddRange(keyParms);

        // The finished text and the combined parameter array go to GetTable. Any paging has
        // already been built into the SQL here.
        return zennoNo.Common.DbHelper.OleDbHelper.GetTable(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region GetCount(model)
    /// <summary>
    /// 获取Count
    /// </summary>
    /// <param name="model">参数实体</param>
    /// <param name="Key">关键字搜索</param>
    /// <param name="Include">Select附加语句</param>
    /// <returns></returns>
    public int GetCount(zennoNo.Model.Member model, string Key, string Include)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // Counts with the same filter rules as GetList, so a caller can size its pages. No TOP or
        // ORDER BY is used.
        strSQL.Append("SELECT COUNT (*)  FROM [Member] ");
        // WHERE 1=1 is written only when a condition may follow. With a null model, an empty Key
        // and an empty Include, the statement counts the whole table with no WHERE. With only
        // Include given, Include follows WHERE 1=1 and has to start with a connector.
        if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
        {
            strSQL.Append(" WHERE 1=1 ");
        }
        if (model != null)
        {
            // The model filters are written straight into strSQL with their parameters, since no
            // subquery reuses them here. Unlike GetList, Intro is among them.
            if (model.MemberID != null) { strSQL.Append(" AND [Member].[MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.Name != null) { strSQL.Append(" AND [Member].[Name]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
            if (model.ClassID != null) { strSQL.Append(" AND [Member].[ClassID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClassID", model.ClassID)); }
            if (model.Password != null) { strSQL.Append(" AND [Member].[Password]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Password", model.Password)); }
            if (model.Email != null) { strSQL.Append(" AND [Member].[Email]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
            if (model.AddDate != null) { strSQL.Append(" AND [Member].[AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.RealName != null) { strSQL.Append(" AND [Member].[RealName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@RealName", model.RealName)); }
            if (model.Sex != null) { strSQL.Append(" AND [Member].[Sex]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Sex", model.Sex)); }
            if (model.Intro != null) { strSQL.Append(" AND [Member].[Intro]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Intro", model.Intro)); }
            if (model.Mobile != null) { strSQL.Append(" AND [Member].[Mobile]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Mobile", model.Mobile)); }
            if (model.IsPass != null) { strSQL.Append(" AND [Member].[IsPass]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsPass", model.IsPass)); }
            if (model.QQ != null) { strSQL.Append(" AND [Member].[QQ]=?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
            if (model.MSN != null) { strSQL.Append(" AND [Member].[MSN]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
            if (model.Address != null) { strSQL.Append(" AND [Member].[Address]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
            if (model.Phone != null) { strSQL.Append(" AND [Member].[Phone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
            if (model.Departman != null) { strSQL.Append(" AND [Member].[Departman]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Departman", model.Departman)); }
            if (model.Job != null) { strSQL.Append(" AND [Member].[Job]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Job", model.Job)); }
        }
        if (!Validator.IsEmpty(Key))
        {
            // Same twelve-column keyword condition as GetList, with one % wrapped parameter per ?
            // in column order.
            strSQL.Append(" AND ");
            strSQL.Append("(");
            strSQL.Append(" [Member].[Name] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Name", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Member].[Email] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Email", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Member].[RealName] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_RealName", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Member].[Sex] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Sex", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Member].[Intro] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Intro", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Member].[Mobile] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Mobile", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Member].[QQ] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_QQ", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Member].[MSN] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_MSN", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Member].[Address] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Address", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Member].[Phone] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Phone", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Member].[Departman] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Departman", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Member].[Job] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Job", "%" + Key + "%"));
            strSQL.Append(")");
        }
        if (!Validator.IsEmpty(Include))
        {
            // Include is appended last, after two spaces, so it acts as trailing condition text.
            strSQL.Append("  " + Include);
        }
        object obj = zennoNo.Common.DbHelper.OleDbHelper.GetSingle(strSQL.ToString(), parms.ToArray());
        // A null or DBNull scalar is reported as 0.
        if (object.Equals(obj, null) || object.Equals(obj, System.DBNull.Value))
        {
            return 0;
        }
        else
        {
            // Otherwise the scalar's string form is parsed. Example: a COUNT result of 42 returns
            // 42.
            return int.Parse(obj.ToString());
        }
    }
    #endregion
    #endregion
}
}
