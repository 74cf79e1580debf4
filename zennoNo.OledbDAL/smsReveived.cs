/*
 * Reads and writes rows of the smsReveived table through DbHelper.OleDbHelper, one method per kind
 * of statement. Each method builds SQL text and a list of parameters side by side, then hands both
 * to the helper. Most filters work by example: each non-null property of a model becomes an
 * equality test joined with AND, and a null property adds no test. In updates, a null property
 * leaves its column unchanged. Placeholders are positional "?" marks, so every method adds
 * parameters in the order their marks appear in the text. The class has no fields, so calls share
 * no state.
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
/// 数据操作类：smsReveived
/// </summary>
public class smsReveived : zennoNo.IDAL.IsmsReveived
{
    #region 基本方法

    #region GetMaxId
    /// <summary>
    /// 取得最大Id(常用于外键操作)
    /// </summary>
    /// <returns> int </returns>
    public int GetMaxId()
    {
        // MAX over the id column gives the largest id stored right now. If the row with the top id
        // is deleted, the value drops, so it follows the rows present rather than a counter. The
        // query takes no parameters.
        String strSQL = "SELECT MAX([smsReveivedID]) FROM [smsReveived]";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL);
    }
    #endregion

    #region Exists
    /// <summary>
    /// 验证数据是否存在
    /// </summary>
    /// <param name="model">要验证的类型实体</param>
    /// <returns> bool </returns>
    public bool Exists(zennoNo.Model.smsReveived model)
    {
        // Counts the rows that match the model by example, and lets the helper turn that count
        // into a boolean.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // "WHERE 1=1" is always true. It lets every condition below be appended the same way, as "
        // AND ...", without checking whether it is the first. If the model is null, or all its
        // properties are null, nothing is added and the count covers every row in the table.
        strSQL.Append("SELECT COUNT(1) FROM [smsReveived] WHERE 1=1");
        if (model != null)
        {
            // Each line appends its "?" and its parameter together, which keeps the parameter list
            // in placeholder order. OLE DB binds "?" by position, not by name. For example,
            // Tel="123" and Status="1" give "WHERE 1=1 AND [Tel]=? AND [Status]=?", with the Tel
            // parameter first and the Status parameter second.
            if (model.smsReveivedID != null) { strSQL.Append(" AND [smsReveivedID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@smsReveivedID", model.smsReveivedID)); }
            if (model.Tel != null) { strSQL.Append(" AND [Tel]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Tel", model.Tel)); }
            if (model.Content != null) { strSQL.Append(" AND [Content]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Content", model.Content)); }
            if (model.AddDate != null) { strSQL.Append(" AND [AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.RevDate != null) { strSQL.Append(" AND [RevDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@RevDate", model.RevDate)); }
            if (model.ReadDate != null) { strSQL.Append(" AND [ReadDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadDate", model.ReadDate)); }
            if (model.Status != null) { strSQL.Append(" AND [Status]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Status", model.Status)); }
            if (model.MemberID != null) { strSQL.Append(" AND [MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.ClientLinkmanID != null) { strSQL.Append(" AND [ClientLinkmanID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
            if (model.OrderID != null) { strSQL.Append(" AND [OrderID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderID", model.OrderID)); }
            if (model.ReadMemberID != null) { strSQL.Append(" AND [ReadMemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadMemberID", model.ReadMemberID)); }
            if (model.ReadIP != null) { strSQL.Append(" AND [ReadIP]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadIP", model.ReadIP)); }
            if (model.IsLock != null) { strSQL.Append(" AND [IsLock]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsLock", model.IsLock)); }
            if (model.IsNotice != null) { strSQL.Append(" AND [IsNotice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsNotice", model.IsNotice)); }
            if (model.IsDel != null) { strSQL.Append(" AND [IsDel]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsDel", model.IsDel)); }
            if (model.Port != null) { strSQL.Append(" AND [Port]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Port", model.Port)); }
            if (model.Remark != null) { strSQL.Append(" AND [Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
        }
        // The tests are exact equality, so a string column matches only the identical text and a
        // date matches only the identical value.
        return zennoNo.Common.DbHelper.OleDbHelper.Exists(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Add
    /// <summary>
    /// 增加一条数据
    /// </summary>
    /// <param name="model">要添加的类型实体</param>
    /// <returns> int </returns>
    public int Add(zennoNo.Model.smsReveived model)
    {
        // Inserts one row with the sixteen data columns. smsReveivedID is not in the column list,
        // so its value is left to the database.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("INSERT INTO [smsReveived] (");
        // This column order must match, one to one, the order of the "?" marks and parameters
        // appended below. Adding or moving a column means changing both places the same way.
        strSQL.Append("[Tel],[Content],[AddDate],[RevDate],[ReadDate],[Status],[MemberID],[ClientLinkmanID],[OrderID],[ReadMemberID],[ReadIP],[IsLock],[IsNotice],[IsDel],[Port],[Remark]");
        strSQL.Append(")");
        strSQL.Append(" values ");
        strSQL.Append("(");
        // A null string property is stored as "". A later filter with Tel="" will therefore find
        // such rows, while a null filter ignores the column.
        strSQL.Append("?"); parms.Add(DbHelper.OleDbHelper.Param("@Tel", (model.Tel == null) ? "" : model.Tel));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Content", (model.Content == null) ? "" : model.Content));
        // Each null date is replaced by DateTime.Now, read separately for each of the three date
        // columns. AddDate, RevDate and ReadDate of one insert can therefore differ by a few
        // ticks.
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", (model.AddDate == null) ? System.DateTime.Now : model.AddDate.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@RevDate", (model.RevDate == null) ? System.DateTime.Now : model.RevDate.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadDate", (model.ReadDate == null) ? System.DateTime.Now : model.ReadDate.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Status", (model.Status == null) ? "" : model.Status));
        // Null integer properties, including IsLock, IsNotice and IsDel, are stored as 0.
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", (model.MemberID == null) ? 0 : model.MemberID.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", (model.ClientLinkmanID == null) ? 0 : model.ClientLinkmanID.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderID", (model.OrderID == null) ? 0 : model.OrderID.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadMemberID", (model.ReadMemberID == null) ? 0 : model.ReadMemberID.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadIP", (model.ReadIP == null) ? "" : model.ReadIP));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@IsLock", (model.IsLock == null) ? 0 : model.IsLock.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@IsNotice", (model.IsNotice == null) ? 0 : model.IsNotice.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@IsDel", (model.IsDel == null) ? 0 : model.IsDel.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Port", (model.Port == null) ? 0 : model.Port.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", (model.Remark == null) ? "" : model.Remark));
        strSQL.Append(")");
        // The value returned by ExecuteSql is not kept, and the method returns 0 in every case.
        // Callers receive neither a row count nor the new id from it; GetMaxId reads the highest
        // id back.
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
        return 0;
    }
    #endregion

    #region Update
    /// <summary>
    /// 更新一条数据
    /// </summary>
    /// <param name="model">要修改的类型实体</param>
    public void Update(zennoNo.Model.smsReveived model)
    {
        // Updates one row, chosen by smsReveivedID. Only non-null properties are written, so null
        // means "leave unchanged", and this method cannot set a column to NULL.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [smsReveived] SET ");
        // Each assignment ends with a comma so the next can follow without a check. The final
        // comma is stripped below.
        if (model.Tel != null) { strSQL.Append("[Tel]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Tel", model.Tel)); }
        if (model.Content != null) { strSQL.Append("[Content]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Content", model.Content)); }
        if (model.AddDate != null) { strSQL.Append("[AddDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
        if (model.RevDate != null) { strSQL.Append("[RevDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@RevDate", model.RevDate)); }
        if (model.ReadDate != null) { strSQL.Append("[ReadDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ReadDate", model.ReadDate)); }
        if (model.Status != null) { strSQL.Append("[Status]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Status", model.Status)); }
        if (model.MemberID != null) { strSQL.Append("[MemberID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
        if (model.ClientLinkmanID != null) { strSQL.Append("[ClientLinkmanID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
        if (model.OrderID != null) { strSQL.Append("[OrderID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@OrderID", model.OrderID)); }
        if (model.ReadMemberID != null) { strSQL.Append("[ReadMemberID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ReadMemberID", model.ReadMemberID)); }
        if (model.ReadIP != null) { strSQL.Append("[ReadIP]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ReadIP", model.ReadIP)); }
        if (model.IsLock != null) { strSQL.Append("[IsLock]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@IsLock", model.IsLock)); }
        if (model.IsNotice != null) { strSQL.Append("[IsNotice]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@IsNotice", model.IsNotice)); }
        if (model.IsDel != null) { strSQL.Append("[IsDel]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@IsDel", model.IsDel)); }
        if (model.Port != null) { strSQL.Append("[Port]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Port", model.Port)); }
        if (model.Remark != null) { strSQL.Append("[Remark]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
        // Example: "UPDATE [smsReveived] SET [Tel]=?,[Status]=?," has its comma at Length-1, which
        // is removed to give "...[Status]=?". The test only fires when at least one assignment was
        // appended, because "SET " ends in a space.
        if (strSQL.ToString().LastIndexOf(",") == (strSQL.Length - 1))
        {
            strSQL.Remove((strSQL.Length - 1), 1);
        }
        // The id parameter is added after all SET parameters because its "?" comes last in the
        // text.
        strSQL.Append(" WHERE [smsReveivedID]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@smsReveivedID", model.smsReveivedID));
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
        // These four overloads differ only in whether upvalue and value are bound as string or
        // int. Each sets the column named uprow to upvalue on every row whose column named set
        // equals value, which may be many rows. The column names are placed in brackets in the
        // text; only the two values are parameters.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [smsReveived] SET ");
        strSQL.Append("[" + uprow + "]=?");
        // upvalue is added before value because its "?" comes before the WHERE "?".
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
        // Same statement as the string/string overload, with value bound as an int.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [smsReveived] SET ");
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
        // Same statement, with both upvalue and value bound as ints.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [smsReveived] SET ");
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
        // Same statement, with upvalue bound as an int and value as a string.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [smsReveived] SET ");
        strSQL.Append("[" + uprow + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@upvalue", upvalue));
        strSQL.Append(" WHERE [" + set + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@value", value));
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Update(updatemodel, setmodel, include)
    /// <summary>
    /// 按条件更新数据
    /// </summary>
    /// <param name="updatemodel">更新条件的类型实体（选出要修改的记录）</param>
    /// <param name="setmodel">要修改的值的类型实体</param>
    /// <param name="include">Update附加语句</param>
    public void Update(zennoNo.Model.smsReveived updatemodel, zennoNo.Model.smsReveived setmodel, string include)
    {
        // Updates many rows at once. Non-null properties of setmodel form the SET list, and
        // non-null properties of updatemodel form the AND conditions that select the rows.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [smsReveived] SET ");
        if (setmodel != null)
        {
            // The set_ prefix here and the where_ prefix below keep parameter names distinct when
            // one column appears both as a new value and as a condition. All SET parameters are
            // added before any WHERE parameter, matching their text order.
            if (setmodel.Tel != null) { strSQL.Append("[Tel]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_Tel", setmodel.Tel)); }
            if (setmodel.Content != null) { strSQL.Append("[Content]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_Content", setmodel.Content)); }
            if (setmodel.AddDate != null) { strSQL.Append("[AddDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_AddDate", setmodel.AddDate)); }
            if (setmodel.RevDate != null) { strSQL.Append("[RevDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_RevDate", setmodel.RevDate)); }
            if (setmodel.ReadDate != null) { strSQL.Append("[ReadDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_ReadDate", setmodel.ReadDate)); }
            if (setmodel.Status != null) { strSQL.Append("[Status]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_Status", setmodel.Status)); }
            if (setmodel.MemberID != null) { strSQL.Append("[MemberID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_MemberID", setmodel.MemberID)); }
            if (setmodel.ClientLinkmanID != null) { strSQL.Append("[ClientLinkmanID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_ClientLinkmanID", setmodel.ClientLinkmanID)); }
            if (setmodel.OrderID != null) { strSQL.Append("[OrderID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_OrderID", setmodel.OrderID)); }
            if (setmodel.ReadMemberID != null) { strSQL.Append("[ReadMemberID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_ReadMemberID", setmodel.ReadMemberID)); }
            if (setmodel.ReadIP != null) { strSQL.Append("[ReadIP]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_ReadIP", setmodel.ReadIP)); }
            if (setmodel.IsLock != null) { strSQL.Append("[IsLock]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_IsLock", setmodel.IsLock)); }
            if (setmodel.IsNotice != null) { strSQL.Append("[IsNotice]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_IsNotice", setmodel.IsNotice)); }
            if (setmodel.IsDel != null) { strSQL.Append("[IsDel]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_IsDel", setmodel.IsDel)); }
            if (setmodel.Port != null) { strSQL.Append("[Port]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_Port", setmodel.Port)); }
            if (setmodel.Remark != null) { strSQL.Append("[Remark]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@set_Remark", setmodel.Remark)); }
        }
        // Removes the trailing comma, exactly as Update(model) does.
        if (strSQL.ToString().LastIndexOf(",") == (strSQL.Length - 1))
        {
            strSQL.Remove((strSQL.Length - 1), 1);
        }
        // If updatemodel is null or has no non-null property, and include adds nothing, "WHERE
        // 1=1" matches every row. setmodel's values then reach the whole table.
        strSQL.Append(" WHERE 1=1");
        if (updatemodel != null)
        {
            if (updatemodel.smsReveivedID != null) { strSQL.Append(" AND [smsReveivedID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_smsReveivedID", updatemodel.smsReveivedID)); }
            if (updatemodel.Tel != null) { strSQL.Append(" AND [Tel]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_Tel", updatemodel.Tel)); }
            if (updatemodel.Content != null) { strSQL.Append(" AND [Content]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_Content", updatemodel.Content)); }
            if (updatemodel.AddDate != null) { strSQL.Append(" AND [AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_AddDate", updatemodel.AddDate)); }
            if (updatemodel.RevDate != null) { strSQL.Append(" AND [RevDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_RevDate", updatemodel.RevDate)); }
            if (updatemodel.ReadDate != null) { strSQL.Append(" AND [ReadDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_ReadDate", updatemodel.ReadDate)); }
            if (updatemodel.Status != null) { strSQL.Append(" AND [Status]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_Status", updatemodel.Status)); }
            if (updatemodel.MemberID != null) { strSQL.Append(" AND [MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_MemberID", updatemodel.MemberID)); }
            if (updatemodel.ClientLinkmanID != null) { strSQL.Append(" AND [ClientLinkmanID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_ClientLinkmanID", updatemodel.ClientLinkmanID)); }
            if (updatemodel.OrderID != null) { strSQL.Append(" AND [OrderID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_OrderID", updatemodel.OrderID)); }
            if (updatemodel.ReadMemberID != null) { strSQL.Append(" AND [ReadMemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_ReadMemberID", updatemodel.ReadMemberID)); }
            if (updatemodel.ReadIP != null) { strSQL.Append(" AND [ReadIP]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_ReadIP", updatemodel.ReadIP)); }
            if (updatemodel.IsLock != null) { strSQL.Append(" AND [IsLock]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_IsLock", updatemodel.IsLock)); }
            if (updatemodel.IsNotice != null) { strSQL.Append(" AND [IsNotice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_IsNotice", updatemodel.IsNotice)); }
            if (updatemodel.IsDel != null) { strSQL.Append(" AND [IsDel]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_IsDel", updatemodel.IsDel)); }
            if (updatemodel.Port != null) { strSQL.Append(" AND [Port]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_Port", updatemodel.Port)); }
            if (updatemodel.Remark != null) { strSQL.Append(" AND [Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@where_Remark", updatemodel.Remark)); }
        }
        // include is raw SQL placed after two spaces, following the last condition, so it reads as
        // a continuation of the WHERE clause (for example "AND [Port]>0"). It brings no parameters
        // of its own.
        if (include != null)
        {
            strSQL.Append("  " + include);
        }
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Delete
    /// <summary>
    /// 删除数据
    /// </summary>
    /// <param name="model">要删除的类型实体</param>
    /// <param name="Include">Delete附加语句</param>
    public int Delete(zennoNo.Model.smsReveived model, string Include)
    {
        // Deletes the rows that match the model by example, using the same tests as Exists, and
        // returns whatever ExecuteSql returns.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("DELETE FROM [smsReveived] ");
        // "WHERE 1=1" is written only when model is not null. With a null model and a null
        // Include, the statement is "DELETE FROM [smsReveived] " and removes every row. With a
        // null model, Include follows the table name directly, so it has to supply its own WHERE.
        // A model with all properties null also matches every row.
        if (model != null) { strSQL.Append(" WHERE 1=1 ");
        if (model.smsReveivedID != null) { strSQL.Append(" AND [smsReveivedID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@smsReveivedID", model.smsReveivedID)); }
        if (model.Tel != null) { strSQL.Append(" AND [Tel]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Tel", model.Tel)); }
        if (model.Content != null) { strSQL.Append(" AND [Content]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Content", model.Content)); }
        if (model.AddDate != null) { strSQL.Append(" AND [AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
        if (model.RevDate != null) { strSQL.Append(" AND [RevDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@RevDate", model.RevDate)); }
        if (model.ReadDate != null) { strSQL.Append(" AND [ReadDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadDate", model.ReadDate)); }
        if (model.Status != null) { strSQL.Append(" AND [Status]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Status", model.Status)); }
        if (model.MemberID != null) { strSQL.Append(" AND [MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
        if (model.ClientLinkmanID != null) { strSQL.Append(" AND [ClientLinkmanID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
        if (model.OrderID != null) { strSQL.Append(" AND [OrderID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderID", model.OrderID)); }
        if (model.ReadMemberID != null) { strSQL.Append(" AND [ReadMemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadMemberID", model.ReadMemberID)); }
        if (model.ReadIP != null) { strSQL.Append(" AND [ReadIP]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadIP", model.ReadIP)); }
        if (model.IsLock != null) { strSQL.Append(" AND [IsLock]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsLock", model.IsLock)); }
        if (model.IsNotice != null) { strSQL.Append(" AND [IsNotice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsNotice", model.IsNotice)); }
        if (model.IsDel != null) { strSQL.Append(" AND [IsDel]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsDel", model.IsDel)); }
        if (model.Port != null) { strSQL.Append(" AND [Port]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Port", model.Port)); }
        if (model.Remark != null) { strSQL.Append(" AND [Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
        }
        // Include is added after the model conditions, with two spaces in front, as raw text.
        if (Include != null)
        {
            strSQL.Append("  " + Include);
        }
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
        // Removes every row whose column named Set equals Value, here bound as an int. The column
        // name is placed in brackets in the text, and the result of ExecuteSql is returned.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("DELETE FROM [smsReveived] ");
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
        // Same as the int overload, with Value bound as a string.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("DELETE FROM [smsReveived] ");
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
    /// <param name="smsReveivedID">smsReveivedID</param>
    /// <returns>没有该记录时返回null</returns>
    public zennoNo.Model.smsReveived GetModel(int smsReveivedID)
    {
        // Loads one row by id and maps each column onto a new model.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("SELECT * FROM [smsReveived] WHERE [smsReveivedID]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@smsReveivedID", smsReveivedID));
        // The model is created and its id assigned before the result is checked. It is returned
        // only when a row exists; otherwise the method returns null.
        zennoNo.Model.smsReveived model = new zennoNo.Model.smsReveived();
        DataSet ds = zennoNo.Common.DbHelper.OleDbHelper.Query(strSQL.ToString(), parms.ToArray());
        model.smsReveivedID = smsReveivedID;
        // Only the first row is read, so if several rows shared the id, the rest would be ignored.
        if (ds.Tables[0].Rows.Count > 0)
        {
            // Every value is turned into text and converted back. DBNull.ToString() gives "", so a
            // NULL text column becomes "", while a NULL integer or date column makes
            // Convert.ToInt32 or Convert.ToDateTime throw FormatException. Dates are formatted and
            // parsed with the current culture.
            model.smsReveivedID = Convert.ToInt32(ds.Tables[0].Rows[0]["smsReveivedID"].ToString());
            model.Tel = ds.Tables[0].Rows[0]["Tel"].ToString();
            model.Content = ds.Tables[0].Rows[0]["Content"].ToString();
            model.AddDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["AddDate"].ToString());
            model.RevDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["RevDate"].ToString());
            model.ReadDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReadDate"].ToString());
            model.Status = ds.Tables[0].Rows[0]["Status"].ToString();
            model.MemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
            model.ClientLinkmanID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientLinkmanID"].ToString());
            model.OrderID = Convert.ToInt32(ds.Tables[0].Rows[0]["OrderID"].ToString());
            model.ReadMemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["ReadMemberID"].ToString());
            model.ReadIP = ds.Tables[0].Rows[0]["ReadIP"].ToString();
            model.IsLock = Convert.ToInt32(ds.Tables[0].Rows[0]["IsLock"].ToString());
            model.IsNotice = Convert.ToInt32(ds.Tables[0].Rows[0]["IsNotice"].ToString());
            model.IsDel = Convert.ToInt32(ds.Tables[0].Rows[0]["IsDel"].ToString());
            model.Port = Convert.ToInt32(ds.Tables[0].Rows[0]["Port"].ToString());
            model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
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
        // Reads one column, named get, from a row whose column named set equals value. Both column
        // names are placed in brackets in the text; only value is a parameter. The helper's
        // GetString produces the returned text.
        string strSQL = "SELECT [" + get + "] FROM [smsReveived] WHERE [" + set + "]=?";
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
        // Same query as the string overload, with value bound as an int.
        string strSQL = "SELECT [" + get + "] FROM [smsReveived] WHERE [" + set + "]=?";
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
        // Same query shape as GetString, but the helper's GetInt turns the result into an int.
        string strSQL = "SELECT [" + get + "] FROM [smsReveived] WHERE [" + set + "]=?";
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
        // Same as the GetInt above, with value bound as an int.
        string strSQL = "SELECT [" + get + "] FROM [smsReveived] WHERE [" + set + "]=?";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL, DbHelper.OleDbHelper.Param("@value", value));
    }
    #endregion

    #region GetList(topNum, strWhere, order, PageIndex, PageSize)
    /// <summary>
    /// 获得前几行数据
    /// </summary>
    public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
    {
        // Builds an unparameterized SELECT from text fragments and leaves paging to the helper.
        StringBuilder strSQL = new StringBuilder();
        strSQL.Append("SELECT ");
        if (!string.IsNullOrEmpty(topNum))
        {
            // topNum is inserted as text right after TOP; for example, "10" gives "SELECT TOP 10 *
            // FROM [smsReveived]".
            strSQL.Append("TOP " + topNum);
        }
        strSQL.Append(" * FROM [smsReveived] ");
        if (!string.IsNullOrEmpty(strWhere))
        {
            // strWhere follows "WHERE 1=1 ", so it must begin with a connective, as in "AND
            // [IsDel]=0".
            strSQL.Append(" WHERE 1=1 " + strWhere);
        }
        if (!string.IsNullOrEmpty(order))
        {
            // order is given without the ORDER BY keywords, for example "[AddDate] DESC".
            strSQL.Append(" ORDER BY " + order);
        }

        // PageIndex and PageSize go only to the GetTable overload that takes them; they do not
        // change the SQL text built here.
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
    public DataTable GetList(zennoNo.Model.smsReveived model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
    {
        // Returns filtered rows, either as a plain TOP list or as one page. Paging is built into
        // the SQL with a NOT IN subquery, so the filter text and its parameters may appear twice.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("SELECT ");
        // Which TOP is used: with Top null and both page values set, TOP PageSize; with Top set
        // and both page values null, TOP Top; with any other mix, no TOP. Example: Top=5,
        // PageIndex=0, PageSize=10 matches neither case, so no TOP is written and page 0 returns
        // every matching row.
        if ((Top == null && PageSize != null) && PageIndex != null)
        {
            strSQL.Append(" TOP " + PageSize.ToString() + "");
        }
        else if (Top != null && PageIndex == null && PageSize == null)
        {
            strSQL.Append(" TOP " + Top.Value.ToString() + "");
        }
        // When Validator.IsEmpty reports Order as empty, rows come newest id first. Otherwise
        // Order is given without the ORDER BY keywords, and they are added here.
        if (Validator.IsEmpty(Order))
        {
            Order = " ORDER BY [smsReveived].[smsReveivedID] DESC ";
        }
        else
        {
            Order = " ORDER BY " + Order;
        }
        strSQL.Append("  *  ");
        strSQL.Append("  FROM [smsReveived] ");
        // Model and Key conditions go into separate strings with their own parameter lists rather
        // than straight into strSQL. Paging may need them twice: once in the subquery and once in
        // the outer query.
        string sqlWhere = "";
        List<DbParameter> whereParms = new List<DbParameter>();
        if (model != null)
        {
            StringBuilder strModel = new StringBuilder();
            // Columns are qualified with the table name, matching the default ORDER BY.
            if (model.smsReveivedID != null) { strModel.Append(" AND [smsReveived].[smsReveivedID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@smsReveivedID", model.smsReveivedID)); }
            if (model.Tel != null) { strModel.Append(" AND [smsReveived].[Tel]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Tel", model.Tel)); }
            if (model.Content != null) { strModel.Append(" AND [smsReveived].[Content]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Content", model.Content)); }
            if (model.AddDate != null) { strModel.Append(" AND [smsReveived].[AddDate]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.RevDate != null) { strModel.Append(" AND [smsReveived].[RevDate]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@RevDate", model.RevDate)); }
            if (model.ReadDate != null) { strModel.Append(" AND [smsReveived].[ReadDate]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ReadDate", model.ReadDate)); }
            if (model.Status != null) { strModel.Append(" AND [smsReveived].[Status]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Status", model.Status)); }
            if (model.MemberID != null) { strModel.Append(" AND [smsReveived].[MemberID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.ClientLinkmanID != null) { strModel.Append(" AND [smsReveived].[ClientLinkmanID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
            if (model.OrderID != null) { strModel.Append(" AND [smsReveived].[OrderID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@OrderID", model.OrderID)); }
            if (model.ReadMemberID != null) { strModel.Append(" AND [smsReveived].[ReadMemberID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ReadMemberID", model.ReadMemberID)); }
            if (model.ReadIP != null) { strModel.Append(" AND [smsReveived].[ReadIP]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ReadIP", model.ReadIP)); }
            if (model.IsLock != null) { strModel.Append(" AND [smsReveived].[IsLock]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@IsLock", model.IsLock)); }
            if (model.IsNotice != null) { strModel.Append(" AND [smsReveived].[IsNotice]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@IsNotice", model.IsNotice)); }
            if (model.IsDel != null) { strModel.Append(" AND [smsReveived].[IsDel]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@IsDel", model.IsDel)); }
            if (model.Port != null) { strModel.Append(" AND [smsReveived].[Port]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Port", model.Port)); }
            if (model.Remark != null) { strModel.Append(" AND [smsReveived].[Remark]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
            sqlWhere = strModel.ToString();
        }
        string sqlKey = "";
        List<DbParameter> keyParms = new List<DbParameter>();
        // Key adds one LIKE test for each of the five text columns, with "%" on both sides so that
        // any substring matches. The tests are joined with OR, and the group is ANDed with the
        // rest. For example, Key="abc" adds five parameters, each holding "%abc%".
        if (!Validator.IsEmpty(Key))
        {
            StringBuilder strKey = new StringBuilder();
            strKey.Append(" AND ");
            strKey.Append("(");
            strKey.Append(" [smsReveived].[Tel] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Tel", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [smsReveived].[Content] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Content", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [smsReveived].[Status] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Status", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [smsReveived].[ReadIP] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ReadIP", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [smsReveived].[Remark] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Remark", "%" + Key + "%"));
            strKey.Append(")");
            sqlKey = strKey.ToString();
        }
        // Paging applies only when both PageIndex and PageSize are set. PageIndex counts from 0.
        if (PageIndex != null && PageSize != null)
        {
            // Page 0 skips nothing; the TOP PageSize chosen above already limits the rows.
            if (PageIndex == 0)
            {
                strSQL.Append(" WHERE 1=1");
            }
            else
            {
                // Later pages exclude the ids of all earlier pages. The subquery selects the first
                // PageIndex*PageSize ids under the same filters, Include and Order. Example:
                // PageIndex=2 and PageSize=10 give a subquery of TOP 20 ids, and the outer TOP 10
                // then returns rows 21 to 30 of that order.
                strSQL.Append(" WHERE [smsReveived].[smsReveivedID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [smsReveivedID] FROM [smsReveived] WHERE 1=1 " + sqlWhere + sqlKey + Include + Order + ")");
                // 子查询中的条件再用一次参数（参数按?出现的顺序取值，参数名不能重复）
                foreach (DbParameter p in whereParms)
                {
                    // The copies are renamed with "_1" so no name repeats. They are added first
                    // because the subquery's "?" marks come first in the text. Model copies go
                    // before Key copies, following sqlWhere + sqlKey.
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
        // Include is joined here without a leading space, so its text must begin with one. Order
        // comes last.
        strSQL.Append(sqlWhere + sqlKey + Include + Order);
        // The outer parameters follow the subquery copies, model before Key, in the order of their
        // "?" marks.
        parms.AddRange(whereParms);
        parms.AddRange(keyParms);

        // This GetTable overload takes only SQL and parameters, because paging is already written
        // into the text.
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
    public int GetCount(zennoNo.Model.smsReveived model, string Key, string Include)
    {
        // Counts the rows that match the same model and Key tests as GetList, plus Include. Given
        // the same filters, it gives the total that GetList pages through.
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("SELECT COUNT (*)  FROM [smsReveived] ");
        // "WHERE 1=1 " is added only when something may follow it; otherwise the statement counts
        // every row. A non-null model with all properties null still gets the clause, which
        // matches everything.
        if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
        {
            strSQL.Append(" WHERE 1=1 ");
        }
        if (model != null)
        {
            if (model.smsReveivedID != null) { strSQL.Append(" AND [smsReveived].[smsReveivedID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@smsReveivedID", model.smsReveivedID)); }
            if (model.Tel != null) { strSQL.Append(" AND [smsReveived].[Tel]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Tel", model.Tel)); }
            if (model.Content != null) { strSQL.Append(" AND [smsReveived].[Content]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Content", model.Content)); }
            if (model.AddDate != null) { strSQL.Append(" AND [smsReveived].[AddDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@AddDate", model.AddDate)); }
            if (model.RevDate != null) { strSQL.Append(" AND [smsReveived].[RevDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@RevDate", model.RevDate)); }
            if (model.ReadDate != null) { strSQL.Append(" AND [smsReveived].[ReadDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadDate", model.ReadDate)); }
            if (model.Status != null) { strSQL.Append(" AND [smsReveived].[Status]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Status", model.Status)); }
            if (model.MemberID != null) { strSQL.Append(" AND [smsReveived].[MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.ClientLinkmanID != null) { strSQL.Append(" AND [smsReveived].[ClientLinkmanID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
            if (model.OrderID != null) { strSQL.Append(" AND [smsReveived].[OrderID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderID", model.OrderID)); }
            if (model.ReadMemberID != null) { strSQL.Append(" AND [smsReveived].[ReadMemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadMemberID", model.ReadMemberID)); }
            if (model.ReadIP != null) { strSQL.Append(" AND [smsReveived].[ReadIP]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReadIP", model.ReadIP)); }
            if (model.IsLock != null) { strSQL.Append(" AND [smsReveived].[IsLock]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsLock", model.IsLock)); }
            if (model.IsNotice != null) { strSQL.Append(" AND [smsReveived].[IsNotice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsNotice", model.IsNotice)); }
            if (model.IsDel != null) { strSQL.Append(" AND [smsReveived].[IsDel]=?"); parms.Add(DbHelper.OleDbHelper.Param("@IsDel", model.IsDel)); }
            if (model.Port != null) { strSQL.Append(" AND [smsReveived].[Port]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Port", model.Port)); }
            if (model.Remark != null) { strSQL.Append(" AND [smsReveived].[Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
        }
        // This is the same five-column LIKE group as in GetList, with "%Key%" bound for each
        // column.
        if (!Validator.IsEmpty(Key))
        {
            strSQL.Append(" AND ");
            strSQL.Append("(");
            strSQL.Append(" [smsReveived].[Tel] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Tel", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [smsReveived].[Content] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Content", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [smsReveived].[Status] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Status", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [smsReveived].[ReadIP] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ReadIP", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [smsReveived].[Remark] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Remark", "%" + Key + "%"));
            strSQL.Append(")");
        }
        // Here Include gets two leading spaces, so it only needs to begin with a connective such
        // as AND.
        if (!Validator.IsEmpty(Include))
        {
            strSQL.Append("  " + Include);
        }
        object obj = zennoNo.Common.DbHelper.OleDbHelper.GetSingle(strSQL.ToString(), parms.ToArray());
        // A null or DBNull result gives 0. Otherwise the text is parsed; for example, a COUNT of
        // 42 becomes "42" and then 42.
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
