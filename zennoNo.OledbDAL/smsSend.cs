/*
 * Reads and writes rows of the smsSend table by building SQL text through string concatenation and
 * handing it to OleDbHelper, with text values passed through Filter.CheckSQL and quoted, and
 * numbers and dates inserted directly. Exists, model-based Delete, GetList and GetCount share one
 * filter pattern: each non-null field of the smsSend model adds an AND equality after a WHERE 1=1
 * seed, so a null field means that column is not filtered. The column/value overloads take a
 * column name from the caller, wrap it in brackets, and quote the value or leave it bare depending
 * on the parameter type. The class keeps no fields, so each call builds and runs its own statement
 * and calls need no particular order.
 */
namespace zennoNo.OledbDAL
{
using System;
using System.Text;
using System.Data;
using zennoNo.Common.StringHelper;
using zennoNo.Common;
using DbHelper = zennoNo.Common.DbHelper;

/// <summary>
/// 数据操作类：smsSend
/// </summary>
public class smsSend : zennoNo.IDAL.IsmsSend
{
    #region 基本方法

    #region GetMaxId
    /// <summary>
    /// 取得最大Id(常用于外键操作)
    /// </summary>
    /// <returns> int </returns>
    public int GetMaxId()
    {
        // Reads the highest stored smsSendID. Add returns 0 instead of the new key, so this query
        // is how the key of a fresh insert can be read back, provided no other insert ran in
        // between.
        String strSQL = "SELECT MAX([smsSendID]) FROM [smsSend]";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL);
    }
    #endregion

    #region Exists
    /// <summary>
    /// 验证数据是否存在
    /// </summary>
    /// <param name="model">要验证的类型实体</param>
    /// <returns> bool </returns>
    public bool Exists(zennoNo.Model.smsSend model)
    {
        StringBuilder strSQL = new StringBuilder();
        // The WHERE 1=1 seed lets every optional filter start with AND without tracking which one
        // comes first. With model null, or with every field null, the query counts the whole
        // table.
        strSQL.Append("SELECT COUNT(1) FROM [smsSend] WHERE 1=1");
        if (model != null)
        {
            // Example: a model with only smsSendID=5 and Port=2 set yields "SELECT COUNT(1) FROM
            // [smsSend] WHERE 1=1 AND [smsSendID]=5 AND [Port]=2".
            strSQL.Append((model.smsSendID != null) ? " AND [smsSendID]=" + model.smsSendID : "");
            strSQL.Append((model.Tel != null) ? " AND [Tel]='" + Filter.CheckSQL(model.Tel) + "'" : "");
            strSQL.Append((model.Content != null) ? " AND [Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
            // Dates are turned into text by DateTime.ToString under the current culture and then
            // quoted. An exact match depends on the database parsing that format and on the stored
            // value having the same time part.
            strSQL.Append((model.AddDate != null) ? " AND [AddDate]='" + model.AddDate + "'" : "");
            strSQL.Append((model.SendDate != null) ? " AND [SendDate]='" + model.SendDate + "'" : "");
            strSQL.Append((model.Status != null) ? " AND [Status]='" + Filter.CheckSQL(model.Status) + "'" : "");
            strSQL.Append((model.Port != null) ? " AND [Port]=" + model.Port : "");
            strSQL.Append((model.MemberID != null) ? " AND [MemberID]=" + model.MemberID : "");
            strSQL.Append((model.ClientLinkmanID != null) ? " AND [ClientLinkmanID]=" + model.ClientLinkmanID : "");
            strSQL.Append((model.OrderID != null) ? " AND [OrderID]=" + model.OrderID : "");
            strSQL.Append((model.IsDel != null) ? " AND [IsDel]=" + model.IsDel : "");
        }
        // The finished count query goes to OleDbHelper.Exists, which produces the bool.
        return zennoNo.Common.DbHelper.OleDbHelper.Exists(strSQL.ToString());
    }
    #endregion

    #region Add
    /// <summary>
    /// 增加一条数据
    /// </summary>
    /// <param name="model">要添加的类型实体</param>
    /// <returns> int </returns>
    public int Add(zennoNo.Model.smsSend model)
    {
        StringBuilder strSQL = new StringBuilder();
        strSQL.Append("INSERT INTO [smsSend] (");
        // smsSendID is left out of the column list, so its value comes from the database. The
        // order of the columns here must match the order of the values appended below.
        strSQL.Append("[Tel],[Content],[AddDate],[SendDate],[Status],[Port],[MemberID],[ClientLinkmanID],[OrderID],[IsDel]");
        strSQL.Append(")");
        strSQL.Append(" values ");
        strSQL.Append("(");
        // A null text field is written as an empty string, not as NULL.
        strSQL.Append("" + ((model.Tel == null) ? "''" : "'" + Filter.CheckSQL(model.Tel) + "'"));
        strSQL.Append("," + ((model.Content == null) ? "''" : "'" + Filter.CheckSQL(model.Content) + "'"));
        // A null date is filled with the current local time, written in the current culture's
        // DateTime format.
        strSQL.Append("," + ((model.AddDate == null) ? "'" + System.DateTime.Now + "'" : "'" + model.AddDate + "'"));
        strSQL.Append("," + ((model.SendDate == null) ? "'" + System.DateTime.Now + "'" : "'" + model.SendDate + "'"));
        strSQL.Append("," + ((model.Status == null) ? "''" : "'" + Filter.CheckSQL(model.Status) + "'"));
        // Null integer fields are stored as 0, so a later model filter cannot tell an unset value
        // from a real 0.
        strSQL.Append("," + ((model.Port == null) ? 0 : model.Port));
        strSQL.Append("," + ((model.MemberID == null) ? 0 : model.MemberID));
        strSQL.Append("," + ((model.ClientLinkmanID == null) ? 0 : model.ClientLinkmanID));
        strSQL.Append("," + ((model.OrderID == null) ? 0 : model.OrderID));
        strSQL.Append("," + ((model.IsDel == null) ? 0 : model.IsDel));
        strSQL.Append(")");
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString());
        // The constant 0 is returned whatever key the new row got and whatever ExecuteSql
        // reported.
        return 0;
    }
    #endregion

