/*
 * Builds T-SQL statements for the [Order] table by concatenating values into text and runs them
 * through SqlHelper, implementing IOrder. Methods that take a zennoNo.Model.Order treat each null
 * property as absent and each non-null one as a filter or an assignment. The column-name overloads
 * bracket names through EscapeName, quote text after Filter.CheckSQL, and write numbers inline.
 * GetList builds page queries by excluding earlier IDs, and GetCount applies the same keyword
 * search and Include text, plus a model filter that also covers ManageHistory and Remark. Order is
 * a T-SQL keyword, which is why statements name the table as [Order]. No state is kept between
 * calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using zennoNo.Common.StringHelper;
using zennoNo.Common.DbHelper;
using zennoNo.IDAL;
namespace zennoNo.SqlserverDAL
{
	/// <summary>
	/// 数据访问类:Order
	/// </summary>
	public class Order:IOrder
	{
	    #region  BasicMethod
		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId(){
		    // MAX over an empty table yields NULL, and the value returned then depends on
		    // SqlHelper.GetInt.
		    string sql="SELECT MAX([OrderID]) FROM [Order]";
            return SqlHelper.GetInt(sql);
		}
        /// <summary>
        /// 判断是否存在该字段
        /// </summary>
        public bool ColumnExists(string column) {
            StringBuilder strSql=new StringBuilder();
            // Doubles single quotes so the column name stays one string literal: O'x is written as
            // 'O''x'.
            strSql.Append("select count(1) from syscolumns where [id]=object_id('Order') and [name]='"+(column==null?null:column.Replace("'","''"))+"'");
            return SqlHelper.Exists(strSql.ToString());
        }

        /// <summary>
        /// 判断表是否存在
        /// </summary>
        public bool TabExists() {
            StringBuilder strSql=new StringBuilder();
            // IsUserTable restricts the match to a user table. The name is given to object_id as
            // [Order] because Order alone is a keyword.
            strSql.Append("select count(*) from sysobjects where id = object_id(N'[Order]') and OBJECTPROPERTY(id, N'IsUserTable') = 1");
            return SqlHelper.Exists(strSql.ToString());
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(zennoNo.Model.Order model)
		{
			StringBuilder strSql=new StringBuilder();
			// WHERE 1=1 lets each present property add an AND term. A null model, or one with
			// every property null, counts every row.
			strSql.Append("SELECT COUNT(1) FROM [Order] WHERE 1=1");
			if (model!=null){
				// Numeric IDs are inlined and text is quoted after Filter.CheckSQL, so OrderID 7
				// with Step "Paid" adds AND [OrderID]=7 AND [Step]='Paid' once CheckSQL has
				// processed the text.
				strSql.Append(model.OrderID!=null?" AND [OrderID]="+model.OrderID+"":"");
				strSql.Append(model.OrderNo!=null?" AND [OrderNo]='"+Filter.CheckSQL(model.OrderNo)+"'":"");
				strSql.Append(model.MemberID!=null?" AND [MemberID]="+model.MemberID+"":"");
				strSql.Append(model.ClientID!=null?" AND [ClientID]="+model.ClientID+"":"");
				strSql.Append(model.ClientLinkmanID!=null?" AND [ClientLinkmanID]="+model.ClientLinkmanID+"":"");
				// Dates are written through DateTime's default ToString, which follows the current
				// culture, and quoted for SQL Server to convert. The server must accept that
				// format.
				strSql.Append(model.OrderDate!=null?" AND [OrderDate]='"+model.OrderDate+"'":"");
				strSql.Append(model.ProductNo!=null?" AND [ProductNo]='"+Filter.CheckSQL(model.ProductNo)+"'":"");
				strSql.Append(model.ProductName!=null?" AND [ProductName]='"+Filter.CheckSQL(model.ProductName)+"'":"");
				strSql.Append(model.ProductNum!=null?" AND [ProductNum]='"+Filter.CheckSQL(model.ProductNum)+"'":"");
				strSql.Append(model.ShipDate!=null?" AND [ShipDate]='"+model.ShipDate+"'":"");
				strSql.Append(model.ReceiverDate!=null?" AND [ReceiverDate]='"+model.ReceiverDate+"'":"");
				strSql.Append(model.BuyerPhone!=null?" AND [BuyerPhone]='"+Filter.CheckSQL(model.BuyerPhone)+"'":"");
				strSql.Append(model.ReceiverName!=null?" AND [ReceiverName]='"+Filter.CheckSQL(model.ReceiverName)+"'":"");
				strSql.Append(model.ReceiverPhone!=null?" AND [ReceiverPhone]='"+Filter.CheckSQL(model.ReceiverPhone)+"'":"");
				strSql.Append(model.ReceiverEmail!=null?" AND [ReceiverEmail]='"+Filter.CheckSQL(model.ReceiverEmail)+"'":"");
				strSql.Append(model.ReceiverAddress!=null?" AND [ReceiverAddress]='"+Filter.CheckSQL(model.ReceiverAddress)+"'":"");
				strSql.Append(model.ReceiverPostalcode!=null?" AND [ReceiverPostalcode]='"+Filter.CheckSQL(model.ReceiverPostalcode)+"'":"");
				// Decimal prices and the quantity are written through their default ToString,
				// without quotes.
				strSql.Append(model.TotalPrice!=null?" AND [TotalPrice]="+model.TotalPrice+"":"");
				strSql.Append(model.ProductPrice!=null?" AND [ProductPrice]="+model.ProductPrice+"":"");
				strSql.Append(model.CustomPrice!=null?" AND [CustomPrice]="+model.CustomPrice+"":"");
				strSql.Append(model.Quantity!=null?" AND [Quantity]="+model.Quantity+"":"");
				strSql.Append(model.Step!=null?" AND [Step]='"+Filter.CheckSQL(model.Step)+"'":"");
				strSql.Append(model.ShipComp!=null?" AND [ShipComp]='"+Filter.CheckSQL(model.ShipComp)+"'":"");
				strSql.Append(model.ShipNo!=null?" AND [ShipNo]='"+Filter.CheckSQL(model.ShipNo)+"'":"");
			}
			// Exists does not test ManageHistory or Remark, unlike Delete and GetCount. Rows that
			// differ only in those columns therefore match alike.
			return SqlHelper.Exists(strSql.ToString());
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(zennoNo.Model.Order model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO [Order] ");
			strSql.Append("(");
            // The 25 columns listed here and the 25 values appended below must stay in the same
            // order. OrderID is not written by this statement.
            strSql.Append("[OrderNo],[MemberID],[ClientID],[ClientLinkmanID],[OrderDate],[ProductNo],[ProductName],[ProductNum],[ShipDate],[ReceiverDate],[BuyerPhone],[ReceiverName],[ReceiverPhone],[ReceiverEmail],[ReceiverAddress],[ReceiverPostalcode],[TotalPrice],[ProductPrice],[CustomPrice],[Quantity],[Step],[ManageHistory],[Remark],[ShipComp],[ShipNo]");
			strSql.Append(")");
			strSql.Append(" values ");
			strSql.Append("(");
			// Null text is written as an empty string rather than NULL.
			strSql.Append(model.OrderNo==null?"''":"'"+Filter.CheckSQL(model.OrderNo)+"'");
            // Null IDs are written as 0 rather than NULL.
            strSql.Append("," + (model.MemberID == null ? 0 : model.MemberID));
            strSql.Append("," + (model.ClientID == null ? 0 : model.ClientID));
            strSql.Append("," + (model.ClientLinkmanID == null ? 0 : model.ClientLinkmanID));
			// A missing OrderDate, ShipDate or ReceiverDate is filled with DateTime.Now, formatted
			// in the current culture, so the insert always supplies all three dates.
			strSql.Append(","+(model.OrderDate==null?"'"+DateTime.Now+"'":"'"+model.OrderDate+"'"));
			strSql.Append(","+(model.ProductNo==null?"''":"'"+Filter.CheckSQL(model.ProductNo)+"'"));
			strSql.Append(","+(model.ProductName==null?"''":"'"+Filter.CheckSQL(model.ProductName)+"'"));
			strSql.Append(","+(model.ProductNum==null?"''":"'"+Filter.CheckSQL(model.ProductNum)+"'"));
			strSql.Append(","+(model.ShipDate==null?"'"+DateTime.Now+"'":"'"+model.ShipDate+"'"));
			strSql.Append(","+(model.ReceiverDate==null?"'"+DateTime.Now+"'":"'"+model.ReceiverDate+"'"));
			strSql.Append(","+(model.BuyerPhone==null?"''":"'"+Filter.CheckSQL(model.BuyerPhone)+"'"));
			strSql.Append(","+(model.ReceiverName==null?"''":"'"+Filter.CheckSQL(model.ReceiverName)+"'"));
			strSql.Append(","+(model.ReceiverPhone==null?"''":"'"+Filter.CheckSQL(model.ReceiverPhone)+"'"));
			strSql.Append(","+(model.ReceiverEmail==null?"''":"'"+Filter.CheckSQL(model.ReceiverEmail)+"'"));
			strSql.Append(","+(model.ReceiverAddress==null?"''":"'"+Filter.CheckSQL(model.ReceiverAddress)+"'"));
			strSql.Append(","+(model.ReceiverPostalcode==null?"''":"'"+Filter.CheckSQL(model.ReceiverPostalcode)+"'"));
            // Null prices and quantity are written as 0.
            strSql.Append("," + (model.TotalPrice == null ? 0 : model.TotalPrice));
            strSql.Append("," + (model.ProductPrice == null ? 0 : model.ProductPrice));
            strSql.Append("," + (model.CustomPrice == null ? 0 : model.CustomPrice));
            strSql.Append("," + (model.Quantity == null ? 0 : model.Quantity));
			strSql.Append(","+(model.Step==null?"''":"'"+Filter.CheckSQL(model.Step)+"'"));
			strSql.Append(","+(model.ManageHistory==null?"''":"'"+Filter.CheckSQL(model.ManageHistory)+"'"));
			strSql.Append(","+(model.Remark==null?"''":"'"+Filter.CheckSQL(model.Remark)+"'"));
			strSql.Append(","+(model.ShipComp==null?"''":"'"+Filter.CheckSQL(model.ShipComp)+"'"));
			strSql.Append(","+(model.ShipNo==null?"''":"'"+Filter.CheckSQL(model.ShipNo)+"'"));
			strSql.Append(")");
	        SqlHelper.ExecuteSql(strSql.ToString());
	        // The ExecuteSql result is discarded. The method returns 0 whatever happened, and the
	        // new OrderID is not read back.
	        return 0;
			
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(zennoNo.Model.Order model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Order] SET ");
			// Each non-null property adds one assignment ending in a comma. Null properties leave
			// their columns unchanged.
			strSql.Append(model.OrderNo==null?"":"[OrderNo]='"+Filter.CheckSQL(model.OrderNo)+"',");
			strSql.Append(model.MemberID==null?"":"[MemberID]="+model.MemberID+",");
			strSql.Append(model.ClientID==null?"":"[ClientID]="+model.ClientID+",");
			strSql.Append(model.ClientLinkmanID==null?"":"[ClientLinkmanID]="+model.ClientLinkmanID+",");
			// Dates are quoted in their default current-culture text, the same way Add writes
			// them.
			strSql.Append(model.OrderDate==null?"":"[OrderDate]='"+model.OrderDate+"',");
			strSql.Append(model.ProductNo==null?"":"[ProductNo]='"+Filter.CheckSQL(model.ProductNo)+"',");
			strSql.Append(model.ProductName==null?"":"[ProductName]='"+Filter.CheckSQL(model.ProductName)+"',");
			strSql.Append(model.ProductNum==null?"":"[ProductNum]='"+Filter.CheckSQL(model.ProductNum)+"',");
			strSql.Append(model.ShipDate==null?"":"[ShipDate]='"+model.ShipDate+"',");
			strSql.Append(model.ReceiverDate==null?"":"[ReceiverDate]='"+model.ReceiverDate+"',");
			strSql.Append(model.BuyerPhone==null?"":"[BuyerPhone]='"+Filter.CheckSQL(model.BuyerPhone)+"',");
			strSql.Append(model.ReceiverName==null?"":"[ReceiverName]='"+Filter.CheckSQL(model.ReceiverName)+"',");
			strSql.Append(model.ReceiverPhone==null?"":"[ReceiverPhone]='"+Filter.CheckSQL(model.ReceiverPhone)+"',");
			strSql.Append(model.ReceiverEmail==null?"":"[ReceiverEmail]='"+Filter.CheckSQL(model.ReceiverEmail)+"',");
			strSql.Append(model.ReceiverAddress==null?"":"[ReceiverAddress]='"+Filter.CheckSQL(model.ReceiverAddress)+"',");
			strSql.Append(model.ReceiverPostalcode==null?"":"[ReceiverPostalcode]='"+Filter.CheckSQL(model.ReceiverPostalcode)+"',");
			// Prices and quantity are inlined without quotes.
			strSql.Append(model.TotalPrice==null?"":"[TotalPrice]="+model.TotalPrice+",");
			strSql.Append(model.ProductPrice==null?"":"[ProductPrice]="+model.ProductPrice+",");
			strSql.Append(model.CustomPrice==null?"":"[CustomPrice]="+model.CustomPrice+",");
			strSql.Append(model.Quantity==null?"":"[Quantity]="+model.Quantity+",");
			strSql.Append(model.Step==null?"":"[Step]='"+Filter.CheckSQL(model.Step)+"',");
			strSql.Append(model.ManageHistory==null?"":"[ManageHistory]='"+Filter.CheckSQL(model.ManageHistory)+"',");
			strSql.Append(model.Remark==null?"":"[Remark]='"+Filter.CheckSQL(model.Remark)+"',");
			strSql.Append(model.ShipComp==null?"":"[ShipComp]='"+Filter.CheckSQL(model.ShipComp)+"',");
			strSql.Append(model.ShipNo==null?"":"[ShipNo]='"+Filter.CheckSQL(model.ShipNo)+"',");
			// Checks that the last character is a comma and removes it. For example, Quantity 3
			// with Step "Paid" gives [Quantity]=3,[Step]='Paid', and the final comma is dropped
			// before WHERE is added.
			if(strSql.ToString().LastIndexOf(",")==strSql.Length-1){
				strSql.Remove(strSql.Length - 1, 1);
			}
			// OrderID selects the row and is never assigned, so it must be set on the model.
			strSql.Append(" WHERE [OrderID]="+ model.OrderID+"");
			SqlHelper.ExecuteSql(strSql.ToString());
		}
        /// <summary>
        /// 修改一个字段
        /// </summary>
        /// 参数一：要修改的列名
        /// 参数二：要修改的值
        /// 参数三：要修改的条件
        /// 参数四：条件的值

        public void Update(string uprow, string upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Order] SET ");
            // Sets column uprow to the quoted text on every row where column set equals the quoted
            // value, so more than one row may change.
            strSql.Append("[" + EscapeName(uprow) + "]='" + Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + EscapeName(set) + "]='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 修改一个字段
        /// </summary>
        /// 参数一：要修改的列名
        /// 参数二：要修改的值
        /// 参数三：要修改的条件
        /// 参数四：条件的值

        public void Update(string uprow, string upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Order] SET ");
            strSql.Append("[" + EscapeName(uprow) + "]='" + Filter.CheckSQL(upvalue) + "'");
            // The int condition value is written without quotes. The four overloads differ only in
            // which of upvalue and value is quoted.
            strSql.Append(" WHERE [" + EscapeName(set) + "]=" + value + "");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 修改一个字段
        /// </summary>
        /// 参数一：要修改的列名
        /// 参数二：要修改的值
        /// 参数三：要修改的条件
        /// 参数四：条件的值

        public void Update(string uprow, int upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Order] SET ");
            // Both values are numeric and unquoted. Quantity, 3, OrderID and 7 give UPDATE [Order]
            // SET [Quantity]=3 WHERE [OrderID]=7.
            strSql.Append("[" + EscapeName(uprow) + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + EscapeName(set) + "]=" + value + "");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 修改一个字段
        /// </summary>
        /// 参数一：要修改的列名
        /// 参数二：要修改的值
        /// 参数三：要修改的条件
        /// 参数四：条件的值

        public void Update(string uprow, int upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Order] SET ");
            // A numeric new value combined with a quoted text condition.
            strSql.Append("[" + EscapeName(uprow) + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + EscapeName(set) + "]='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(zennoNo.Model.Order model,string Include)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [Order] ");
            // With a null model no WHERE is written, so Include must then bring its own WHERE.
            // With a model, Include follows the AND terms and must start with AND or OR. With both
            // null, the statement covers every row of the table.
            if (model != null) { strSql.Append(" WHERE 1=1 ");
			strSql.Append(model.OrderID!=null?" AND [OrderID]="+model.OrderID+"":"");
			strSql.Append(model.OrderNo!=null?" AND [OrderNo]='"+Filter.CheckSQL(model.OrderNo)+"'":"");
			strSql.Append(model.MemberID!=null?" AND [MemberID]="+model.MemberID+"":"");
			strSql.Append(model.ClientID!=null?" AND [ClientID]="+model.ClientID+"":"");
			strSql.Append(model.ClientLinkmanID!=null?" AND [ClientLinkmanID]="+model.ClientLinkmanID+"":"");
			strSql.Append(model.OrderDate!=null?" AND [OrderDate]='"+model.OrderDate+"'":"");
			strSql.Append(model.ProductNo!=null?" AND [ProductNo]='"+Filter.CheckSQL(model.ProductNo)+"'":"");
			strSql.Append(model.ProductName!=null?" AND [ProductName]='"+Filter.CheckSQL(model.ProductName)+"'":"");
			strSql.Append(model.ProductNum!=null?" AND [ProductNum]='"+Filter.CheckSQL(model.ProductNum)+"'":"");
			strSql.Append(model.ShipDate!=null?" AND [ShipDate]='"+model.ShipDate+"'":"");
			strSql.Append(model.ReceiverDate!=null?" AND [ReceiverDate]='"+model.ReceiverDate+"'":"");
			strSql.Append(model.BuyerPhone!=null?" AND [BuyerPhone]='"+Filter.CheckSQL(model.BuyerPhone)+"'":"");
			strSql.Append(model.ReceiverName!=null?" AND [ReceiverName]='"+Filter.CheckSQL(model.ReceiverName)+"'":"");
			strSql.Append(model.ReceiverPhone!=null?" AND [ReceiverPhone]='"+Filter.CheckSQL(model.ReceiverPhone)+"'":"");
			strSql.Append(model.ReceiverEmail!=null?" AND [ReceiverEmail]='"+Filter.CheckSQL(model.ReceiverEmail)+"'":"");
			strSql.Append(model.ReceiverAddress!=null?" AND [ReceiverAddress]='"+Filter.CheckSQL(model.ReceiverAddress)+"'":"");
			strSql.Append(model.ReceiverPostalcode!=null?" AND [ReceiverPostalcode]='"+Filter.CheckSQL(model.ReceiverPostalcode)+"'":"");
			strSql.Append(model.TotalPrice!=null?" AND [TotalPrice]="+model.TotalPrice+"":"");
			strSql.Append(model.ProductPrice!=null?" AND [ProductPrice]="+model.ProductPrice+"":"");
			strSql.Append(model.CustomPrice!=null?" AND [CustomPrice]="+model.CustomPrice+"":"");
			strSql.Append(model.Quantity!=null?" AND [Quantity]="+model.Quantity+"":"");
			strSql.Append(model.Step!=null?" AND [Step]='"+Filter.CheckSQL(model.Step)+"'":"");
			// Unlike Exists and GetList's model filter, Delete also matches ManageHistory and
			// Remark.
			strSql.Append(model.ManageHistory!=null?" AND [ManageHistory]='"+Filter.CheckSQL(model.ManageHistory)+"'":"");
			strSql.Append(model.Remark!=null?" AND [Remark]='"+Filter.CheckSQL(model.Remark)+"'":"");
			strSql.Append(model.ShipComp!=null?" AND [ShipComp]='"+Filter.CheckSQL(model.ShipComp)+"'":"");
			strSql.Append(model.ShipNo!=null?" AND [ShipNo]='"+Filter.CheckSQL(model.ShipNo)+"'":"");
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
        /// 删除一条数据
        /// </summary>

        public int Delete(string Set, int Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Order] ");
            // Removes every row whose named column equals Value, inlined as a number.
            strSql.Append(" WHERE [" + EscapeName(Set) + "]=" + Value + "");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>

        public int Delete(string Set, string Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Order] ");
            // The text overload quotes Value after Filter.CheckSQL and returns the same ExecuteSql
            // result.
            strSql.Append(" WHERE [" + EscapeName(Set) + "]='" + Filter.CheckSQL(Value) + "'");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public zennoNo.Model.Order GetModel(int OrderID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM [Order] WHERE [OrderID]="+OrderID+"");
			zennoNo.Model.Order model=new zennoNo.Model.Order();
			DataSet ds=SqlHelper.Query(strSql.ToString());
			// This early assignment has no lasting effect: a found row overwrites it, and on a
			// miss null is returned instead.
			model.OrderID=OrderID;
			// Only the first row of the first table is read.
			if(ds.Tables[0].Rows.Count>0)
			{
				model.OrderID=Convert.ToInt32(ds.Tables[0].Rows[0]["OrderID"].ToString());
				// A NULL text column comes back as an empty string through DBNull.ToString().
				model.OrderNo=ds.Tables[0].Rows[0]["OrderNo"].ToString();
				// Numeric, date and decimal columns are parsed from their text. A NULL gives an
				// empty string, which Convert.ToInt32, ToDateTime and ToDecimal reject with a
				// FormatException, so these columns must hold values for a found row.
				model.MemberID=Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
				model.ClientID=Convert.ToInt32(ds.Tables[0].Rows[0]["ClientID"].ToString());
				model.ClientLinkmanID=Convert.ToInt32(ds.Tables[0].Rows[0]["ClientLinkmanID"].ToString());
				// The date's text form and Convert.ToDateTime both follow the current culture, so
				// the value is read back in the format it was written.
				model.OrderDate=Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());
				model.ProductNo=ds.Tables[0].Rows[0]["ProductNo"].ToString();
				model.ProductName=ds.Tables[0].Rows[0]["ProductName"].ToString();
				model.ProductNum=ds.Tables[0].Rows[0]["ProductNum"].ToString();
				model.ShipDate=Convert.ToDateTime(ds.Tables[0].Rows[0]["ShipDate"].ToString());
				model.ReceiverDate=Convert.ToDateTime(ds.Tables[0].Rows[0]["ReceiverDate"].ToString());
				model.BuyerPhone=ds.Tables[0].Rows[0]["BuyerPhone"].ToString();
				model.ReceiverName=ds.Tables[0].Rows[0]["ReceiverName"].ToString();
				model.ReceiverPhone=ds.Tables[0].Rows[0]["ReceiverPhone"].ToString();
				model.ReceiverEmail=ds.Tables[0].Rows[0]["ReceiverEmail"].ToString();
				model.ReceiverAddress=ds.Tables[0].Rows[0]["ReceiverAddress"].ToString();
				model.ReceiverPostalcode=ds.Tables[0].Rows[0]["ReceiverPostalcode"].ToString();
				// Prices go through text into Convert.ToDecimal, which also follows the current
				// culture.
				model.TotalPrice=Convert.ToDecimal(ds.Tables[0].Rows[0]["TotalPrice"].ToString());
				model.ProductPrice=Convert.ToDecimal(ds.Tables[0].Rows[0]["ProductPrice"].ToString());
				model.CustomPrice=Convert.ToDecimal(ds.Tables[0].Rows[0]["CustomPrice"].ToString());
				model.Quantity=Convert.ToInt32(ds.Tables[0].Rows[0]["Quantity"].ToString());
				model.Step=ds.Tables[0].Rows[0]["Step"].ToString();
				model.ManageHistory=ds.Tables[0].Rows[0]["ManageHistory"].ToString();
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
				model.ShipComp=ds.Tables[0].Rows[0]["ShipComp"].ToString();
				model.ShipNo=ds.Tables[0].Rows[0]["ShipNo"].ToString();
				return model;
			}else{
				return null;
			}
		}
		
		
		/// <summary>
		/// 获得数据字符串
		/// </summary>
        public string GetString(string get, string set, string value) {
            // Reads column get from rows where set equals the quoted value. @get and @set are just
            // the parameters get and set, because the @ prefix does not change a name. Which row
            // wins when several match, and the result when none do, are left to
            // SqlHelper.GetString.
            string strSql = "SELECT [" + EscapeName(@get) + "] FROM [Order] WHERE [" + EscapeName(@set) + "]='" + Filter.CheckSQL(value) + "'";
            return SqlHelper.GetString(strSql);
        }

        /// <summary>
        /// 获得数据字符串
        /// </summary>

        public string GetString(string get, string set, int value) {
            // Same lookup with an unquoted numeric condition value.
            string strSql = "SELECT [" + EscapeName(@get) + "] FROM [Order] WHERE [" + EscapeName(@set) + "]=" + value + "";
            return SqlHelper.GetString(strSql);
        }

        /// <summary>
        /// 获得数据整型
        /// </summary>

        public int GetInt(string get, string set, string value) {
            // Same lookup as GetString, but the value is converted by SqlHelper.GetInt.
            string strSql = "SELECT [" + EscapeName(@get) + "] FROM [Order] WHERE [" + EscapeName(@set) + "]='" + Filter.CheckSQL(value) + "'";
            return SqlHelper.GetInt(strSql);
        }

        /// <summary>
        /// 获得数据整型
        /// </summary>

        public int GetInt(string get, string set, int value) {
            // Numeric condition value, integer result from SqlHelper.GetInt.
            string strSql = "SELECT [" + EscapeName(@get) + "] FROM [Order] WHERE [" + EscapeName(@set) + "]=" + value + "";
            return SqlHelper.GetInt(strSql);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string topNum,string strWhere,string order,int PageIndex,int PageSize)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
            if (!string.IsNullOrEmpty(topNum))
			{
				// topNum is inserted as written after TOP, so it must be number text such as 10; a
				// null or empty value leaves TOP out.
				strSql.Append("TOP "+ topNum);
			}
			strSql.Append(" * FROM [Order] ");
            if (!string.IsNullOrEmpty(strWhere))
			{
				// strWhere follows WHERE 1=1, so it must start with AND or OR, for example " AND
				// [MemberID]=3".
				strSql.Append(" WHERE 1=1 " + strWhere);
			}
            if (!string.IsNullOrEmpty(order))
			{
				// order holds only the sort list, such as "[OrderDate] DESC"; ORDER BY is added
				// here.
				strSql.Append(" ORDER BY " + order);
			}
            // Paging is left to SqlHelper.GetTable with PageIndex and PageSize; this method only
            // shapes the query text.
            return SqlHelper.GetTable(strSql.ToString(),PageIndex,PageSize);
		}
		
		/// <summary>
		/// 显示指定数量的数据
		/// </summary>
		public DataTable GetList(zennoNo.Model.Order model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            
            StringBuilder strSql = new StringBuilder();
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
            // Order becomes a full clause. When Validator.IsEmpty judges it empty, rows come
            // highest OrderID first.
            if (Validator.IsEmpty(Order)){
                Order=" ORDER BY [Order].[OrderID] DESC ";
            }
            else{
                Order=" ORDER BY "+Order;
            }
            strSql.Append("  *  ");
            strSql.Append("  FROM [Order] ");
            string strWhere = "";
            if ((model != null))
            {
                StringBuilder sbwhere = new StringBuilder();
                // The model filter text is built once and reused in the paging subquery and the
                // outer query, so both work over the same rows in the same order.
                sbwhere.Append(model.OrderID != null ? " AND [Order].[OrderID]=" + model.OrderID + "" : "");
				sbwhere.Append(model.OrderNo!=null?" AND [Order].[OrderNo]='"+Filter.CheckSQL(model.OrderNo)+"'":"");
				sbwhere.Append(model.MemberID != null ? " AND [Order].[MemberID]=" + model.MemberID + "" : "");
				sbwhere.Append(model.ClientID != null ? " AND [Order].[ClientID]=" + model.ClientID + "" : "");
				sbwhere.Append(model.ClientLinkmanID != null ? " AND [Order].[ClientLinkmanID]=" + model.ClientLinkmanID + "" : "");
				sbwhere.Append(model.OrderDate!=null?" AND [Order].[OrderDate]='"+model.OrderDate+"'":"");
				sbwhere.Append(model.ProductNo!=null?" AND [Order].[ProductNo]='"+Filter.CheckSQL(model.ProductNo)+"'":"");
				sbwhere.Append(model.ProductName!=null?" AND [Order].[ProductName]='"+Filter.CheckSQL(model.ProductName)+"'":"");
				sbwhere.Append(model.ProductNum!=null?" AND [Order].[ProductNum]='"+Filter.CheckSQL(model.ProductNum)+"'":"");
				sbwhere.Append(model.ShipDate!=null?" AND [Order].[ShipDate]='"+model.ShipDate+"'":"");
				sbwhere.Append(model.ReceiverDate!=null?" AND [Order].[ReceiverDate]='"+model.ReceiverDate+"'":"");
				sbwhere.Append(model.BuyerPhone!=null?" AND [Order].[BuyerPhone]='"+Filter.CheckSQL(model.BuyerPhone)+"'":"");
				sbwhere.Append(model.ReceiverName!=null?" AND [Order].[ReceiverName]='"+Filter.CheckSQL(model.ReceiverName)+"'":"");
				sbwhere.Append(model.ReceiverPhone!=null?" AND [Order].[ReceiverPhone]='"+Filter.CheckSQL(model.ReceiverPhone)+"'":"");
				sbwhere.Append(model.ReceiverEmail!=null?" AND [Order].[ReceiverEmail]='"+Filter.CheckSQL(model.ReceiverEmail)+"'":"");
				sbwhere.Append(model.ReceiverAddress!=null?" AND [Order].[ReceiverAddress]='"+Filter.CheckSQL(model.ReceiverAddress)+"'":"");
				sbwhere.Append(model.ReceiverPostalcode!=null?" AND [Order].[ReceiverPostalcode]='"+Filter.CheckSQL(model.ReceiverPostalcode)+"'":"");
				sbwhere.Append(model.TotalPrice!=null?" AND [Order].[TotalPrice]="+model.TotalPrice+"":"");
				sbwhere.Append(model.ProductPrice!=null?" AND [Order].[ProductPrice]="+model.ProductPrice+"":"");
				sbwhere.Append(model.CustomPrice!=null?" AND [Order].[CustomPrice]="+model.CustomPrice+"":"");
				sbwhere.Append(model.Quantity != null ? " AND [Order].[Quantity]=" + model.Quantity + "" : "");
				sbwhere.Append(model.Step!=null?" AND [Order].[Step]='"+Filter.CheckSQL(model.Step)+"'":"");
				sbwhere.Append(model.ShipComp!=null?" AND [Order].[ShipComp]='"+Filter.CheckSQL(model.ShipComp)+"'":"");
				// ManageHistory and Remark are not part of this filter, though GetCount and Delete
				// test them, so setting only those on the model adds no condition here.
				sbwhere.Append(model.ShipNo!=null?" AND [Order].[ShipNo]='"+Filter.CheckSQL(model.ShipNo)+"'":"");
                strWhere = sbwhere.ToString();
            }
            string strKeyWhere = "";
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder sbkey = new StringBuilder();
                // Key is matched as a substring of 15 text columns. The LIKE tests are ORed inside
                // parentheses so they join the model filter as a single AND term.
                sbkey.Append(" AND ");
                sbkey.Append("(");
                    sbkey.Append(" [Order].[OrderNo] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[ProductNo] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[ProductName] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[ProductNum] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[BuyerPhone] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[ReceiverName] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[ReceiverPhone] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[ReceiverEmail] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[ReceiverAddress] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[ReceiverPostalcode] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[Step] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[ManageHistory] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[ShipComp] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    sbkey.Append(" OR ");
                    sbkey.Append(" [Order].[ShipNo] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                sbkey.Append(")");
                strKeyWhere = sbkey.ToString();
            }
            if (PageIndex != null && PageSize != null)
            {
                // Page 0 skips the NOT IN subquery and starts from the first row. For a later
                // page, the subquery takes the first PageIndex*PageSize IDs under the same filters
                // and order, and the outer TOP PageSize returns the next ones. With PageIndex 3
                // and PageSize 20, the subquery takes 60 IDs and the result is rows 61 to 80.
                if (PageIndex == 0)
                {
                    strSql.Append(" WHERE 1=1");
                }
                else
                {
                    strSql.Append(" WHERE [Order].[OrderID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [OrderID] FROM [Order] WHERE 1=1 " + strWhere + strKeyWhere + Include + Order + ")");
                }
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // Filters, the keyword term, Include and ORDER BY follow either WHERE form in this
            // order, so Include must start with AND or OR.
            strSql.Append(strWhere + strKeyWhere + Include + Order);
            // No paging arguments go to GetTable here, because paging is already expressed in the
            // SQL text.
            return SqlHelper.GetTable(strSql.ToString());
        }

		/// <summary>
		/// 获得数据条数
		/// </summary>
		public int GetCount(zennoNo.Model.Order model, string Key, string Include)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [Order] ");
            // WHERE 1=1 is added only when a later part may append AND terms. With no model, key
            // or Include, the count covers the whole table.
            if (model != null || Validator.IsEmpty(Key) == false || Validator.IsEmpty(Include) == false)
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if ((model != null))
            {
				// Unlike GetList's model filter, this one also tests ManageHistory and Remark.
				// With either set, the count and the list are filtered differently.
				strSql.Append(model.OrderID!=null?" AND [Order].[OrderID]="+model.OrderID+"":"");
				strSql.Append(model.OrderNo!=null?" AND [Order].[OrderNo]='"+Filter.CheckSQL(model.OrderNo)+"'":"");
				strSql.Append(model.MemberID!=null?" AND [Order].[MemberID]="+model.MemberID+"":"");
				strSql.Append(model.ClientID!=null?" AND [Order].[ClientID]="+model.ClientID+"":"");
				strSql.Append(model.ClientLinkmanID!=null?" AND [Order].[ClientLinkmanID]="+model.ClientLinkmanID+"":"");
				strSql.Append(model.OrderDate!=null?" AND [Order].[OrderDate]='"+model.OrderDate+"'":"");
				strSql.Append(model.ProductNo!=null?" AND [Order].[ProductNo]='"+Filter.CheckSQL(model.ProductNo)+"'":"");
				strSql.Append(model.ProductName!=null?" AND [Order].[ProductName]='"+Filter.CheckSQL(model.ProductName)+"'":"");
				strSql.Append(model.ProductNum!=null?" AND [Order].[ProductNum]='"+Filter.CheckSQL(model.ProductNum)+"'":"");
				strSql.Append(model.ShipDate!=null?" AND [Order].[ShipDate]='"+model.ShipDate+"'":"");
				strSql.Append(model.ReceiverDate!=null?" AND [Order].[ReceiverDate]='"+model.ReceiverDate+"'":"");
				strSql.Append(model.BuyerPhone!=null?" AND [Order].[BuyerPhone]='"+Filter.CheckSQL(model.BuyerPhone)+"'":"");
				strSql.Append(model.ReceiverName!=null?" AND [Order].[ReceiverName]='"+Filter.CheckSQL(model.ReceiverName)+"'":"");
				strSql.Append(model.ReceiverPhone!=null?" AND [Order].[ReceiverPhone]='"+Filter.CheckSQL(model.ReceiverPhone)+"'":"");
				strSql.Append(model.ReceiverEmail!=null?" AND [Order].[ReceiverEmail]='"+Filter.CheckSQL(model.ReceiverEmail)+"'":"");
				strSql.Append(model.ReceiverAddress!=null?" AND [Order].[ReceiverAddress]='"+Filter.CheckSQL(model.ReceiverAddress)+"'":"");
				strSql.Append(model.ReceiverPostalcode!=null?" AND [Order].[ReceiverPostalcode]='"+Filter.CheckSQL(model.ReceiverPostalcode)+"'":"");
				strSql.Append(model.TotalPrice!=null?" AND [Order].[TotalPrice]="+model.TotalPrice+"":"");
				strSql.Append(model.ProductPrice!=null?" AND [Order].[ProductPrice]="+model.ProductPrice+"":"");
				strSql.Append(model.CustomPrice!=null?" AND [Order].[CustomPrice]="+model.CustomPrice+"":"");
				strSql.Append(model.Quantity!=null?" AND [Order].[Quantity]="+model.Quantity+"":"");
				strSql.Append(model.Step!=null?" AND [Order].[Step]='"+Filter.CheckSQL(model.Step)+"'":"");
				strSql.Append(model.ManageHistory!=null?" AND [Order].[ManageHistory]='"+Filter.CheckSQL(model.ManageHistory)+"'":"");
				strSql.Append(model.Remark!=null?" AND [Order].[Remark]='"+Filter.CheckSQL(model.Remark)+"'":"");
				strSql.Append(model.ShipComp!=null?" AND [Order].[ShipComp]='"+Filter.CheckSQL(model.ShipComp)+"'":"");
				strSql.Append(model.ShipNo!=null?" AND [Order].[ShipNo]='"+Filter.CheckSQL(model.ShipNo)+"'":"");
            }
            if (Validator.IsEmpty(Key) == false)
            {
                // The keyword term covers the same 15 columns as GetList, so keyword-only counts
                // match the list.
                strSql.Append(" AND ");
                strSql.Append("(");
                    strSql.Append(" [Order].[OrderNo] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[ProductNo] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[ProductName] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[ProductNum] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[BuyerPhone] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[ReceiverName] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[ReceiverPhone] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[ReceiverEmail] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[ReceiverAddress] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[ReceiverPostalcode] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[Step] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[ManageHistory] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[ShipComp] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Order].[ShipNo] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(")");
            }
            if (Validator.IsEmpty(Include) == false)
            {
                // Include is appended as given, after the model and keyword terms.
                strSql.Append("  " + Include);
            }
            object obj = SqlHelper.GetSingle(strSql.ToString());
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

        /// <summary>
        /// 转义方括号内的列名
        /// </summary>
        private static string EscapeName(string name)
        {
            // Doubles each closing bracket so a name stays inside its [ ] delimiters: a]b becomes
            // a]]b, read by SQL Server as a]b. A null name stays null and concatenates as nothing,
            // giving [].
            return name == null ? null : name.Replace("]", "]]");
        }

	}
} 
