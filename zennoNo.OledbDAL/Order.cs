/*
 * Reads and writes rows of the [Order] table through OleDbHelper, offering the same operations as
 * MemberClass but passing values as parameters instead of text. Each statement is built with '?'
 * placeholders alongside a List<DbParameter>, and each parameter is added in the same statement
 * that appends its placeholder, so the list keeps the placeholders' order. Column names given as
 * strings (uprow, set, get, Set) and the Include, Order, topNum and strWhere fragments are still
 * joined into the SQL text as given. A null property on a Model.Order means the column is skipped,
 * so one model type works as an insert record, a partial update and a filter. The model-based
 * GetList repeats its filter inside a paging subquery, so it keeps the filter parameters in
 * separate lists and adds them twice.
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
/// 数据操作类：Order
/// </summary>
public class Order : zennoNo.IDAL.IOrder
{
    #region 基本方法

    #region GetMaxId
    /// <summary>
    /// 取得最大Id(常用于外键操作)
    /// </summary>
    /// <returns> int </returns>
    public int GetMaxId()
    {
        // MAX over the key column, converted by OleDbHelper.GetInt. Add always returns 0, so this
        // is the shown way to read the largest OrderID after inserting.
        String strSQL = "SELECT MAX([OrderID]) FROM [Order]";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL);
    }
    #endregion

    #region Exists
    /// <summary>
    /// 验证数据是否存在
    /// </summary>
    /// <param name="model">要验证的类型实体</param>
    /// <returns> bool </returns>
    public bool Exists(zennoNo.Model.Order model)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // 1=1 lets each optional test start with AND. A null model, or one with every checked
        // property null, counts all rows.
        strSQL.Append("SELECT COUNT(1) FROM [Order] WHERE 1=1");
        if (model != null)
        {
            // Each non-null property appends one "AND [column]=?" and, in the same statement, its
            // parameter. This keeps the parameter list in step with the placeholders, which
            // matters because the tests are appended in a fixed order.
            if (model.OrderID != null) { strSQL.Append(" AND [OrderID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderID", model.OrderID)); }
            if (model.OrderNo != null) { strSQL.Append(" AND [OrderNo]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderNo", model.OrderNo)); }
            if (model.MemberID != null) { strSQL.Append(" AND [MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.ClientID != null) { strSQL.Append(" AND [ClientID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
            if (model.ClientLinkmanID != null) { strSQL.Append(" AND [ClientLinkmanID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
            // OrderDate is tested with '=', so only rows with exactly this date and time match,
            // not everything on the same day. The same holds for ShipDate and ReceiverDate below.
            if (model.OrderDate != null) { strSQL.Append(" AND [OrderDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderDate", model.OrderDate)); }
            if (model.ProductNo != null) { strSQL.Append(" AND [ProductNo]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductNo", model.ProductNo)); }
            if (model.ProductName != null) { strSQL.Append(" AND [ProductName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductName", model.ProductName)); }
            if (model.ProductNum != null) { strSQL.Append(" AND [ProductNum]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductNum", model.ProductNum)); }
            if (model.ShipDate != null) { strSQL.Append(" AND [ShipDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipDate", model.ShipDate)); }
            if (model.ReceiverDate != null) { strSQL.Append(" AND [ReceiverDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverDate", model.ReceiverDate)); }
            if (model.BuyerPhone != null) { strSQL.Append(" AND [BuyerPhone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@BuyerPhone", model.BuyerPhone)); }
            if (model.ReceiverName != null) { strSQL.Append(" AND [ReceiverName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverName", model.ReceiverName)); }
            if (model.ReceiverPhone != null) { strSQL.Append(" AND [ReceiverPhone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverPhone", model.ReceiverPhone)); }
            if (model.ReceiverEmail != null) { strSQL.Append(" AND [ReceiverEmail]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverEmail", model.ReceiverEmail)); }
            if (model.ReceiverAddress != null) { strSQL.Append(" AND [ReceiverAddress]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverAddress", model.ReceiverAddress)); }
            if (model.ReceiverPostalcode != null) { strSQL.Append(" AND [ReceiverPostalcode]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverPostalcode", model.ReceiverPostalcode)); }
            // Prices are compared for exact equality.
            if (model.TotalPrice != null) { strSQL.Append(" AND [TotalPrice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@TotalPrice", model.TotalPrice)); }
            if (model.ProductPrice != null) { strSQL.Append(" AND [ProductPrice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductPrice", model.ProductPrice)); }
            if (model.CustomPrice != null) { strSQL.Append(" AND [CustomPrice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@CustomPrice", model.CustomPrice)); }
            if (model.Quantity != null) { strSQL.Append(" AND [Quantity]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Quantity", model.Quantity)); }
            if (model.Step != null) { strSQL.Append(" AND [Step]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Step", model.Step)); }
            if (model.ShipComp != null) { strSQL.Append(" AND [ShipComp]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipComp", model.ShipComp)); }
            // ManageHistory and Remark get no condition here, so setting them on the model does
            // not narrow the check.
            if (model.ShipNo != null) { strSQL.Append(" AND [ShipNo]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipNo", model.ShipNo)); }
        }
        return zennoNo.Common.DbHelper.OleDbHelper.Exists(strSQL.ToString(), parms.ToArray());
    }
    #endregion

    #region Add
    /// <summary>
    /// 增加一条数据
    /// </summary>
    /// <param name="model">要添加的类型实体</param>
    /// <returns> int </returns>
    public int Add(zennoNo.Model.Order model)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // OrderID is not in the column list, so the database supplies it and any OrderID on the
        // model is ignored.
        strSQL.Append("INSERT INTO [Order] (");
        // These 25 columns and the 25 placeholders below must stay in the same order. A new column
        // has to be added at the same position in both this list and the parameter list.
        strSQL.Append("[OrderNo],[MemberID],[ClientID],[ClientLinkmanID],[OrderDate],[ProductNo],[ProductName],[ProductNum],[ShipDate],[ReceiverDate],[BuyerPhone],[ReceiverName],[ReceiverPhone],[ReceiverEmail],[ReceiverAddress],[ReceiverPostalcode],[TotalPrice],[ProductPrice],[CustomPrice],[Quantity],[Step],[ManageHistory],[Remark],[ShipComp],[ShipNo]");
        strSQL.Append(")");
        strSQL.Append(" values ");
        strSQL.Append("(");
        // A null string property is stored as an empty string.
        strSQL.Append("?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderNo", (model.OrderNo == null) ? "" : model.OrderNo));
        // Null ids and the null quantity below become 0.
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", (model.MemberID == null) ? 0 : model.MemberID.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", (model.ClientID == null) ? 0 : model.ClientID.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", (model.ClientLinkmanID == null) ? 0 : model.ClientLinkmanID.Value));
        // Each null date takes its own DateTime.Now reading. A model with no dates therefore
        // stores the current time in OrderDate, ShipDate and ReceiverDate.
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderDate", (model.OrderDate == null) ? System.DateTime.Now : model.OrderDate.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductNo", (model.ProductNo == null) ? "" : model.ProductNo));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductName", (model.ProductName == null) ? "" : model.ProductName));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductNum", (model.ProductNum == null) ? "" : model.ProductNum));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipDate", (model.ShipDate == null) ? System.DateTime.Now : model.ShipDate.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverDate", (model.ReceiverDate == null) ? System.DateTime.Now : model.ReceiverDate.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@BuyerPhone", (model.BuyerPhone == null) ? "" : model.BuyerPhone));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverName", (model.ReceiverName == null) ? "" : model.ReceiverName));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverPhone", (model.ReceiverPhone == null) ? "" : model.ReceiverPhone));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverEmail", (model.ReceiverEmail == null) ? "" : model.ReceiverEmail));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverAddress", (model.ReceiverAddress == null) ? "" : model.ReceiverAddress));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverPostalcode", (model.ReceiverPostalcode == null) ? "" : model.ReceiverPostalcode));
        // Null prices default to 0m, a decimal, matching the type used when a price is set.
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@TotalPrice", (model.TotalPrice == null) ? 0m : model.TotalPrice.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductPrice", (model.ProductPrice == null) ? 0m : model.ProductPrice.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@CustomPrice", (model.CustomPrice == null) ? 0m : model.CustomPrice.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Quantity", (model.Quantity == null) ? 0 : model.Quantity.Value));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Step", (model.Step == null) ? "" : model.Step));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ManageHistory", (model.ManageHistory == null) ? "" : model.ManageHistory));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", (model.Remark == null) ? "" : model.Remark));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipComp", (model.ShipComp == null) ? "" : model.ShipComp));
        strSQL.Append(",?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipNo", (model.ShipNo == null) ? "" : model.ShipNo));
        strSQL.Append(")");
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString(), parms.ToArray());
        // Always 0, never the new OrderID.
        return 0;
    }
    #endregion

    #region Update
    /// <summary>
    /// 更新一条数据
    /// </summary>
    /// <param name="model">要修改的类型实体</param>
    public void Update(zennoNo.Model.Order model)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("UPDATE [Order] SET ");
        // Only non-null properties become "[column]=?," assignments, each added with its
        // parameter. For example, a model with just Step "sent" and ShipNo "x1" yields "SET
        // [Step]=?,[ShipNo]=?," with two parameters in that order.
        if (model.OrderNo != null) { strSQL.Append("[OrderNo]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@OrderNo", model.OrderNo)); }
        if (model.MemberID != null) { strSQL.Append("[MemberID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
        if (model.ClientID != null) { strSQL.Append("[ClientID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
        if (model.ClientLinkmanID != null) { strSQL.Append("[ClientLinkmanID]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
        if (model.OrderDate != null) { strSQL.Append("[OrderDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@OrderDate", model.OrderDate)); }
        if (model.ProductNo != null) { strSQL.Append("[ProductNo]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ProductNo", model.ProductNo)); }
        if (model.ProductName != null) { strSQL.Append("[ProductName]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ProductName", model.ProductName)); }
        if (model.ProductNum != null) { strSQL.Append("[ProductNum]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ProductNum", model.ProductNum)); }
        if (model.ShipDate != null) { strSQL.Append("[ShipDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ShipDate", model.ShipDate)); }
        if (model.ReceiverDate != null) { strSQL.Append("[ReceiverDate]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverDate", model.ReceiverDate)); }
        if (model.BuyerPhone != null) { strSQL.Append("[BuyerPhone]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@BuyerPhone", model.BuyerPhone)); }
        if (model.ReceiverName != null) { strSQL.Append("[ReceiverName]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverName", model.ReceiverName)); }
        if (model.ReceiverPhone != null) { strSQL.Append("[ReceiverPhone]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverPhone", model.ReceiverPhone)); }
        if (model.ReceiverEmail != null) { strSQL.Append("[ReceiverEmail]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverEmail", model.ReceiverEmail)); }
        if (model.ReceiverAddress != null) { strSQL.Append("[ReceiverAddress]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverAddress", model.ReceiverAddress)); }
        if (model.ReceiverPostalcode != null) { strSQL.Append("[ReceiverPostalcode]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverPostalcode", model.ReceiverPostalcode)); }
        if (model.TotalPrice != null) { strSQL.Append("[TotalPrice]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@TotalPrice", model.TotalPrice)); }
        if (model.ProductPrice != null) { strSQL.Append("[ProductPrice]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ProductPrice", model.ProductPrice)); }
        if (model.CustomPrice != null) { strSQL.Append("[CustomPrice]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@CustomPrice", model.CustomPrice)); }
        if (model.Quantity != null) { strSQL.Append("[Quantity]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Quantity", model.Quantity)); }
        if (model.Step != null) { strSQL.Append("[Step]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Step", model.Step)); }
        // Unlike Exists, ManageHistory and Remark can be written here.
        if (model.ManageHistory != null) { strSQL.Append("[ManageHistory]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ManageHistory", model.ManageHistory)); }
        if (model.Remark != null) { strSQL.Append("[Remark]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
        if (model.ShipComp != null) { strSQL.Append("[ShipComp]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ShipComp", model.ShipComp)); }
        if (model.ShipNo != null) { strSQL.Append("[ShipNo]=?,"); parms.Add(DbHelper.OleDbHelper.Param("@ShipNo", model.ShipNo)); }
        // Removes the trailing comma. When nothing was set, the text ends in the space after SET,
        // nothing is removed and the SET list is empty, so at least one property besides OrderID
        // must be non-null.
        if (strSQL.ToString().LastIndexOf(",") == (strSQL.Length - 1))
        {
            strSQL.Remove((strSQL.Length - 1), 1);
        }
        // The key test comes last, so its parameter is added after all the assignment parameters,
        // matching the order of the placeholders.
        strSQL.Append(" WHERE [OrderID]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@OrderID", model.OrderID));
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
        strSQL.Append("UPDATE [Order] SET ");
        // uprow and set are column names joined inside brackets as given; only the two values
        // travel as parameters. The new value's parameter is added first because its '?' comes
        // first.
        strSQL.Append("[" + uprow + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@upvalue", upvalue));
        strSQL.Append(" WHERE [" + set + "]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@value", value));
        // Every row whose set column equals value is updated, not just one.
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
        strSQL.Append("UPDATE [Order] SET ");
        // The four overloads build identical SQL text and differ only in whether the new value and
        // the match value are bound as strings or ints.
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
        strSQL.Append("UPDATE [Order] SET ");
        // Both values are ints here; the SET parameter is still added before the WHERE parameter.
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
        strSQL.Append("UPDATE [Order] SET ");
        // An int new value with a string match value, bound in the order of their placeholders.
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
    public int Delete(zennoNo.Model.Order model, string Include)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("DELETE FROM [Order] ");
        // With a null model no WHERE is written. If Include is also null, the statement removes
        // every row in [Order].
        if (model != null) { strSQL.Append(" WHERE 1=1 ");
        // Each non-null property adds an ANDed equality with its parameter, in the same way as in
        // Exists.
        if (model.OrderID != null) { strSQL.Append(" AND [OrderID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderID", model.OrderID)); }
        if (model.OrderNo != null) { strSQL.Append(" AND [OrderNo]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderNo", model.OrderNo)); }
        if (model.MemberID != null) { strSQL.Append(" AND [MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
        if (model.ClientID != null) { strSQL.Append(" AND [ClientID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
        if (model.ClientLinkmanID != null) { strSQL.Append(" AND [ClientLinkmanID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
        if (model.OrderDate != null) { strSQL.Append(" AND [OrderDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderDate", model.OrderDate)); }
        if (model.ProductNo != null) { strSQL.Append(" AND [ProductNo]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductNo", model.ProductNo)); }
        if (model.ProductName != null) { strSQL.Append(" AND [ProductName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductName", model.ProductName)); }
        if (model.ProductNum != null) { strSQL.Append(" AND [ProductNum]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductNum", model.ProductNum)); }
        if (model.ShipDate != null) { strSQL.Append(" AND [ShipDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipDate", model.ShipDate)); }
        if (model.ReceiverDate != null) { strSQL.Append(" AND [ReceiverDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverDate", model.ReceiverDate)); }
        if (model.BuyerPhone != null) { strSQL.Append(" AND [BuyerPhone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@BuyerPhone", model.BuyerPhone)); }
        if (model.ReceiverName != null) { strSQL.Append(" AND [ReceiverName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverName", model.ReceiverName)); }
        if (model.ReceiverPhone != null) { strSQL.Append(" AND [ReceiverPhone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverPhone", model.ReceiverPhone)); }
        if (model.ReceiverEmail != null) { strSQL.Append(" AND [ReceiverEmail]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverEmail", model.ReceiverEmail)); }
        if (model.ReceiverAddress != null) { strSQL.Append(" AND [ReceiverAddress]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverAddress", model.ReceiverAddress)); }
        if (model.ReceiverPostalcode != null) { strSQL.Append(" AND [ReceiverPostalcode]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverPostalcode", model.ReceiverPostalcode)); }
        if (model.TotalPrice != null) { strSQL.Append(" AND [TotalPrice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@TotalPrice", model.TotalPrice)); }
        if (model.ProductPrice != null) { strSQL.Append(" AND [ProductPrice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductPrice", model.ProductPrice)); }
        if (model.CustomPrice != null) { strSQL.Append(" AND [CustomPrice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@CustomPrice", model.CustomPrice)); }
        if (model.Quantity != null) { strSQL.Append(" AND [Quantity]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Quantity", model.Quantity)); }
        if (model.Step != null) { strSQL.Append(" AND [Step]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Step", model.Step)); }
        // ManageHistory and Remark do narrow a delete, unlike in Exists.
        if (model.ManageHistory != null) { strSQL.Append(" AND [ManageHistory]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ManageHistory", model.ManageHistory)); }
        if (model.Remark != null) { strSQL.Append(" AND [Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
        if (model.ShipComp != null) { strSQL.Append(" AND [ShipComp]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipComp", model.ShipComp)); }
        if (model.ShipNo != null) { strSQL.Append(" AND [ShipNo]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipNo", model.ShipNo)); }
        }
        if (Include != null)
        {
            // Include is appended as raw text and no parameters are supplied for it, so it must
            // not contain '?'. After the model conditions it must begin with AND or OR; with a
            // null model it must carry its own WHERE.
            strSQL.Append("  " + Include);
        }
        // Returns whatever OleDbHelper.ExecuteSql returns for the delete.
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
        strSQL.Append("DELETE FROM [Order] ");
        // Set is a column name written into the text, and Value is bound as the only parameter.
        // Every matching row is removed.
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
        strSQL.Append("DELETE FROM [Order] ");
        // Same as the int overload, with a string Value bound as the parameter.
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
    /// <param name="OrderID">OrderID</param>
    /// <returns>没有该记录时返回null</returns>
    public zennoNo.Model.Order GetModel(int OrderID)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        // The key is bound as the single parameter.
        strSQL.Append("SELECT * FROM [Order] WHERE [OrderID]=?");
        parms.Add(DbHelper.OleDbHelper.Param("@OrderID", OrderID));
        zennoNo.Model.Order model = new zennoNo.Model.Order();
        DataSet ds = zennoNo.Common.DbHelper.OleDbHelper.Query(strSQL.ToString(), parms.ToArray());
        // This only survives when a row is found. With no row the method returns null, not this
        // half-filled model.
        model.OrderID = OrderID;
        if (ds.Tables[0].Rows.Count > 0)
        {
            // Only the first returned row is read, and each column is converted through its string
            // form.
            model.OrderID = Convert.ToInt32(ds.Tables[0].Rows[0]["OrderID"].ToString());
            model.OrderNo = ds.Tables[0].Rows[0]["OrderNo"].ToString();
            // A database NULL reads as an empty string, which Convert.ToInt32 rejects with a
            // FormatException. The same applies to the date, decimal and quantity conversions
            // below.
            model.MemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
            model.ClientID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientID"].ToString());
            model.ClientLinkmanID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientLinkmanID"].ToString());
            // The date round-trips through ToString and Convert.ToDateTime, both of which use the
            // current culture.
            model.OrderDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());
            model.ProductNo = ds.Tables[0].Rows[0]["ProductNo"].ToString();
            model.ProductName = ds.Tables[0].Rows[0]["ProductName"].ToString();
            model.ProductNum = ds.Tables[0].Rows[0]["ProductNum"].ToString();
            model.ShipDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["ShipDate"].ToString());
            model.ReceiverDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReceiverDate"].ToString());
            model.BuyerPhone = ds.Tables[0].Rows[0]["BuyerPhone"].ToString();
            model.ReceiverName = ds.Tables[0].Rows[0]["ReceiverName"].ToString();
            model.ReceiverPhone = ds.Tables[0].Rows[0]["ReceiverPhone"].ToString();
            model.ReceiverEmail = ds.Tables[0].Rows[0]["ReceiverEmail"].ToString();
            model.ReceiverAddress = ds.Tables[0].Rows[0]["ReceiverAddress"].ToString();
            model.ReceiverPostalcode = ds.Tables[0].Rows[0]["ReceiverPostalcode"].ToString();
            // Prices are parsed back into decimals from their text form.
            model.TotalPrice = Convert.ToDecimal(ds.Tables[0].Rows[0]["TotalPrice"].ToString());
            model.ProductPrice = Convert.ToDecimal(ds.Tables[0].Rows[0]["ProductPrice"].ToString());
            model.CustomPrice = Convert.ToDecimal(ds.Tables[0].Rows[0]["CustomPrice"].ToString());
            model.Quantity = Convert.ToInt32(ds.Tables[0].Rows[0]["Quantity"].ToString());
            model.Step = ds.Tables[0].Rows[0]["Step"].ToString();
            model.ManageHistory = ds.Tables[0].Rows[0]["ManageHistory"].ToString();
            model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
            model.ShipComp = ds.Tables[0].Rows[0]["ShipComp"].ToString();
            model.ShipNo = ds.Tables[0].Rows[0]["ShipNo"].ToString();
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
        // get and set are column names joined into the text in brackets; value is the single
        // parameter. OleDbHelper.GetString converts the result.
        string strSQL = "SELECT [" + get + "] FROM [Order] WHERE [" + set + "]=?";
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
        // Same text as the string overload; only the bound parameter's type differs.
        string strSQL = "SELECT [" + get + "] FROM [Order] WHERE [" + set + "]=?";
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
        string strSQL = "SELECT [" + get + "] FROM [Order] WHERE [" + set + "]=?";
        // Result converted by OleDbHelper.GetInt, with a string match value.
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
        string strSQL = "SELECT [" + get + "] FROM [Order] WHERE [" + set + "]=?";
        // Result converted by OleDbHelper.GetInt, with an int match value.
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
        if (!string.IsNullOrEmpty(topNum))
        {
            // topNum goes after TOP as raw text. Null or empty writes no TOP.
            strSQL.Append("TOP " + topNum);
        }
        strSQL.Append(" * FROM [Order] ");
        if (!string.IsNullOrEmpty(strWhere))
        {
            // strWhere is raw text after "WHERE 1=1 ", so it should begin with AND. No parameters
            // are passed, so it cannot use '?'.
            strSQL.Append(" WHERE 1=1 " + strWhere);
        }
        if (!string.IsNullOrEmpty(order))
        {
            strSQL.Append(" ORDER BY " + order);
        }

        // PageIndex and PageSize are not used in the SQL here; OleDbHelper.GetTable receives them
        // with the built query.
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
    public DataTable GetList(zennoNo.Model.Order model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("SELECT ");
        // TOP depends on which arguments are set. With paging and no Top, the page size limits the
        // rows. With Top and no paging, Top limits them. Any other combination writes no TOP and
        // returns all matching rows.
        if ((Top == null && PageSize != null) && PageIndex != null)
        {
            strSQL.Append(" TOP " + PageSize.ToString() + "");
        }
        else if (Top != null && PageIndex == null && PageSize == null)
        {
            strSQL.Append(" TOP " + Top.Value.ToString() + "");
        }
        // Order becomes a full ORDER BY clause because it is used twice: in the paging subquery
        // and at the end of the outer query. The default puts the largest OrderID first.
        if (Validator.IsEmpty(Order))
        {
            Order = " ORDER BY [Order].[OrderID] DESC ";
        }
        else
        {
            Order = " ORDER BY " + Order;
        }
        strSQL.Append("  *  ");
        strSQL.Append("  FROM [Order] ");
        string sqlWhere = "";
        // The model conditions and their parameters are kept apart from parms so they can be
        // emitted twice when paging: once in the subquery and once in the outer WHERE.
        List<DbParameter> whereParms = new List<DbParameter>();
        if (model != null)
        {
            StringBuilder strModel = new StringBuilder();
            // Each non-null property adds an ANDed equality on the table-qualified column, with
            // its parameter kept in whereParms.
            if (model.OrderID != null) { strModel.Append(" AND [Order].[OrderID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@OrderID", model.OrderID)); }
            if (model.OrderNo != null) { strModel.Append(" AND [Order].[OrderNo]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@OrderNo", model.OrderNo)); }
            if (model.MemberID != null) { strModel.Append(" AND [Order].[MemberID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.ClientID != null) { strModel.Append(" AND [Order].[ClientID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
            if (model.ClientLinkmanID != null) { strModel.Append(" AND [Order].[ClientLinkmanID]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
            if (model.OrderDate != null) { strModel.Append(" AND [Order].[OrderDate]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@OrderDate", model.OrderDate)); }
            if (model.ProductNo != null) { strModel.Append(" AND [Order].[ProductNo]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ProductNo", model.ProductNo)); }
            if (model.ProductName != null) { strModel.Append(" AND [Order].[ProductName]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ProductName", model.ProductName)); }
            if (model.ProductNum != null) { strModel.Append(" AND [Order].[ProductNum]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ProductNum", model.ProductNum)); }
            if (model.ShipDate != null) { strModel.Append(" AND [Order].[ShipDate]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ShipDate", model.ShipDate)); }
            if (model.ReceiverDate != null) { strModel.Append(" AND [Order].[ReceiverDate]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ReceiverDate", model.ReceiverDate)); }
            if (model.BuyerPhone != null) { strModel.Append(" AND [Order].[BuyerPhone]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@BuyerPhone", model.BuyerPhone)); }
            if (model.ReceiverName != null) { strModel.Append(" AND [Order].[ReceiverName]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ReceiverName", model.ReceiverName)); }
            if (model.ReceiverPhone != null) { strModel.Append(" AND [Order].[ReceiverPhone]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ReceiverPhone", model.ReceiverPhone)); }
            if (model.ReceiverEmail != null) { strModel.Append(" AND [Order].[ReceiverEmail]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ReceiverEmail", model.ReceiverEmail)); }
            if (model.ReceiverAddress != null) { strModel.Append(" AND [Order].[ReceiverAddress]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ReceiverAddress", model.ReceiverAddress)); }
            if (model.ReceiverPostalcode != null) { strModel.Append(" AND [Order].[ReceiverPostalcode]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ReceiverPostalcode", model.ReceiverPostalcode)); }
            if (model.TotalPrice != null) { strModel.Append(" AND [Order].[TotalPrice]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@TotalPrice", model.TotalPrice)); }
            if (model.ProductPrice != null) { strModel.Append(" AND [Order].[ProductPrice]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ProductPrice", model.ProductPrice)); }
            if (model.CustomPrice != null) { strModel.Append(" AND [Order].[CustomPrice]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@CustomPrice", model.CustomPrice)); }
            if (model.Quantity != null) { strModel.Append(" AND [Order].[Quantity]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Quantity", model.Quantity)); }
            if (model.Step != null) { strModel.Append(" AND [Order].[Step]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@Step", model.Step)); }
            if (model.ShipComp != null) { strModel.Append(" AND [Order].[ShipComp]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ShipComp", model.ShipComp)); }
            // ManageHistory and Remark are not matched here, although GetCount matches them, so a
            // model with those set can count rows that this method does not return.
            if (model.ShipNo != null) { strModel.Append(" AND [Order].[ShipNo]=?"); whereParms.Add(DbHelper.OleDbHelper.Param("@ShipNo", model.ShipNo)); }
            sqlWhere = strModel.ToString();
        }
        string sqlKey = "";
        // Keyword parameters get their own list for the same reason as whereParms.
        List<DbParameter> keyParms = new List<DbParameter>();
        // A non-empty Key adds one bracketed OR group of 15 LIKE tests, each bound to "%Key%". For
        // example, "ab" matches an order with "ab" anywhere in any of those text columns, ANDed
        // with the model conditions.
        if (!Validator.IsEmpty(Key))
        {
            StringBuilder strKey = new StringBuilder();
            strKey.Append(" AND ");
            strKey.Append("(");
            strKey.Append(" [Order].[OrderNo] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_OrderNo", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[ProductNo] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ProductNo", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[ProductName] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ProductName", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[ProductNum] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ProductNum", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[BuyerPhone] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_BuyerPhone", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[ReceiverName] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ReceiverName", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[ReceiverPhone] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ReceiverPhone", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[ReceiverEmail] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ReceiverEmail", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[ReceiverAddress] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ReceiverAddress", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[ReceiverPostalcode] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ReceiverPostalcode", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[Step] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Step", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[ManageHistory] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ManageHistory", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[Remark] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_Remark", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[ShipComp] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ShipComp", "%" + Key + "%"));
            strKey.Append(" OR ");
            strKey.Append(" [Order].[ShipNo] LIKE ? "); keyParms.Add(DbHelper.OleDbHelper.Param("@Key_ShipNo", "%" + Key + "%"));
            strKey.Append(")");
            sqlKey = strKey.ToString();
        }
        if (PageIndex != null && PageSize != null)
        {
            // PageIndex counts from 0, and page 0 needs nothing skipped.
            if (PageIndex == 0)
            {
                strSQL.Append(" WHERE 1=1");
            }
            else
            {
                // For a later page, the subquery takes the keys of the first PageIndex*PageSize
                // rows under the same filter, Include and order, and the outer query excludes
                // them. For example, PageIndex 2 with PageSize 10 gives TOP 20 inside and TOP 10
                // outside, which returns rows 21 to 30.
                strSQL.Append(" WHERE [Order].[OrderID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [OrderID] FROM [Order] WHERE 1=1 " + sqlWhere + sqlKey + Include + Order + ")");
                // 子查询中的条件再用一次参数（参数按?出现的顺序取值，参数名不能重复）
                foreach (DbParameter p in whereParms)
                {
                    // The copies go into parms first because the subquery's placeholders come
                    // first in the text. For example, MemberID 5, Key "ab" and PageIndex 1 give 16
                    // placeholders in the subquery and 16 outside, so parms ends with 32 entries:
                    // the "_1" copies, then the originals.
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
        // Include sits between the filters and ORDER BY in both queries. It must be an AND or OR
        // fragment and must not contain '?', since no parameters are supplied for it.
        strSQL.Append(sqlWhere + sqlKey + Include + Order);
        // On page 0 or without paging, parms is still empty here, so it ends up holding only the
        // model parameters and then the key parameters, matching the single WHERE.
        parms.AddRange(whereParms);
        parms.AddRange(keyParms);

        // The text and the ordered parameters go to OleDbHelper.GetTable.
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
    public int GetCount(zennoNo.Model.Order model, string Key, string Include)
    {
        StringBuilder strSQL = new StringBuilder();
        List<DbParameter> parms = new List<DbParameter>();
        strSQL.Append("SELECT COUNT (*)  FROM [Order] ");
        // WHERE 1=1 is written only when a filter may follow. With no model, an empty Key and an
        // empty Include, the whole table is counted.
        if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
        {
            strSQL.Append(" WHERE 1=1 ");
        }
        if (model != null)
        {
            // Each non-null property adds an ANDed equality with its parameter, in the same order
            // as the placeholders.
            if (model.OrderID != null) { strSQL.Append(" AND [Order].[OrderID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderID", model.OrderID)); }
            if (model.OrderNo != null) { strSQL.Append(" AND [Order].[OrderNo]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderNo", model.OrderNo)); }
            if (model.MemberID != null) { strSQL.Append(" AND [Order].[MemberID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@MemberID", model.MemberID)); }
            if (model.ClientID != null) { strSQL.Append(" AND [Order].[ClientID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientID", model.ClientID)); }
            if (model.ClientLinkmanID != null) { strSQL.Append(" AND [Order].[ClientLinkmanID]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
            if (model.OrderDate != null) { strSQL.Append(" AND [Order].[OrderDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@OrderDate", model.OrderDate)); }
            if (model.ProductNo != null) { strSQL.Append(" AND [Order].[ProductNo]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductNo", model.ProductNo)); }
            if (model.ProductName != null) { strSQL.Append(" AND [Order].[ProductName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductName", model.ProductName)); }
            if (model.ProductNum != null) { strSQL.Append(" AND [Order].[ProductNum]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductNum", model.ProductNum)); }
            if (model.ShipDate != null) { strSQL.Append(" AND [Order].[ShipDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipDate", model.ShipDate)); }
            if (model.ReceiverDate != null) { strSQL.Append(" AND [Order].[ReceiverDate]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverDate", model.ReceiverDate)); }
            if (model.BuyerPhone != null) { strSQL.Append(" AND [Order].[BuyerPhone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@BuyerPhone", model.BuyerPhone)); }
            if (model.ReceiverName != null) { strSQL.Append(" AND [Order].[ReceiverName]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverName", model.ReceiverName)); }
            if (model.ReceiverPhone != null) { strSQL.Append(" AND [Order].[ReceiverPhone]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverPhone", model.ReceiverPhone)); }
            if (model.ReceiverEmail != null) { strSQL.Append(" AND [Order].[ReceiverEmail]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverEmail", model.ReceiverEmail)); }
            if (model.ReceiverAddress != null) { strSQL.Append(" AND [Order].[ReceiverAddress]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverAddress", model.ReceiverAddress)); }
            if (model.ReceiverPostalcode != null) { strSQL.Append(" AND [Order].[ReceiverPostalcode]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ReceiverPostalcode", model.ReceiverPostalcode)); }
            if (model.TotalPrice != null) { strSQL.Append(" AND [Order].[TotalPrice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@TotalPrice", model.TotalPrice)); }
            if (model.ProductPrice != null) { strSQL.Append(" AND [Order].[ProductPrice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ProductPrice", model.ProductPrice)); }
            if (model.CustomPrice != null) { strSQL.Append(" AND [Order].[CustomPrice]=?"); parms.Add(DbHelper.OleDbHelper.Param("@CustomPrice", model.CustomPrice)); }
            if (model.Quantity != null) { strSQL.Append(" AND [Order].[Quantity]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Quantity", model.Quantity)); }
            if (model.Step != null) { strSQL.Append(" AND [Order].[Step]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Step", model.Step)); }
            // ManageHistory and Remark narrow the count here but not the rows GetList returns.
            if (model.ManageHistory != null) { strSQL.Append(" AND [Order].[ManageHistory]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ManageHistory", model.ManageHistory)); }
            if (model.Remark != null) { strSQL.Append(" AND [Order].[Remark]=?"); parms.Add(DbHelper.OleDbHelper.Param("@Remark", model.Remark)); }
            if (model.ShipComp != null) { strSQL.Append(" AND [Order].[ShipComp]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipComp", model.ShipComp)); }
            if (model.ShipNo != null) { strSQL.Append(" AND [Order].[ShipNo]=?"); parms.Add(DbHelper.OleDbHelper.Param("@ShipNo", model.ShipNo)); }
        }
        if (!Validator.IsEmpty(Key))
        {
            strSQL.Append(" AND ");
            strSQL.Append("(");
            // The Key search covers the same 15 columns as GetList, so the keyword part of the
            // count matches the rows GetList pages through.
            strSQL.Append(" [Order].[OrderNo] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_OrderNo", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[ProductNo] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ProductNo", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[ProductName] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ProductName", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[ProductNum] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ProductNum", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[BuyerPhone] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_BuyerPhone", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[ReceiverName] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ReceiverName", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[ReceiverPhone] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ReceiverPhone", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[ReceiverEmail] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ReceiverEmail", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[ReceiverAddress] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ReceiverAddress", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[ReceiverPostalcode] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ReceiverPostalcode", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[Step] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Step", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[ManageHistory] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ManageHistory", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[Remark] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_Remark", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[ShipComp] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ShipComp", "%" + Key + "%"));
            strSQL.Append(" OR ");
            strSQL.Append(" [Order].[ShipNo] LIKE ? "); parms.Add(DbHelper.OleDbHelper.Param("@Key_ShipNo", "%" + Key + "%"));
            strSQL.Append(")");
        }
        if (!Validator.IsEmpty(Include))
        {
            // Include is appended last with no parameters. It must start with AND or OR and
            // contain no '?'.
            strSQL.Append("  " + Include);
        }
        object obj = zennoNo.Common.DbHelper.OleDbHelper.GetSingle(strSQL.ToString(), parms.ToArray());
        // A null or DBNull scalar counts as 0; otherwise the result's text is parsed with
        // int.Parse.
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
