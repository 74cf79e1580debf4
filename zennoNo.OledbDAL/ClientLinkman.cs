/*
 * Reads and writes the [ClientLinkman] table through OleDbHelper, converting between rows and
 * zennoNo.Model.ClientLinkman objects. Every data value is sent as an OLE DB parameter, with a '?'
 * marker in its place in the SQL text. Column names passed as arguments, and the Include, Order,
 * topNum and strWhere texts, still go into the SQL as written. OLE DB binds '?' markers by
 * position, so each method adds its parameters in exactly the order their markers appear, and the
 * names given to Param are kept distinct. Model-driven methods turn each non-null property into
 * one condition or assignment.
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
/// 数据操作类：ClientLinkman
/// </summary>
public class ClientLinkman : zennoNo.IDAL.IClientLinkman
{
    #region 基本方法

    #region GetMaxId
    /// <summary>
    /// 取得最大Id(常用于外键操作)
    /// </summary>
    /// <returns> int </returns>
    public int GetMaxId()
    {
        // MAX over an empty table is NULL. What GetInt returns in that case is up to OleDbHelper.
        String strSQL = "SELECT MAX([ClientLinkManID]) FROM [ClientLinkman]";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL);
    }
    #endregion

    #region Exists
    /// <summary>
    /// 验证数据是否存在
    /// </summary>
    /// <param name="model">要验证的类型实体</param>
    /// <returns> bool </returns>
    public bool Exists(zennoNo.Model.ClientLinkman model)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // 'WHERE 1=1' lets every optional condition start with ' AND '. With a null model, the
        // count covers the whole table.
        strSQL.Append("SELECT COUNT(1) FROM [ClientLinkman] WHERE 1=1");
        if (model != null)
        {
            // Each non-null property appends its '?' and its parameter in the same step, which
            // keeps the markers and parameters aligned. For Name "A" and ClientID 3, the text ends
            // WHERE 1=1 AND [Name]=? AND [ClientID]=?, with parameters A then 3.
            if (model.ClientLinkManID != null) { strSQL.Append(" AND [ClientLinkManID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkManID", model.ClientLinkManID)); }
            if (model.Name != null) { strSQL.Append(" AND [Name]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
            if (model.ClientID != null) { strSQL.Append(" AND [ClientID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
            if (model.Sex != null) { strSQL.Append(" AND [Sex]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Sex", model.Sex)); }
            if (model.Job != null) { strSQL.Append(" AND [Job]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Job", model.Job)); }
            if (model.Departman != null) { strSQL.Append(" AND [Departman]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Departman", model.Departman)); }
            if (model.Mobile != null) { strSQL.Append(" AND [Mobile]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Mobile", model.Mobile)); }
            if (model.Email != null) { strSQL.Append(" AND [Email]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
            if (model.QQ != null) { strSQL.Append(" AND [QQ]=?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
            if (model.MSN != null) { strSQL.Append(" AND [MSN]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
            if (model.Phone != null) { strSQL.Append(" AND [Phone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
            if (model.Address != null) { strSQL.Append(" AND [Address]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
            if (model.BrithDay != null) { strSQL.Append(" AND [BrithDay]=?"); parms.Add(DbHelper.OleDbHelper.Param("@BrithDay", model.BrithDay)); }
            if (model.AddDate != null) { strSQL.Append(" AND [AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.MemberID != null) { strSQL.Append(" AND [MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.Remark != null) { strSQL.Append(" AND [Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
            if (model.ClientLinkmanClassID != null) { strSQL.Append(" AND [ClientLinkmanClassID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanClassID", model.ClientLinkmanClassID)); }
        }
        // The count query and its parameter array are handed to OleDbHelper.Exists together.
        return zennoNo.Common.DbHelper.OleDbHelper.Exists(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Add
    /// <summary>
    /// 增加一条数据
    /// </summary>
    /// <param name="model">要添加的类型实体</param>
    /// <returns> int </returns>
    public int Add(zennoNo.Model.ClientLinkman model)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("INSERT INTO [ClientLinkman] (");
        // Sixteen columns are listed, and exactly sixteen '?' markers follow, each appended
        // together with its parameter so the positions match. ClientLinkManID is not in the list,
        // so this statement does not set it.
        strSQL.Append("[Name],[ClientID],[Sex],[Job],[Departman],[Mobile],[Email],[QQ],[MSN],[Phone],[Address],[BrithDay],[AddDate],[MemberID],[Remark],[ClientLinkmanClassID]");
        strSQL.Append(")");
        strSQL.Append(" values ");
        strSQL.Append("(");
        // A null string is sent as an empty string and a null int as 0, so no parameter carries a
        // null value.
        strSQL.Append("?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", (model.Name == null) ? "" : model.Name));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", (model.ClientID == null) ? 0 : model.ClientID.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Sex", (model.Sex == null) ? "" : model.Sex));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Job", (model.Job == null) ? "" : model.Job));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Departman", (model.Departman == null) ? "" : model.Departman));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Mobile", (model.Mobile == null) ? "" : model.Mobile));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", (model.Email == null) ? "" : model.Email));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", (model.QQ == null) ? "" : model.QQ));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", (model.MSN == null) ? "" : model.MSN));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", (model.Phone == null) ? "" : model.Phone));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", (model.Address == null) ? "" : model.Address));
        // BrithDay is handled as text, so a missing value becomes an empty string like the other
        // string columns.
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@BrithDay", (model.BrithDay == null) ? "" : model.BrithDay));
        // A missing AddDate is filled with the local time at the moment of the call.
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", (model.AddDate == null) ? System.DateTime.Now : model.AddDate.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", (model.MemberID == null) ? 0 : model.MemberID.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", (model.Remark == null) ? "" : model.Remark));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanClassID", (model.ClientLinkmanClassID == null) ? 0 : model.ClientLinkmanClassID.Value));
        strSQL.Append(")");
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
        return 0;
    }
    #endregion

    #region Update
    /// <summary>
    /// 更新一条数据
    /// </summary>
    /// <param name="model">要修改的类型实体</param>
    public void Update(zennoNo.Model.ClientLinkman model)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [ClientLinkman] SET ");
        // Each non-null property adds '[Column]=?,' together with its parameter. The comma after
        // the last assignment is trimmed below.
        if (model.Name != null) { strSQL.Append("[Name]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
        if (model.ClientID != null) { strSQL.Append("[ClientID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
        if (model.Sex != null) { strSQL.Append("[Sex]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Sex", model.Sex)); }
        if (model.Job != null) { strSQL.Append("[Job]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Job", model.Job)); }
        if (model.Departman != null) { strSQL.Append("[Departman]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Departman", model.Departman)); }
        if (model.Mobile != null) { strSQL.Append("[Mobile]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Mobile", model.Mobile)); }
        if (model.Email != null) { strSQL.Append("[Email]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
        if (model.QQ != null) { strSQL.Append("[QQ]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
        if (model.MSN != null) { strSQL.Append("[MSN]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
        if (model.Phone != null) { strSQL.Append("[Phone]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
        if (model.Address != null) { strSQL.Append("[Address]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
        if (model.BrithDay != null) { strSQL.Append("[BrithDay]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@BrithDay", model.BrithDay)); }
        if (model.AddDate != null) { strSQL.Append("[AddDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
        if (model.MemberID != null) { strSQL.Append("[MemberID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
        if (model.Remark != null) { strSQL.Append("[Remark]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
        if (model.ClientLinkmanClassID != null) { strSQL.Append("[ClientLinkmanClassID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanClassID", model.ClientLinkmanClassID)); }
        // Removes the trailing comma so that the SET list ends cleanly before WHERE.
        if (strSQL.ToString().LastIndexOf(",") == (strSQL.Length - 1))
        {
            strSQL.Remove((strSQL.Length - 1), 1);
        }
        // The id marker comes last in the text, so its parameter is added last. With only Name
        // set, the SQL is UPDATE [ClientLinkman] SET [Name]=? WHERE [ClientLinkManID]=?, with
        // parameters Name, then the id.
        strSQL.Append(" WHERE [ClientLinkManID]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkManID", model.ClientLinkManID));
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
        strSQL.Append("UPDATE [ClientLinkman] SET ");
        // uprow and set are column names written into the text. upvalue fills the first marker and
        // value the second, so these two Add calls must keep this order.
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
    public void Update(string uprow, string upvalue, string set, int value)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [ClientLinkman] SET ");
        // Same shape as the string overload. The int match value travels as a parameter, so it
        // needs no quoting.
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
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [ClientLinkman] SET ");
        // Both values are ints passed as parameters, bound in order: upvalue first, then value.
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
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [ClientLinkman] SET ");
        // The int new value binds to the first marker and the string match value to the second.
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
    public int Delete(zennoNo.Model.ClientLinkman model, string Include)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("DELETE FROM [ClientLinkman] ");
        // 'WHERE 1=1' is written only for a non-null model. Each non-null property then adds an
        // equality test and its parameter in the same order.
        if (model != null) { strSQL.Append(" WHERE 1=1 ");
        if (model.ClientLinkManID != null) { strSQL.Append(" AND [ClientLinkManID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkManID", model.ClientLinkManID)); }
        if (model.Name != null) { strSQL.Append(" AND [Name]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
        if (model.ClientID != null) { strSQL.Append(" AND [ClientID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
        if (model.Sex != null) { strSQL.Append(" AND [Sex]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Sex", model.Sex)); }
        if (model.Job != null) { strSQL.Append(" AND [Job]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Job", model.Job)); }
        if (model.Departman != null) { strSQL.Append(" AND [Departman]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Departman", model.Departman)); }
        if (model.Mobile != null) { strSQL.Append(" AND [Mobile]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Mobile", model.Mobile)); }
        if (model.Email != null) { strSQL.Append(" AND [Email]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
        if (model.QQ != null) { strSQL.Append(" AND [QQ]=?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
        if (model.MSN != null) { strSQL.Append(" AND [MSN]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
        if (model.Phone != null) { strSQL.Append(" AND [Phone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
        if (model.Address != null) { strSQL.Append(" AND [Address]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
        if (model.BrithDay != null) { strSQL.Append(" AND [BrithDay]=?"); parms.Add(DbHelper.OleDbHelper.Param("@BrithDay", model.BrithDay)); }
        if (model.AddDate != null) { strSQL.Append(" AND [AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
        if (model.MemberID != null) { strSQL.Append(" AND [MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
        if (model.Remark != null) { strSQL.Append(" AND [Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
        if (model.ClientLinkmanClassID != null) { strSQL.Append(" AND [ClientLinkmanClassID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanClassID", model.ClientLinkmanClassID)); }
        }
        // Include is raw SQL appended after two spaces, so with a null model it follows the table
        // name directly. With a null model and a null Include, no WHERE is emitted and every row
        // is deleted.
        if (Include != null)
        {
            strSQL.Append("  " + Include);
        }
        // Returns ExecuteSql's result for the statement.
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
        strSQL.Append("DELETE FROM [ClientLinkman] ");
        // Set is a column name written into the text. Value fills the only marker.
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
        strSQL.Append("DELETE FROM [ClientLinkman] ");
        // Same as the int overload, with a string value bound to the single marker.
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
    /// <param name="ClientLinkManID">ClientLinkManID</param>
    /// <returns>没有该记录时返回null</returns>
    public zennoNo.Model.ClientLinkman GetModel(int ClientLinkManID)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // The id is bound as a parameter. When no row matches, the method returns null.
        strSQL.Append("SELECT * FROM [ClientLinkman] WHERE [ClientLinkManID]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkManID", ClientLinkManID));
        zennoNo.Model.ClientLinkman model = new zennoNo.Model.ClientLinkman();
        DataSet ds = zennoNo.Common.DbHelper.OleDbHelper.Query(strSQL.ToString(), parms.ToArray());
        model.ClientLinkManID = ClientLinkManID;
        // Only the first returned row is read.
        if (ds.Tables[0].Rows.Count > 0)
        {
            // A NULL column turns into an empty string through ToString. Convert.ToInt32 and
            // Convert.ToDateTime then throw FormatException, so ClientLinkManID, ClientID,
            // AddDate, MemberID and ClientLinkmanClassID need values in the row.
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
            // BrithDay is kept as text, unlike AddDate, which is parsed into a DateTime.
            model.BrithDay = ds.Tables[0].Rows[0]["BrithDay"].ToString();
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
        // get names the column to read and set names the column to match. value fills the single
        // marker, and GetString returns the result.
        string strSQL = "SELECT [" + get + "] FROM [ClientLinkman] WHERE [" + set + "]=?";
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
        // Same as the string overload, with an int bound to the marker.
        string strSQL = "SELECT [" + get + "] FROM [ClientLinkman] WHERE [" + set + "]=?";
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
        // Reads one column as an int through GetInt, matching a string parameter.
        string strSQL = "SELECT [" + get + "] FROM [ClientLinkman] WHERE [" + set + "]=?";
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
        // Reads one column as an int, matching an int parameter.
        string strSQL = "SELECT [" + get + "] FROM [ClientLinkman] WHERE [" + set + "]=?";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL, DbHelper.OleDbHelper.Param("@value", value));
    }
    #endregion

    #region GetList(topNum, strWhere, order, PageIndex, PageSize)
    /// <summary>
    /// 获得前几行数据
    /// </summary>
    public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
    {
        // This overload uses no parameters. topNum, strWhere and order are raw text, and strWhere
        // follows 'WHERE 1=1 ', so it must continue that condition, for example ' AND
        // [ClientID]=1'. PageIndex and PageSize go to OleDbHelper.GetTable.
        StringBuilder strSQL = new StringBuilder();
        strSQL.Append("SELECT ");
        if (!string.IsNullOrEmpty(topNum))
        {
            strSQL.Append("TOP " + topNum);
        }
        strSQL.Append(" * FROM [ClientLinkman] ");
        if (!string.IsNullOrEmpty(strWhere))
        {
            strSQL.Append(" WHERE 1=1 " + strWhere);
        }
        if (!string.IsNullOrEmpty(order))
        {
            strSQL.Append(" ORDER BY " + order);
        }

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
    public DataTable GetList(zennoNo.Model.ClientLinkman model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("SELECT ");
        // With PageIndex and PageSize set and no Top, TOP PageSize limits the page. With only Top
        // set, TOP Top is used. Any other mix, such as Top together with paging, writes no TOP.
        if ((Top == null && PageSize != null) && PageIndex != null)
        {
            strSQL.Append(" TOP " + PageSize.ToString() + "");
        }
        else if (Top != null && PageIndex == null && PageSize == null)
        {
            strSQL.Append(" TOP " + Top.Value.ToString() + "");
        }
        // An empty Order defaults to the highest ClientLinkManID first. The same Order string also
        // sorts the paging subquery, so pages follow one sequence.
        if (Validator.IsEmpty(Order))
        {
            Order = " ORDER BY [ClientLinkman].[ClientLinkManID] DESC ";
        }
        else
        {
            Order = " ORDER BY " + Order;
        }
        strSQL.Append("  *  ");
        strSQL.Append("  FROM [ClientLinkman] ");
        string sqlWhere = "";
        // Filter and keyword parameters are held apart from parms. The paging subquery needs its
        // own copies of them, placed ahead of the originals.
        List<DbParameter> whereParms = new List<DbParameter>();
        if (model != null)
        {
            StringBuilder strModel = new StringBuilder();
            // Each non-null property adds a table-qualified equality test and its parameter in the
            // same step. All sixteen columns can take part, Remark included.
            if (model.ClientLinkManID != null) { strModel.Append(" AND [ClientLinkman].[ClientLinkManID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ClientLinkManID", model.ClientLinkManID)); }
            if (model.Name != null) { strModel.Append(" AND [ClientLinkman].[Name]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
            if (model.ClientID != null) { strModel.Append(" AND [ClientLinkman].[ClientID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
            if (model.Sex != null) { strModel.Append(" AND [ClientLinkman].[Sex]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Sex", model.Sex)); }
            if (model.Job != null) { strModel.Append(" AND [ClientLinkman].[Job]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Job", model.Job)); }
            if (model.Departman != null) { strModel.Append(" AND [ClientLinkman].[Departman]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Departman", model.Departman)); }
            if (model.Mobile != null) { strModel.Append(" AND [ClientLinkman].[Mobile]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Mobile", model.Mobile)); }
            if (model.Email != null) { strModel.Append(" AND [ClientLinkman].[Email]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
            if (model.QQ != null) { strModel.Append(" AND [ClientLinkman].[QQ]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
            if (model.MSN != null) { strModel.Append(" AND [ClientLinkman].[MSN]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
            if (model.Phone != null) { strModel.Append(" AND [ClientLinkman].[Phone]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
            if (model.Address != null) { strModel.Append(" AND [ClientLinkman].[Address]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
            if (model.BrithDay != null) { strModel.Append(" AND [ClientLinkman].[BrithDay]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@BrithDay", model.BrithDay)); }
            if (model.AddDate != null) { strModel.Append(" AND [ClientLinkman].[AddDate]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.MemberID != null) { strModel.Append(" AND [ClientLinkman].[MemberID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.Remark != null) { strModel.Append(" AND [ClientLinkman].[Remark]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
            if (model.ClientLinkmanClassID != null) { strModel.Append(" AND [ClientLinkman].[ClientLinkmanClassID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanClassID", model.ClientLinkmanClassID)); }
            sqlWhere = strModel.ToString();
        }
        string sqlKey = "";
        List<DbParameter> keyParms = new List<DbParameter>();
        // A non-empty Key is wrapped in % on both sides and compared with LIKE against twelve text
        // columns, joined by OR inside one set of parentheses. Key "li" matches a row whose Name,
        // Mobile, Email or any other listed column contains "li". Each LIKE has its own parameter
        // because every '?' is bound separately.
        if (!Validator.IsEmpty(Key))
        {
            StringBuilder strKey = new StringBuilder();
            strKey.Append(" AND ");
            strKey.Append("(");
            strKey.Append(" [ClientLinkman].[Name] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Name", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [ClientLinkman].[Sex] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Sex", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [ClientLinkman].[Job] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Job", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [ClientLinkman].[Departman] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Departman", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [ClientLinkman].[Mobile] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Mobile", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [ClientLinkman].[Email] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Email", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [ClientLinkman].[QQ] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_QQ", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [ClientLinkman].[MSN] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_MSN", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [ClientLinkman].[Phone] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Phone", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [ClientLinkman].[Address] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Address", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [ClientLinkman].[BrithDay] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_BrithDay", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [ClientLinkman].[Remark] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Remark", "%" + Key + "%"));
            strKey.Append(")");
            sqlKey = strKey.ToString();
        }
        if (PageIndex != null && PageSize != null)
        {
            // Page 0 has no earlier rows to exclude, so only the seed condition is written and no
            // copied parameters are needed.
            if (PageIndex == 0)
            {
                strSQL.Append(" WHERE 1=1");
            }
            else
            {
                // With PageIndex 3 and PageSize 20, the subquery takes the first 60 ids under the
                // same filter, Include and Order. The outer TOP 20 then returns the next 20 ids
                // not among them.
                strSQL.Append(" WHERE [ClientLinkman].[ClientLinkManID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [ClientLinkManID] FROM [ClientLinkman] WHERE 1=1 " + sqlWhere + sqlKey + Include + Order + ")");
                // 子查询中的条件再用一次参数（参数按?出现的顺序取值，参数名不能重复）
                foreach (DbParameter p in whereParms)
                {
                    // Each copy gets a "_1" suffix, so @Name becomes @Name_1 with the same value.
                    // Filter copies go before keyword copies, matching sqlWhere then sqlKey inside
                    // the subquery.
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
        // The outer conditions come after the NOT IN clause in the text, so their original
        // parameters are appended after any copies. Without paging, or on page 0, only these
        // originals are bound.
        strSQL.Append(sqlWhere + sqlKey + Include + Order);
        parms.AddRange(whereParms);
        parms.AddRange(keyParms);

        // Paging is done in the SQL itself, so GetTable receives only the text and the parameters.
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
    public int GetCount(zennoNo.Model.ClientLinkman model, string Key, string Include)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("SELECT COUNT (*)  FROM [ClientLinkman] ");
        // 'WHERE 1=1' is written only when a condition may follow it. With no model, Key or
        // Include, the query counts every row.
        if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
        {
            strSQL.Append(" WHERE 1=1 ");
        }
        if (model != null)
        {
            // These are the same table-qualified equality tests as in GetList. Each marker and its
            // parameter are added together, so the order stays aligned.
            if (model.ClientLinkManID != null) { strSQL.Append(" AND [ClientLinkman].[ClientLinkManID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkManID", model.ClientLinkManID)); }
            if (model.Name != null) { strSQL.Append(" AND [ClientLinkman].[Name]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Name", model.Name)); }
            if (model.ClientID != null) { strSQL.Append(" AND [ClientLinkman].[ClientID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
            if (model.Sex != null) { strSQL.Append(" AND [ClientLinkman].[Sex]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Sex", model.Sex)); }
            if (model.Job != null) { strSQL.Append(" AND [ClientLinkman].[Job]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Job", model.Job)); }
            if (model.Departman != null) { strSQL.Append(" AND [ClientLinkman].[Departman]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Departman", model.Departman)); }
            if (model.Mobile != null) { strSQL.Append(" AND [ClientLinkman].[Mobile]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Mobile", model.Mobile)); }
            if (model.Email != null) { strSQL.Append(" AND [ClientLinkman].[Email]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Email", model.Email)); }
            if (model.QQ != null) { strSQL.Append(" AND [ClientLinkman].[QQ]=?"); parms.Add(DbHelper.OleDbHelper.Param("@QQ", model.QQ)); }
            if (model.MSN != null) { strSQL.Append(" AND [ClientLinkman].[MSN]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MSN", model.MSN)); }
            if (model.Phone != null) { strSQL.Append(" AND [ClientLinkman].[Phone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Phone", model.Phone)); }
            if (model.Address != null) { strSQL.Append(" AND [ClientLinkman].[Address]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Address", model.Address)); }
            if (model.BrithDay != null) { strSQL.Append(" AND [ClientLinkman].[BrithDay]=?"); parms.Add(DbHelper.OleDbHelper.Param("@BrithDay", model.BrithDay)); }
            if (model.AddDate != null) { strSQL.Append(" AND [ClientLinkman].[AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.MemberID != null) { strSQL.Append(" AND [ClientLinkman].[MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.Remark != null) { strSQL.Append(" AND [ClientLinkman].[Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
            if (model.ClientLinkmanClassID != null) { strSQL.Append(" AND [ClientLinkman].[ClientLinkmanClassID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanClassID", model.ClientLinkmanClassID)); }
        }
        // This is the same twelve-column LIKE search as in GetList, added straight to parms, after
        // the model's parameters.
        if (!Validator.IsEmpty(Key))
        {
            strSQL.Append(" AND ");
            strSQL.Append("(");
            strSQL.Append(" [ClientLinkman].[Name] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Name", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [ClientLinkman].[Sex] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Sex", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [ClientLinkman].[Job] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Job", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [ClientLinkman].[Departman] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Departman", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [ClientLinkman].[Mobile] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Mobile", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [ClientLinkman].[Email] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Email", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [ClientLinkman].[QQ] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_QQ", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [ClientLinkman].[MSN] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_MSN", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [ClientLinkman].[Phone] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Phone", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [ClientLinkman].[Address] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Address", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [ClientLinkman].[BrithDay] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_BrithDay", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [ClientLinkman].[Remark] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Remark", "%" + Key + "%"));
            strSQL.Append(")");
        }
        if (!Validator.IsEmpty(Include))
        {
            // Include is raw SQL that continues the WHERE condition. Its text takes no parameters
            // from this method.
            strSQL.Append("  " + Include);
        }
        object obj = zennoNo.Common.DbHelper.OleDbHelper.GetSingle(strSQL.ToString(), parms.ToArray());
        // A null or DBNull scalar counts as 0. Otherwise the scalar's text is parsed, so "7" gives
        // 7.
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