    #region Update
    /// <summary>
    /// 更新一条数据
    /// </summary>
    /// <param name="model">要修改的类型实体</param>
    public void Update(zennoNo.Model.smsSend model)
    {
        StringBuilder strSQL = new StringBuilder();
        strSQL.Append("UPDATE [smsSend] SET ");
        // Only non-null fields produce a "column=value," pair, so fields left null keep their
        // stored values.
        strSQL.Append((model.Tel == null) ? "" : "[Tel]='" + Filter.CheckSQL(model.Tel) + "',");
        strSQL.Append((model.Content == null) ? "" : "[Content]='" + Filter.CheckSQL(model.Content) + "',");
        strSQL.Append((model.AddDate == null) ? "" : "[AddDate]='" + model.AddDate + "',");
        strSQL.Append((model.SendDate == null) ? "" : "[SendDate]='" + model.SendDate + "',");
        strSQL.Append((model.Status == null) ? "" : "[Status]='" + Filter.CheckSQL(model.Status) + "',");
        strSQL.Append((model.Port == null) ? "" : "[Port]=" + model.Port + ",");
        strSQL.Append((model.MemberID == null) ? "" : "[MemberID]=" + model.MemberID + ",");
        strSQL.Append((model.ClientLinkmanID == null) ? "" : "[ClientLinkmanID]=" + model.ClientLinkmanID + ",");
        strSQL.Append((model.OrderID == null) ? "" : "[OrderID]=" + model.OrderID + ",");
        strSQL.Append((model.IsDel == null) ? "" : "[IsDel]=" + model.IsDel + ",");
        // Strips the comma left after the last pair. Example: with Tel="a" and Port=3 set, the
        // builder holds "SET [Tel]='a',[Port]=3,", which becomes "SET [Tel]='a',[Port]=3" before
        // the WHERE is added.
        if (strSQL.ToString().LastIndexOf(",") == (strSQL.Length - 1))
        {
            strSQL.Remove((strSQL.Length - 1), 1);
        }
        // The row is chosen by smsSendID alone, so the model must carry the key of the row to
        // change.
        strSQL.Append(" WHERE [smsSendID]=" + model.smsSendID);
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString());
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
        strSQL.Append("UPDATE [smsSend] SET ");
        // The column name is used as given inside brackets. The value goes through Filter.CheckSQL
        // and is quoted. Example: Update("Status","x","Tel","123") gives "UPDATE [smsSend] SET
        // [Status]='x' WHERE [Tel]='123'".
        strSQL.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
        // Every row that matches the condition is updated, not just the first one.
        strSQL.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString());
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
        strSQL.Append("UPDATE [smsSend] SET ");
        strSQL.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
        // The integer condition value is written without quotes, which suits numeric columns such
        // as smsSendID.
        strSQL.Append(" WHERE [" + set + "]=" + value + "");
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString());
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
        strSQL.Append("UPDATE [smsSend] SET ");
        // Both values are written bare, so uprow and set should name numeric columns.
        strSQL.Append("[" + uprow + "]=" + upvalue + "");
        strSQL.Append(" WHERE [" + set + "]=" + value + "");
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString());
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
        strSQL.Append("UPDATE [smsSend] SET ");
        strSQL.Append("[" + uprow + "]=" + upvalue + "");
        // A numeric value is assigned, and rows are matched on a quoted text condition.
        strSQL.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
        zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString());
    }
    #endregion

    #region Delete
    /// <summary>
    /// 删除数据
    /// </summary>
    /// <param name="model">要删除的类型实体</param>
    public int Delete(zennoNo.Model.smsSend model, string Include)
    {
        StringBuilder strSQL = new StringBuilder();
        strSQL.Append("DELETE FROM [smsSend] ");
        // When model is null no WHERE is written, so Include must supply its own WHERE clause.
        // With both model and Include null, the statement removes every row. A non-null model
        // whose fields are all null also matches every row through 1=1.
        if (model != null) { strSQL.Append(" WHERE 1=1 ");
        strSQL.Append((model.smsSendID != null) ? " AND [smsSendID]=" + model.smsSendID : "");
        strSQL.Append((model.Tel != null) ? " AND [Tel]='" + Filter.CheckSQL(model.Tel) + "'" : "");
        strSQL.Append((model.Content != null) ? " AND [Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
        strSQL.Append((model.AddDate != null) ? " AND [AddDate]='" + model.AddDate + "'" : "");
        strSQL.Append((model.SendDate != null) ? " AND [SendDate]='" + model.SendDate + "'" : "");
        strSQL.Append((model.Status != null) ? " AND [Status]='" + Filter.CheckSQL(model.Status) + "'" : "");
        strSQL.Append((model.Port != null) ? " AND [Port]=" + model.Port : "");
        strSQL.Append((model.MemberID != null) ? " AND [MemberID]=" + model.MemberID : "");
        strSQL.Append((model.ClientLinkmanID != null) ? " AND [ClientLinkmanID]=" + model.ClientLinkmanID : "");
        strSQL.Append((model.OrderID != null) ? " AND [OrderID]=" + model.OrderID : "");
        strSQL.Append((model.IsDel != null) ? " AND [IsDel]=" + model.IsDel : "");
        }
        if (Include != null)
        {
            // Include is appended raw after the filters. When a model is given, Include should
            // start with AND or OR to join the 1=1 chain.
            strSQL.Append("  " + Include);
        }
        // Returns whatever ExecuteSql reports for the statement.
        return zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString());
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
        strSQL.Append("DELETE FROM [smsSend] ");
        // Deletes every row whose Set column equals Value. Set is a column name placed inside
        // brackets.
        strSQL.Append(" WHERE [" + Set + "]=" + Value + "");
        return zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString());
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
        strSQL.Append("DELETE FROM [smsSend] ");
        // This is the text form of the delete: Value is passed through Filter.CheckSQL and quoted.
        strSQL.Append(" WHERE [" + Set + "]='" + Filter.CheckSQL(Value) + "'");
        return zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString());
    }
    #endregion
    #endregion

    #region 扩展方法

    #region GetModel
    /// <summary>
    /// 得到一个对象实体
    /// </summary>
    public zennoNo.Model.smsSend GetModel(int smsSendID)
    {
        StringBuilder strSQL = new StringBuilder();
        // The key is numeric, so it is appended without quotes.
        strSQL.Append("SELECT * FROM [smsSend] WHERE [smsSendID]=" + smsSendID + "");
        zennoNo.Model.smsSend model = new zennoNo.Model.smsSend();
        DataSet ds = zennoNo.Common.DbHelper.OleDbHelper.Query(strSQL.ToString());
        model.smsSendID = smsSendID;
        // When no row matches, the method returns null rather than an empty model.
        if (ds.Tables[0].Rows.Count > 0)
        {
            // Each column is read through ToString and then converted. A DBNull column becomes "",
            // which Convert.ToInt32 and Convert.ToDateTime reject with a FormatException, so these
            // columns must hold values.
            model.smsSendID = Convert.ToInt32(ds.Tables[0].Rows[0]["smsSendID"].ToString());
            model.Tel = ds.Tables[0].Rows[0]["Tel"].ToString();
            model.Content = ds.Tables[0].Rows[0]["Content"].ToString();
            // The date makes a round trip through text in the current culture, both when it is
            // formatted and when it is parsed.
            model.AddDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["AddDate"].ToString());
            model.SendDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["SendDate"].ToString());
            model.Status = ds.Tables[0].Rows[0]["Status"].ToString();
            model.Port = Convert.ToInt32(ds.Tables[0].Rows[0]["Port"].ToString());
            model.MemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
            model.ClientLinkmanID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientLinkmanID"].ToString());
            model.OrderID = Convert.ToInt32(ds.Tables[0].Rows[0]["OrderID"].ToString());
            model.IsDel = Convert.ToInt32(ds.Tables[0].Rows[0]["IsDel"].ToString());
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
        // Selects column get from the rows where set equals value. OleDbHelper.GetString decides
        // which value comes back when several rows match or none do.
        string strSQL = "SELECT [" + get + "] FROM [smsSend] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
        return zennoNo.Common.DbHelper.OleDbHelper.GetString(strSQL);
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
        // This is the numeric-condition form of the query above, with the value left unquoted.
        string strSQL = "SELECT [" + get + "] FROM [smsSend] WHERE [" + set + "]=" + value + "";
        return zennoNo.Common.DbHelper.OleDbHelper.GetString(strSQL);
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
        // Same query shape as GetString, but the result is read through OleDbHelper.GetInt.
        string strSQL = "SELECT [" + get + "] FROM [smsSend] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL);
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
        // Numeric condition with an unquoted value. Converting the result and handling a missing
        // row are left to OleDbHelper.GetInt.
        string strSQL = "SELECT [" + get + "] FROM [smsSend] WHERE [" + set + "]=" + value + "";
        return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSQL);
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
        // topNum is inserted as text after TOP. For example, "5" gives "SELECT TOP 5 * FROM
        // [smsSend] ".
        if (!string.IsNullOrEmpty(topNum))
        {
            strSQL.Append("TOP " + topNum);
        }
        strSQL.Append(" * FROM [smsSend] ");
        if (!string.IsNullOrEmpty(strWhere))
        {
            // strWhere follows WHERE 1=1 directly, so callers pass fragments that start with AND.
            strSQL.Append(" WHERE 1=1 " + strWhere);
        }
        if (!string.IsNullOrEmpty(order))
        {
            strSQL.Append(" ORDER BY " + order);
        }

        // Paging is left to the GetTable overload that takes PageIndex and PageSize, not written
        // into this SQL.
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
    public DataTable GetList(zennoNo.Model.smsSend model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
    {
        StringBuilder strSQL = new StringBuilder();
        strSQL.Append("SELECT ");
        // TOP is chosen as follows. With Top null and both paging values set, it is TOP PageSize.
        // With Top set and both paging values null, it is TOP Top. Any other mix writes no TOP, so
        // Top is ignored when paging values are present.
        if ((Top == null && PageSize != null) && PageIndex != null)
        {
            strSQL.Append(" TOP " + PageSize.ToString() + "");
        }
        else if (Top != null && PageIndex == null && PageSize == null)
        {
            strSQL.Append(" TOP " + Top.Value.ToString() + "");
        }
        if (Validator.IsEmpty(Order))
        {
            // The default order is by key, highest first. The same Order text is used in both the
            // outer query and the skip subquery below, so both rank the rows the same way.
            Order = " ORDER BY [smsSend].[smsSendID] DESC ";
        }
        else
        {
            Order = " ORDER BY " + Order;
        }
        strSQL.Append("  *  ");
        strSQL.Append("  FROM [smsSend] ");
        string sqlWhere = "";
        if (model != null)
        {
            // The model filters are collected into sqlWhere instead of being appended directly,
            // because they are used twice: once in the subquery and once in the outer query.
            StringBuilder strModel = new StringBuilder();
            strModel.Append((model.smsSendID != null) ? " AND [smsSend].[smsSendID]=" + model.smsSendID : "");
            strModel.Append((model.Tel != null) ? " AND [smsSend].[Tel]='" + Filter.CheckSQL(model.Tel) + "'" : "");
            strModel.Append((model.Content != null) ? " AND [smsSend].[Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
            strModel.Append((model.AddDate != null) ? " AND [smsSend].[AddDate]='" + model.AddDate + "'" : "");
            strModel.Append((model.SendDate != null) ? " AND [smsSend].[SendDate]='" + model.SendDate + "'" : "");
            strModel.Append((model.Status != null) ? " AND [smsSend].[Status]='" + Filter.CheckSQL(model.Status) + "'" : "");
            strModel.Append((model.Port != null) ? " AND [smsSend].[Port]=" + model.Port : "");
            strModel.Append((model.MemberID != null) ? " AND [smsSend].[MemberID]=" + model.MemberID : "");
            strModel.Append((model.ClientLinkmanID != null) ? " AND [smsSend].[ClientLinkmanID]=" + model.ClientLinkmanID : "");
            strModel.Append((model.OrderID != null) ? " AND [smsSend].[OrderID]=" + model.OrderID : "");
            strModel.Append((model.IsDel != null) ? " AND [smsSend].[IsDel]=" + model.IsDel : "");
            sqlWhere = strModel.ToString();
        }
        string sqlKey = "";
        if (!Validator.IsEmpty(Key))
        {
            // The keyword search builds a single parenthesised OR group of LIKE '%key%' tests over
            // Tel, Content and Status. This group is ANDed with the model filters.
            StringBuilder strKey = new StringBuilder();
            strKey.Append(" AND ");
            strKey.Append("(");
            strKey.Append(" [smsSend].[Tel] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
            strKey.Append(" OR ");
            strKey.Append(" [smsSend].[Content] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
            strKey.Append(" OR ");
            strKey.Append(" [smsSend].[Status] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
            strKey.Append(")");
            sqlKey = strKey.ToString();
        }
        if (PageIndex != null && PageSize != null)
        {
            if (PageIndex == 0)
            {
                strSQL.Append(" WHERE 1=1");
            }
            else
            {
                // Pages are skipped by key. The subquery takes the first PageIndex*PageSize keys
                // under the same filters, Include and order, and NOT IN removes them. Example:
                // PageIndex=2 and PageSize=10 give "TOP 10 ... NOT IN (SELECT TOP 20 ...)", which
                // returns rows 21 to 30. PageIndex is zero-based.
                strSQL.Append(" WHERE [smsSend].[smsSendID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [smsSendID] FROM [smsSend] WHERE 1=1 " + sqlWhere + sqlKey + Include + Order + ")");
            }
        }
        else
        {
            strSQL.Append(" WHERE 1=1");
        }
        // Include is placed between the filters and ORDER BY, so it must be a condition fragment.
        // A null Include adds nothing, because string concatenation treats null as empty.
        strSQL.Append(sqlWhere + sqlKey + Include + Order);

        return zennoNo.Common.DbHelper.OleDbHelper.GetTable(strSQL.ToString());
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
    public int GetCount(zennoNo.Model.smsSend model, string Key, string Include)
    {
        StringBuilder strSQL = new StringBuilder();
        strSQL.Append("SELECT COUNT (*)  FROM [smsSend] ");
        // WHERE 1=1 is written only if some condition may follow. With no model and with Key and
        // Include reported empty by Validator.IsEmpty, the statement counts the whole table.
        if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
        {
            strSQL.Append(" WHERE 1=1 ");
        }
        if (model != null)
        {
            // These are the same model filters that GetList builds. Passing the same model, Key
            // and Include makes the count match the rows that GetList can page through.
            strSQL.Append((model.smsSendID != null) ? " AND [smsSend].[smsSendID]=" + model.smsSendID : "");
            strSQL.Append((model.Tel != null) ? " AND [smsSend].[Tel]='" + Filter.CheckSQL(model.Tel) + "'" : "");
            strSQL.Append((model.Content != null) ? " AND [smsSend].[Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
            strSQL.Append((model.AddDate != null) ? " AND [smsSend].[AddDate]='" + model.AddDate + "'" : "");
            strSQL.Append((model.SendDate != null) ? " AND [smsSend].[SendDate]='" + model.SendDate + "'" : "");
            strSQL.Append((model.Status != null) ? " AND [smsSend].[Status]='" + Filter.CheckSQL(model.Status) + "'" : "");
            strSQL.Append((model.Port != null) ? " AND [smsSend].[Port]=" + model.Port : "");
            strSQL.Append((model.MemberID != null) ? " AND [smsSend].[MemberID]=" + model.MemberID : "");
            strSQL.Append((model.ClientLinkmanID != null) ? " AND [smsSend].[ClientLinkmanID]=" + model.ClientLinkmanID : "");
            strSQL.Append((model.OrderID != null) ? " AND [smsSend].[OrderID]=" + model.OrderID : "");
            strSQL.Append((model.IsDel != null) ? " AND [smsSend].[IsDel]=" + model.IsDel : "");
        }
        if (!Validator.IsEmpty(Key))
        {
            // This is the same keyword OR group over Tel, Content and Status that GetList uses.
            strSQL.Append(" AND ");
            strSQL.Append("(");
            strSQL.Append(" [smsSend].[Tel] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
            strSQL.Append(" OR ");
            strSQL.Append(" [smsSend].[Content] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
            strSQL.Append(" OR ");
            strSQL.Append(" [smsSend].[Status] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
            strSQL.Append(")");
        }
        if (!Validator.IsEmpty(Include))
        {
            // Include is appended raw at the end, so it should start with AND or OR.
            strSQL.Append("  " + Include);
        }
        object obj = zennoNo.Common.DbHelper.OleDbHelper.GetSingle(strSQL.ToString());
        // A null or DBNull result from GetSingle is reported as 0.
        if (object.Equals(obj, null) || object.Equals(obj, System.DBNull.Value))
        {
            return 0;
        }
        else
        {
            // The scalar is converted by parsing its text form.
            return int.Parse(obj.ToString());
        }
    }
    #endregion

    #region C_Update
    /// <summary>
    /// 将指定端口的待发送数据改为队列中
    /// </summary>
    /// <param name="value">端口</param>
    public void C_Update(int value)
    {
        StringBuilder strSQL = new StringBuilder();
        strSQL.Append("UPDATE [smsSend] SET ");
        strSQL.Append("[Status]='队列中'");
        // Only rows for this port whose Status equals the literal in the WHERE clause get the new
        // status. Rows with any other status are left unchanged. Port is compared as a bare
        // number.
        strSQL.Append(" WHERE [Status]='待发送' AND Port=" + value + "");
        DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString());
    }
    #endregion

    #region C_Update
    /// <summary>
    /// 将一条数据标记为已发送
    /// </summary>
    /// <param name="senddate">发送时间</param>
    /// <param name="value">smsSendID</param>
    public void C_Update(string senddate, int value)
    {
        StringBuilder strSQL = new StringBuilder();
        strSQL.Append("UPDATE [smsSend] SET ");
        // senddate is written as quoted text after Filter.CheckSQL, so the format of the caller's
        // string decides how the database reads the date. The status and the send time change
        // together in one statement.
        strSQL.Append("[Status]='已发送',[SendDate]='" + Filter.CheckSQL(senddate) + "'");
        // The row is chosen by its smsSendID, which is passed in value.
        strSQL.Append(" WHERE [smsSendID]=" + value + "");
        DbHelper.OleDbHelper.ExecuteSql(strSQL.ToString());
    }
    #endregion
    #endregion
}
}
