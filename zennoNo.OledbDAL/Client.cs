/*
 * Builds SQL text for the [Client] table and runs it through zennoNo.Common.DbHelper.OleDbHelper
 * to implement zennoNo.IDAL.IClient. Filters share one pattern: each non-null property of a
 * zennoNo.Model.Client becomes an equality test with a ? placeholder, appended after 'WHERE 1=1'
 * so every test can start with AND. OLE DB binds ? placeholders by position, so each method adds
 * parameters in exactly the order their placeholders appear in the text. The string-keyed
 * overloads splice column names into brackets, while values travel as parameters. GetList and
 * GetCount apply the same model, keyword and Include filters.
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
/// 数据操作类：Client
/// </summary>
public class Client : zennoNo.IDAL.IClient
{
    #region 基本方法

    #region GetMaxId
    /// <summary>
    /// 取得最大Id(常用于外键操作)
    /// </summary>
    /// <returns> int </returns>
    public int GetMaxId()
    {
        // Asks the database for the largest ClientID; turning the scalar into an int, including
        // the NULL that MAX yields on an empty table, is left to OleDbHelper.GetInt.
        String strSQL = "SELECT MAX([ClientID]) FROM [Client]";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL);
    }
    #endregion

    #region Exists
    /// <summary>
    /// 验证数据是否存在
    /// </summary>
    /// <param name="model">要验证的类型实体</param>
    /// <returns> bool </returns>
    public bool Exists(zennoNo.Model.Client model)
    {
        // The text builder and the parameter list must grow in step, one parameter for each ?
        // appended.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // 'WHERE 1=1' is always true, so every optional condition below can begin with AND whether
        // or not an earlier one was added.
        strSQL.Append("SELECT COUNT(1) FROM [Client] WHERE 1=1");
        // With a null model no condition is added and the count covers every row of the table.
        if (model != null)
        {
            // Only non-null properties become conditions, so a null property means any value.
            // Example: Name "A" and QQ "1" yield 'WHERE 1=1 AND [Name]=? AND [QQ]=?' with the two
            // parameters in that order. The @ names do not bind; positions do.
            if (model.ClientID != null) { strSQL.Append(" AND [ClientID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
            if (model.Name != null) { strSQL.Append(" AND [Name]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
            if (model.SimName != null) { strSQL.Append(" AND [SimName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@SimName", model.SimName)); }
            if (model.ClassID != null) { strSQL.Append(" AND [ClassID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClassID", model.ClassID)); }
            if (model.CompanyName != null) { strSQL.Append(" AND [CompanyName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@CompanyName", model.CompanyName)); }
            if (model.CompanyKind != null) { strSQL.Append(" AND [CompanyKind]=?"); parms.Add(DbHelper.OleDbHelper.Param("@CompanyKind", model.CompanyKind)); }
            if (model.MSN != null) { strSQL.Append(" AND [MSN]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
            if (model.QQ != null) { strSQL.Append(" AND [QQ]=?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
            if (model.Address != null) { strSQL.Append(" AND [Address]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
            if (model.Fox != null) { strSQL.Append(" AND [Fox]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Fox", model.Fox)); }
            if (model.Website != null) { strSQL.Append(" AND [Website]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Website", model.Website)); }
            if (model.Postcode != null) { strSQL.Append(" AND [Postcode]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Postcode", model.Postcode)); }
            if (model.Email != null) { strSQL.Append(" AND [Email]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
            if (model.Phone != null) { strSQL.Append(" AND [Phone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
            if (model.Industry != null) { strSQL.Append(" AND [Industry]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Industry", model.Industry)); }
            if (model.Remark != null) { strSQL.Append(" AND [Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
            if (model.AddDate != null) { strSQL.Append(" AND [AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.Grade != null) { strSQL.Append(" AND [Grade]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Grade", model.Grade)); }
            if (model.AreaID != null) { strSQL.Append(" AND [AreaID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AreaID", model.AreaID)); }
            if (model.Type != null) { strSQL.Append(" AND [Type]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Type", model.Type)); }
            if (model.MemberID != null) { strSQL.Append(" AND [MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
        }
        // The count query and its parameters go to OleDbHelper.Exists, which produces the bool.
        return zennoNo.Common.DbHelper.OleDbHelper.Exists(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Add
    /// <summary>
    /// 增加一条数据
    /// </summary>
    /// <param name="model">要添加的类型实体</param>
    /// <returns> int </returns>
    public int Add(zennoNo.Model.Client model)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("INSERT INTO [Client] (");
        // ClientID is not in the column list, so the table supplies it for the new row. The 20
        // placeholders below must follow this column order exactly, since they bind by position.
        strSQL.Append("[Name],[SimName],[ClassID],[CompanyName],[CompanyKind],[MSN],[QQ],[Address],[Fox],[Website],[Postcode],[Email],[Phone],[Industry],[Remark],[AddDate],[Grade],[AreaID],[Type],[MemberID]");
        strSQL.Append(")");
        strSQL.Append(" values ");
        strSQL.Append("(");
        // Unlike Update, nulls are not skipped here and every column gets a value. A null string
        // is stored as "", and a null ClassID, AreaID or MemberID is stored as 0.
        strSQL.Append("?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", (model.Name == null) ? "" : model.Name));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@SimName", (model.SimName == null) ? "" : model.SimName));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ClassID", (model.ClassID == null) ? 0 : model.ClassID.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@CompanyName", (model.CompanyName == null) ? "" : model.CompanyName));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@CompanyKind", (model.CompanyKind == null) ? "" : model.CompanyKind));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", (model.MSN == null) ? "" : model.MSN));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", (model.QQ == null) ? "" : model.QQ));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", (model.Address == null) ? "" : model.Address));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Fox", (model.Fox == null) ? "" : model.Fox));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Website", (model.Website == null) ? "" : model.Website));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Postcode", (model.Postcode == null) ? "" : model.Postcode));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", (model.Email == null) ? "" : model.Email));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", (model.Phone == null) ? "" : model.Phone));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Industry", (model.Industry == null) ? "" : model.Industry));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", (model.Remark == null) ? "" : model.Remark));
        // AddDate is the one field whose default is computed at call time: a missing date becomes
        // the local clock time when this parameter is built.
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", (model.AddDate == null) ? System.DateTime.Now : model.AddDate.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Grade", (model.Grade == null) ? "" : model.Grade));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@AreaID", (model.AreaID == null) ? 0 : model.AreaID.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Type", (model.Type == null) ? "" : model.Type));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", (model.MemberID == null) ? 0 : model.MemberID.Value));
        strSQL.Append(")");
        // The count from ExecuteSql is discarded and the method returns 0 in every case, so the
        // caller gets no key for the new row from here.
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
        return 0;
    }
    #endregion

    #region Update
    /// <summary>
    /// 更新一条数据
    /// </summary>
    /// <param name="model">要修改的类型实体</param>
    public void Update(zennoNo.Model.Client model)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [Client] SET ");
        // Only non-null properties are written, so a null leaves the stored column unchanged. Each
        // assignment ends with a comma so the next can follow without a check.
        if (model.Name != null) { strSQL.Append("[Name]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
        if (model.SimName != null) { strSQL.Append("[SimName]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@SimName", model.SimName)); }
        if (model.ClassID != null) { strSQL.Append("[ClassID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ClassID", model.ClassID)); }
        if (model.CompanyName != null) { strSQL.Append("[CompanyName]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@CompanyName", model.CompanyName)); }
        if (model.CompanyKind != null) { strSQL.Append("[CompanyKind]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@CompanyKind", model.CompanyKind)); }
        if (model.MSN != null) { strSQL.Append("[MSN]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
        if (model.QQ != null) { strSQL.Append("[QQ]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
        if (model.Address != null) { strSQL.Append("[Address]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
        if (model.Fox != null) { strSQL.Append("[Fox]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Fox", model.Fox)); }
        if (model.Website != null) { strSQL.Append("[Website]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Website", model.Website)); }
        if (model.Postcode != null) { strSQL.Append("[Postcode]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Postcode", model.Postcode)); }
        if (model.Email != null) { strSQL.Append("[Email]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
        if (model.Phone != null) { strSQL.Append("[Phone]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
        if (model.Industry != null) { strSQL.Append("[Industry]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Industry", model.Industry)); }
        if (model.Remark != null) { strSQL.Append("[Remark]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
        if (model.AddDate != null) { strSQL.Append("[AddDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
        if (model.Grade != null) { strSQL.Append("[Grade]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Grade", model.Grade)); }
        if (model.AreaID != null) { strSQL.Append("[AreaID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@AreaID", model.AreaID)); }
        if (model.Type != null) { strSQL.Append("[Type]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Type", model.Type)); }
        if (model.MemberID != null) { strSQL.Append("[MemberID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
        // Drops the comma left by the last assignment. Example: with Name and QQ set, the text
        // 'UPDATE [Client] SET [Name]=?,[QQ]=?,' becomes '... [QQ]=?' before the WHERE clause is
        // added.
        if (strSQL.ToString().LastIndexOf(",") == (strSQL.Length - 1))
        {
            strSQL.Remove((strSQL.Length - 1), 1);
        }
        // The key condition comes last in the text, so its parameter is added after all SET
        // parameters. The row is chosen by ClientID alone; the other properties never filter.
        strSQL.Append(" WHERE [ClientID]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID));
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
        strSQL.Append("UPDATE [Client] SET ");
        // uprow and set are column names spliced into the text between brackets, because a
        // placeholder can only carry a value. Callers must pass real column names of Client.
        strSQL.Append("[" + uprow + "]=?");
        // The new value is added first because its ? comes before the WHERE ?. Every row whose set
        // column equals value is changed, not just one.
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
        // Same statement as the string/string overload; only the filter value is bound as an int.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [Client] SET ");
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
        // Both values are bound as int; the statement shape is the same as above.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [Client] SET ");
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
        // The new value is bound as int and the filter value as string; otherwise identical.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [Client] SET ");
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
    public int Delete(zennoNo.Model.Client model, string Include)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // The statement starts without a WHERE and only gets one when a model is passed.
        strSQL.Append("DELETE FROM [Client] ");
        // With a model, each non-null property adds an AND equality as in Exists. A model whose
        // properties are all null matches every row.
        if (model != null) { strSQL.Append(" WHERE 1=1 ");
        if (model.ClientID != null) { strSQL.Append(" AND [ClientID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
        if (model.Name != null) { strSQL.Append(" AND [Name]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
        if (model.SimName != null) { strSQL.Append(" AND [SimName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@SimName", model.SimName)); }
        if (model.ClassID != null) { strSQL.Append(" AND [ClassID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClassID", model.ClassID)); }
        if (model.CompanyName != null) { strSQL.Append(" AND [CompanyName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@CompanyName", model.CompanyName)); }
        if (model.CompanyKind != null) { strSQL.Append(" AND [CompanyKind]=?"); parms.Add(DbHelper.OleDbHelper.Param("@CompanyKind", model.CompanyKind)); }
        if (model.MSN != null) { strSQL.Append(" AND [MSN]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
        if (model.QQ != null) { strSQL.Append(" AND [QQ]=?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
        if (model.Address != null) { strSQL.Append(" AND [Address]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
        if (model.Fox != null) { strSQL.Append(" AND [Fox]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Fox", model.Fox)); }
        if (model.Website != null) { strSQL.Append(" AND [Website]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Website", model.Website)); }
        if (model.Postcode != null) { strSQL.Append(" AND [Postcode]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Postcode", model.Postcode)); }
        if (model.Email != null) { strSQL.Append(" AND [Email]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
        if (model.Phone != null) { strSQL.Append(" AND [Phone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
        if (model.Industry != null) { strSQL.Append(" AND [Industry]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Industry", model.Industry)); }
        if (model.Remark != null) { strSQL.Append(" AND [Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
        if (model.AddDate != null) { strSQL.Append(" AND [AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
        if (model.Grade != null) { strSQL.Append(" AND [Grade]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Grade", model.Grade)); }
        if (model.AreaID != null) { strSQL.Append(" AND [AreaID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AreaID", model.AreaID)); }
        if (model.Type != null) { strSQL.Append(" AND [Type]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Type", model.Type)); }
        if (model.MemberID != null) { strSQL.Append(" AND [MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
        }
        // Include is raw SQL appended after the conditions. With a model it must start with AND or
        // OR to extend 'WHERE 1=1'; with a null model it must bring its own WHERE. A null model
        // and a null Include delete every row.
        if (Include != null)
        {
            strSQL.Append("  " + Include);
        }
        // The int from ExecuteSql is returned unchanged to the caller.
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
        strSQL.Append("DELETE FROM [Client] ");
        // Set is spliced in as a column name, and all rows whose column equals Value are removed.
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
        strSQL.Append("DELETE FROM [Client] ");
        // String-valued twin of the overload above; Value is bound as text.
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
    /// <param name="ClientID">ClientID</param>
    /// <returns>没有该记录时返回null</returns>
    public zennoNo.Model.Client GetModel(int ClientID)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // Looks the row up by primary key with a single positional parameter.
        strSQL.Append("SELECT * FROM [Client] WHERE [ClientID]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@ClientID", ClientID));
        // The model is created before the query runs but is only returned when a row exists.
        zennoNo.Model.Client model = new zennoNo.Model.Client();
        DataSet ds = zennoNo.Common.DbHelper.OleDbHelper.Query(strSQL.ToString(), parms.ToArray());
        // This preset ClientID is overwritten from the row when one is found, and the object is
        // dropped when none is, so it never reaches the caller.
        model.ClientID = ClientID;
        // Only the first row of the first table is read; with no row the method returns null, not
        // an empty model.
        if (ds.Tables[0].Rows.Count > 0)
        {
            // Each column is read through ToString and then converted. DBNull.ToString() is an
            // empty string, so a NULL in ClientID, ClassID, AreaID or MemberID makes
            // Convert.ToInt32 throw FormatException. NULL text columns come back as "".
            model.ClientID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientID"].ToString());
            model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
            model.SimName = ds.Tables[0].Rows[0]["SimName"].ToString();
            model.ClassID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClassID"].ToString());
            model.CompanyName = ds.Tables[0].Rows[0]["CompanyName"].ToString();
            model.CompanyKind = ds.Tables[0].Rows[0]["CompanyKind"].ToString();
            model.MSN = ds.Tables[0].Rows[0]["MSN"].ToString();
            model.QQ = ds.Tables[0].Rows[0]["QQ"].ToString();
            model.Address = ds.Tables[0].Rows[0]["Address"].ToString();
            model.Fox = ds.Tables[0].Rows[0]["Fox"].ToString();
            model.Website = ds.Tables[0].Rows[0]["Website"].ToString();
            model.Postcode = ds.Tables[0].Rows[0]["Postcode"].ToString();
            model.Email = ds.Tables[0].Rows[0]["Email"].ToString();
            model.Phone = ds.Tables[0].Rows[0]["Phone"].ToString();
            model.Industry = ds.Tables[0].Rows[0]["Industry"].ToString();
            model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
            // The date makes a round trip through the current culture's default text form, which
            // drops fractions of a second; a NULL here throws FormatException from
            // Convert.ToDateTime.
            model.AddDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["AddDate"].ToString());
            model.Grade = ds.Tables[0].Rows[0]["Grade"].ToString();
            model.AreaID = Convert.ToInt32(ds.Tables[0].Rows[0]["AreaID"].ToString());
            model.Type = ds.Tables[0].Rows[0]["Type"].ToString();
            model.MemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
            return model;
        }
        else
        {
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
        // get and set are column names concatenated into the text; only value is a parameter.
        // OleDbHelper.GetString decides which match supplies the string and what comes back when
        // none does.
        string strSQL = "SELECT [" + get + "] FROM [Client] WHERE [" + set + "]=?";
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
        // Same query with the filter value bound as an int.
        string strSQL = "SELECT [" + get + "] FROM [Client] WHERE [" + set + "]=?";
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
        // Same query shape as GetString; OleDbHelper.GetInt turns the scalar into an int.
        string strSQL = "SELECT [" + get + "] FROM [Client] WHERE [" + set + "]=?";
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
        // Int-filter twin of the overload above.
        string strSQL = "SELECT [" + get + "] FROM [Client] WHERE [" + set + "]=?";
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
        // topNum is text placed right after TOP, so it must be a number such as "10"; null or
        // empty means no row limit.
        if (!string.IsNullOrEmpty(topNum))
        {
            strSQL.Append("TOP " + topNum);
        }
        strSQL.Append(" * FROM [Client] ");
        // strWhere is raw SQL appended after 'WHERE 1=1 ', so it has to begin with AND or OR.
        // Example: topNum "10", strWhere "AND [ClassID]=3" and order "[ClientID] DESC" give
        // 'SELECT TOP 10 * FROM [Client]  WHERE 1=1 AND [ClassID]=3 ORDER BY [ClientID] DESC'.
        if (!string.IsNullOrEmpty(strWhere))
        {
            strSQL.Append(" WHERE 1=1 " + strWhere);
        }
        // order is only the column list; the ORDER BY keyword is added here.
        if (!string.IsNullOrEmpty(order))
        {
            strSQL.Append(" ORDER BY " + order);
        }

        // No parameters are bound; paging by PageIndex and PageSize is left to this
        // OleDbHelper.GetTable overload.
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
    public DataTable GetList(zennoNo.Model.Client model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("SELECT ");
        // TOP comes from three cases. Paging without Top limits the result to PageSize rows, and
        // Top alone limits it to Top rows. Any other mix, such as Top together with paging or only
        // one of PageIndex and PageSize, adds no TOP. Example: Top null, PageIndex 2 and PageSize
        // 10 give 'SELECT  TOP 10'.
        if ((Top == null && PageSize != null) && PageIndex != null)
        {
            strSQL.Append(" TOP " + PageSize.ToString() + "");
        }
        else if (Top != null && PageIndex == null && PageSize == null)
        {
            strSQL.Append(" TOP " + Top.Value.ToString() + "");
        }
        // Order is rewritten in place into a full clause: an empty value (as Validator.IsEmpty
        // judges it) defaults to highest ClientID first, and otherwise the caller's column list
        // gets ORDER BY in front. The same clause orders both the outer query and the paging
        // subquery, which keeps the pages consistent.
        if (Validator.IsEmpty(Order))
        {
            Order = " ORDER BY [Client].[ClientID] DESC ";
        }
        else
        {
            Order = " ORDER BY " + Order;
        }
        strSQL.Append("  *  ");
        strSQL.Append("  FROM [Client] ");
        // Model and keyword conditions are built into separate strings and parameter lists because
        // the paging branch uses each of them twice.
        string sqlWhere = "";
        List<DbParameter> whereParms = new List<DbParameter>();
        if (model != null)
        {
            StringBuilder strModel = new StringBuilder();
            // Columns are qualified with [Client], and each non-null property adds an AND equality
            // as in Exists.
            if (model.ClientID != null) { strModel.Append(" AND [Client].[ClientID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
            if (model.Name != null) { strModel.Append(" AND [Client].[Name]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
            if (model.SimName != null) { strModel.Append(" AND [Client].[SimName]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@SimName", model.SimName)); }
            if (model.ClassID != null) { strModel.Append(" AND [Client].[ClassID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ClassID", model.ClassID)); }
            if (model.CompanyName != null) { strModel.Append(" AND [Client].[CompanyName]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@CompanyName", model.CompanyName)); }
            if (model.CompanyKind != null) { strModel.Append(" AND [Client].[CompanyKind]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@CompanyKind", model.CompanyKind)); }
            if (model.MSN != null) { strModel.Append(" AND [Client].[MSN]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
            if (model.QQ != null) { strModel.Append(" AND [Client].[QQ]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
            if (model.Address != null) { strModel.Append(" AND [Client].[Address]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
            if (model.Fox != null) { strModel.Append(" AND [Client].[Fox]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Fox", model.Fox)); }
            if (model.Website != null) { strModel.Append(" AND [Client].[Website]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Website", model.Website)); }
            if (model.Postcode != null) { strModel.Append(" AND [Client].[Postcode]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Postcode", model.Postcode)); }
            if (model.Email != null) { strModel.Append(" AND [Client].[Email]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
            if (model.Phone != null) { strModel.Append(" AND [Client].[Phone]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
            if (model.Industry != null) { strModel.Append(" AND [Client].[Industry]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Industry", model.Industry)); }
            if (model.Remark != null) { strModel.Append(" AND [Client].[Remark]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
            if (model.AddDate != null) { strModel.Append(" AND [Client].[AddDate]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.Grade != null) { strModel.Append(" AND [Client].[Grade]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Grade", model.Grade)); }
            if (model.AreaID != null) { strModel.Append(" AND [Client].[AreaID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@AreaID", model.AreaID)); }
            if (model.Type != null) { strModel.Append(" AND [Client].[Type]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Type", model.Type)); }
            if (model.MemberID != null) { strModel.Append(" AND [Client].[MemberID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            sqlWhere = strModel.ToString();
        }
        string sqlKey = "";
        List<DbParameter> keyParms = new List<DbParameter>();
        // Key is matched as a substring (%Key%) against the 16 text columns. The tests are joined
        // by OR inside parentheses, so the group acts as one AND condition next to the model
        // filters. Numeric and date columns are not searched.
        if (!Validator.IsEmpty(Key))
        {
            StringBuilder strKey = new StringBuilder();
            strKey.Append(" AND ");
            strKey.Append("(");
            // Each LIKE gets its own parameter with a distinct name even though all carry the same
            // %Key% text, one per ? in order.
            strKey.Append(" [Client].[Name] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Name", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[SimName] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_SimName", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[CompanyName] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_CompanyName", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[CompanyKind] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_CompanyKind", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[MSN] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_MSN", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[QQ] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_QQ", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[Address] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Address", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[Fox] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Fox", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[Website] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Website", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[Postcode] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Postcode", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[Email] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Email", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[Phone] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Phone", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[Industry] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Industry", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[Remark] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Remark", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[Grade] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Grade", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Client].[Type] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Type", "%" + Key + "%"));
            strKey.Append(")");
            sqlKey = strKey.ToString();
        }
        // Paging needs both PageIndex and PageSize; with either missing the query is unpaged.
        if (PageIndex != null && PageSize != null)
        {
            // The first page (PageIndex 0) needs no exclusion; TOP PageSize alone returns it.
            if (PageIndex == 0)
            {
                strSQL.Append(" WHERE 1=1");
            }
            else
            {
                // Skips earlier pages by excluding the first PageIndex*PageSize ClientIDs under
                // the same filters, Include and order; TOP PageSize then takes the next rows.
                // Example: PageIndex 2 and PageSize 10 exclude the top 20 IDs and return rows 21
                // to 30.
                strSQL.Append(" WHERE [Client].[ClientID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [ClientID] FROM [Client] WHERE 1=1 " + sqlWhere + sqlKey + Include + Order + ")");
                // 子查询中的条件再用一次参数（参数按?出现的顺序取值，参数名不能重复）
                foreach (DbParameter p in whereParms)
                {
                    // Each copy takes the original value under a new name; whereParms and keyParms
                    // themselves are added later for the outer query.
                    parms.Add(DbHelper.OleDbHelper.Param(p.ParameterName + "_1", p.Value));
                }
                foreach (DbParameter p in keyParms)
                {
                    parms.Add(DbHelper.OleDbHelper.Param(p.ParameterName + "_1", p.Value));
                }
            }
        }
        else
        {
            strSQL.Append(" WHERE 1=1");
        }
        // Include is concatenated without a separator, so it must begin with a space and then AND
        // or OR. It lands before ORDER BY in both the outer query and the subquery.
        strSQL.Append(sqlWhere + sqlKey + Include + Order);
        // Outer-query parameters follow the subquery copies because their ? come later in the
        // text. Model values come first and then keyword values, matching sqlWhere + sqlKey.
        parms.AddRange(whereParms);
        parms.AddRange(keyParms);

        // The statement and its ordered parameters go to the GetTable overload that takes
        // parameters.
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
    public int GetCount(zennoNo.Model.Client model, string Key, string Include)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // Counts rows under the same model, Key and Include filters that GetList applies, so it
        // can give the total for paging.
        strSQL.Append("SELECT COUNT (*)  FROM [Client] ");
        // 'WHERE 1=1' is added only when some filter follows; with none, the statement counts the
        // whole table. Validator.IsEmpty decides whether Key and Include count as given.
        if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
        {
            strSQL.Append(" WHERE 1=1 ");
        }
        if (model != null)
        {
            // These are the same non-null equality filters as in GetList, bound in the order they
            // are appended.
            if (model.ClientID != null) { strSQL.Append(" AND [Client].[ClientID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
            if (model.Name != null) { strSQL.Append(" AND [Client].[Name]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
            if (model.SimName != null) { strSQL.Append(" AND [Client].[SimName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@SimName", model.SimName)); }
            if (model.ClassID != null) { strSQL.Append(" AND [Client].[ClassID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClassID", model.ClassID)); }
            if (model.CompanyName != null) { strSQL.Append(" AND [Client].[CompanyName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@CompanyName", model.CompanyName)); }
            if (model.CompanyKind != null) { strSQL.Append(" AND [Client].[CompanyKind]=?"); parms.Add(DbHelper.OleDbHelper.Param("@CompanyKind", model.CompanyKind)); }
            if (model.MSN != null) { strSQL.Append(" AND [Client].[MSN]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
            if (model.QQ != null) { strSQL.Append(" AND [Client].[QQ]=?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
            if (model.Address != null) { strSQL.Append(" AND [Client].[Address]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
            if (model.Fox != null) { strSQL.Append(" AND [Client].[Fox]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Fox", model.Fox)); }
            if (model.Website != null) { strSQL.Append(" AND [Client].[Website]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Website", model.Website)); }
            if (model.Postcode != null) { strSQL.Append(" AND [Client].[Postcode]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Postcode", model.Postcode)); }
            if (model.Email != null) { strSQL.Append(" AND [Client].[Email]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
            if (model.Phone != null) { strSQL.Append(" AND [Client].[Phone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
            if (model.Industry != null) { strSQL.Append(" AND [Client].[Industry]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Industry", model.Industry)); }
            if (model.Remark != null) { strSQL.Append(" AND [Client].[Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
            if (model.AddDate != null) { strSQL.Append(" AND [Client].[AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.Grade != null) { strSQL.Append(" AND [Client].[Grade]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Grade", model.Grade)); }
            if (model.AreaID != null) { strSQL.Append(" AND [Client].[AreaID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AreaID", model.AreaID)); }
            if (model.Type != null) { strSQL.Append(" AND [Client].[Type]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Type", model.Type)); }
            if (model.MemberID != null) { strSQL.Append(" AND [Client].[MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
        }
        // Same 16-column %Key% OR group as GetList, kept in parentheses so it is ANDed with the
        // model filters.
        if (!Validator.IsEmpty(Key))
        {
            strSQL.Append(" AND ");
            strSQL.Append("(");
            strSQL.Append(" [Client].[Name] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Name", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[SimName] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_SimName", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[CompanyName] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_CompanyName", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[CompanyKind] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_CompanyKind", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[MSN] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_MSN", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[QQ] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_QQ", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[Address] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Address", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[Fox] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Fox", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[Website] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Website", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[Postcode] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Postcode", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[Email] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Email", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[Phone] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Phone", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[Industry] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Industry", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[Remark] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Remark", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[Grade] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Grade", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Client].[Type] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Type", "%" + Key + "%"));
            strSQL.Append(")");
        }
        // Include is appended after two spaces, so unlike in GetList it needs no leading space of
        // its own, but it still has to start with AND or OR.
        if (!Validator.IsEmpty(Include))
        {
            strSQL.Append("  " + Include);
        }
        object obj = zennoNo.Common.DbHelper.OleDbHelper.GetSingle(strSQL.ToString(), parms.ToArray());
        // A null or DBNull scalar becomes 0; any other value is parsed from its text form into an
        // int.
        if (object.Equals(obj, null) || object.Equals(obj, System.DBNull.Value))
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
