/*
 * Reads and writes rows of the SQL Server [Product] table by building statement text and running
 * it through SqlHelper from zennoNo.Common.DbHelper. A zennoNo.Model.Product does two jobs. As a
 * filter for Exists, Delete, GetList and GetCount, each field that has a value becomes an equality
 * test joined with AND behind WHERE 1=1. As a set of values for Add and Update, null fields fall
 * back to empty strings, zero or the current time, or are left untouched. Text values go through
 * Filter.CheckSQL and are quoted, numbers, decimals and dates are concatenated as text, and column
 * names given to the generic overloads go inside brackets as passed. The class has no fields, so
 * calls share nothing and may come in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using zennoNo.IDAL;
using zennoNo.Common.DbHelper;
using zennoNo.Common.StringHelper;
using zennoNo.Model;
namespace zennoNo.SqlserverDAL
{
    /// <summary>
    /// Each member builds one statement and makes exactly one SqlHelper call. The entity-based
    /// filters and the column-name overloads follow the same shape as the Power table's data access
    /// class.
    /// </summary>
    public class Product : IProduct
    {
    #region 基本方法
        /// <summary>
        /// 得到Product最大的ID
        /// </summary>
        public int GetMaxId()
        {
            // This reads the highest ProductID currently stored. SqlHelper.GetInt decides the
            // result when the table is empty and MAX yields NULL.
            string strSql="SELECT MAX([ProductID]) FROM [Product]";
            return SqlHelper.GetInt(strSql);
        }

        /// <summary>
        /// 是否存在该表的某个字段
        /// </summary>
        public bool ColumnExists(string column)
        {
            // Doubling single quotes keeps the column name inside the T-SQL literal, and a null
            // column is searched as an empty name.
            string strSql="select count(1) from syscolumns where [id]=object_id('Product') and [name]='"+(column ?? "").Replace("'","''")+"'";
            return SqlHelper.Exists(strSql.ToString());
        }

        /// <summary>
        /// 是否存在该表，要求user权限
        /// </summary>
        public bool TabExists()
        {
            // The query matches only when Product is a user table (IsUserTable = 1), so a view of
            // the same name does not count.
            string strsql="select count(*) from sysobjects where id = object_id(N'[Product]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
           return SqlHelper.Exists(strsql.ToString());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Model.Product model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT COUNT(1) FROM [Product] WHERE 1=1");
            // A null model adds no tests, so the count covers the whole table and the result
            // reflects whether any product row exists.
            if(model!=null)
            {
                   // Nullable value fields are tested with HasValue and reference fields with !=
                   // null, and a field left null adds no condition. Remark is written by Add but
                   // is not among these tests, so it never narrows the check.
                   strSql.Append(model.ProductID.HasValue ? " AND [ProductID]="+model.ProductID : "");
                   strSql.Append( model.Name!=null ? " AND [Name]='"+Filter.CheckSQL(model.Name)+"'" : "");
                   strSql.Append(model.ClassID.HasValue ? " AND [ClassID]="+model.ClassID : "");
                   strSql.Append( model.Num!=null ? " AND [Num]='"+Filter.CheckSQL(model.Num)+"'" : "");
                   // Decimal prices become text through the current culture's formatting, so the
                   // literal the server receives depends on that culture's decimal separator.
                   strSql.Append(model.MarketPrice.HasValue ? " AND [MarketPrice]="+model.MarketPrice : "");
                   strSql.Append(model.MemberPrice.HasValue ? " AND [MemberPrice]="+model.MemberPrice : "");
                   strSql.Append( model.Weight!=null ? " AND [Weight]='"+Filter.CheckSQL(model.Weight)+"'" : "");
                   strSql.Append(model.Storage.HasValue ? " AND [Storage]="+model.Storage : "");
                   strSql.Append( model.Unit!=null ? " AND [Unit]='"+Filter.CheckSQL(model.Unit)+"'" : "");
                   strSql.Append( model.Image!=null ? " AND [Image]='"+Filter.CheckSQL(model.Image)+"'" : "");
                   strSql.Append( model.Thumb!=null ? " AND [Thumb]='"+Filter.CheckSQL(model.Thumb)+"'" : "");
                   strSql.Append( model.Images!=null ? " AND [Images]='"+Filter.CheckSQL(model.Images)+"'" : "");
                   strSql.Append( model.Intro!=null ? " AND [Intro]='"+Filter.CheckSQL(model.Intro)+"'" : "");
                   strSql.Append(model.MemberID.HasValue ? " AND [MemberID]="+model.MemberID : "");
                   // AddDate is compared as the quoted text of its default ToString. That text
                   // carries no fractions of a second, so a stored value with milliseconds does
                   // not match, and the server must be able to read the current culture's date
                   // format.
                   strSql.Append(model.AddDate.HasValue ? " AND [AddDate]='"+model.AddDate+"'" : "");
                   strSql.Append(model.IsPass.HasValue ? " AND [IsPass]="+model.IsPass : "");
                   strSql.Append(model.OrderNo.HasValue ? " AND [OrderNo]="+model.OrderNo : "");
                   strSql.Append( model.Status!=null ? " AND [Status]='"+Filter.CheckSQL(model.Status)+"'" : "");
               }
            return SqlHelper.Exists(strSql.ToString());
        }
    #endregion  基本方法
    #region 增加、更新、删除
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Product model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("INSERT INTO [Product] ");
            strSql.Append("(");
            // ProductID is not in the column list and is not written. The 18 values appended below
            // must keep exactly this column order.
            strSql.Append("[Name],[ClassID],[Num],[MarketPrice],[MemberPrice],[Weight],[Storage],[Unit],[Image],[Thumb],[Images],[Intro],[Remark],[MemberID],[AddDate],[IsPass],[OrderNo],[Status]");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append("(");
            // Null text fields are inserted as empty strings and missing numbers as 0, so no
            // column in the list receives NULL from this method.
            strSql.Append(model.Name==null ? "''" : "'"+Filter.CheckSQL(model.Name)+"'");
            strSql.Append(","+(model.ClassID.HasValue ? model.ClassID : 0));
            strSql.Append(","+(model.Num==null ? "''" : "'"+Filter.CheckSQL(model.Num)+"'"));
            // Decimal.Zero prints as 0, so a missing price is stored as zero, not left out.
            strSql.Append(","+(model.MarketPrice.HasValue ? model.MarketPrice : Decimal.Zero));
            strSql.Append(","+(model.MemberPrice.HasValue ? model.MemberPrice : Decimal.Zero));
            strSql.Append(","+(model.Weight==null ? "''" : "'"+Filter.CheckSQL(model.Weight)+"'"));
            strSql.Append(","+(model.Storage.HasValue ? model.Storage : 0));
            strSql.Append(","+(model.Unit==null ? "''" : "'"+Filter.CheckSQL(model.Unit)+"'"));
            strSql.Append(","+(model.Image==null ? "''" : "'"+Filter.CheckSQL(model.Image)+"'"));
            strSql.Append(","+(model.Thumb==null ? "''" : "'"+Filter.CheckSQL(model.Thumb)+"'"));
            strSql.Append(","+(model.Images==null ? "''" : "'"+Filter.CheckSQL(model.Images)+"'"));
            strSql.Append(","+(model.Intro==null ? "''" : "'"+Filter.CheckSQL(model.Intro)+"'"));
            strSql.Append(","+(model.Remark==null ? "''" : "'"+Filter.CheckSQL(model.Remark)+"'"));
            strSql.Append(","+(model.MemberID.HasValue ? model.MemberID : 0));
            // A missing AddDate takes DateTime.Now on the machine running this code, written as
            // quoted text in the current culture's format.
            strSql.Append(","+(model.AddDate.HasValue ? "'"+model.AddDate+"'" : "'"+DateTime.Now+"'"));
            strSql.Append(","+(model.IsPass.HasValue ? model.IsPass : 0));
            strSql.Append(","+(model.OrderNo.HasValue ? model.OrderNo : 0));
            strSql.Append(","+(model.Status==null ? "''" : "'"+Filter.CheckSQL(model.Status)+"'"));
            strSql.Append(")");
            SqlHelper.ExecuteSql(strSql.ToString());
            // The result is the constant 0, not a row count or the new ProductID. The value from
            // ExecuteSql is not used.
            return 0;
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public void Update(Model.Product model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [Product] SET ");
            // Fields left null are skipped, so Update changes only the columns the model carries.
            // Each added piece ends in a comma for the trim below.
            strSql.Append(model.Name==null ? "" : "[Name]='"+Filter.CheckSQL(model.Name)+"',");
            strSql.Append(!model.ClassID.HasValue ? "" : "[ClassID]="+model.ClassID+",");
            strSql.Append(model.Num==null ? "" : "[Num]='"+Filter.CheckSQL(model.Num)+"',");
            strSql.Append(!model.MarketPrice.HasValue ? "" : "[MarketPrice]="+model.MarketPrice+",");
            strSql.Append(!model.MemberPrice.HasValue ? "" : "[MemberPrice]="+model.MemberPrice+",");
            strSql.Append(model.Weight==null ? "" : "[Weight]='"+Filter.CheckSQL(model.Weight)+"',");
            strSql.Append(!model.Storage.HasValue ? "" : "[Storage]="+model.Storage+",");
            strSql.Append(model.Unit==null ? "" : "[Unit]='"+Filter.CheckSQL(model.Unit)+"',");
            strSql.Append(model.Image==null ? "" : "[Image]='"+Filter.CheckSQL(model.Image)+"',");
            strSql.Append(model.Thumb==null ? "" : "[Thumb]='"+Filter.CheckSQL(model.Thumb)+"',");
            strSql.Append(model.Images==null ? "" : "[Images]='"+Filter.CheckSQL(model.Images)+"',");
            strSql.Append(model.Intro==null ? "" : "[Intro]='"+Filter.CheckSQL(model.Intro)+"',");
            strSql.Append(model.Remark==null ? "" : "[Remark]='"+Filter.CheckSQL(model.Remark)+"',");
            strSql.Append(!model.MemberID.HasValue ? "" : "[MemberID]="+model.MemberID+",");
            strSql.Append(!model.AddDate.HasValue ? "" : "[AddDate]='"+model.AddDate+"',");
            strSql.Append(!model.IsPass.HasValue ? "" : "[IsPass]="+model.IsPass+",");
            strSql.Append(!model.OrderNo.HasValue ? "" : "[OrderNo]="+model.OrderNo+",");
            strSql.Append(model.Status==null ? "" : "[Status]='"+Filter.CheckSQL(model.Status)+"',");
               // The last comma is trimmed so the SET list is valid. If every field is null there
               // is nothing to trim and SET is followed directly by WHERE, so at least one field
               // must be set.
               if (strSql.ToString().LastIndexOf(",")== strSql.Length-1)
               {
                   strSql.Remove(strSql.Length-1,1);

               }
            // ProductID selects the row and must have a value. It is never itself changed by this
            // method.
            strSql.Append(" WHERE [ProductID]="+model.ProductID);
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public void Update(string uprow,string upvalue,string set,string value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [Product] SET ");
            // Column names are bracketed as given, and both values are filtered and quoted. Every
            // row whose set column equals value is changed.
            strSql.Append("["+uprow+"]='"+Filter.CheckSQL(upvalue)+"'");
            strSql.Append(" WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public void Update(string uprow,string upvalue,string set,int value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [Product] SET ");
            strSql.Append("["+uprow+"]='"+Filter.CheckSQL(upvalue)+"'");
            // The int condition value is inserted unquoted, so the comparison is numeric.
            strSql.Append(" WHERE ["+set+"]="+value);
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public void Update(string uprow,int upvalue,string set,int value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [Product] SET ");
            // Both values are bare numbers. For example, Update("Storage", 40, "ProductID", 9)
            // sends UPDATE [Product] SET [Storage]=40 WHERE [ProductID]=9.
            strSql.Append("["+uprow+"]="+upvalue);
            strSql.Append(" WHERE ["+set+"]="+value);
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public void Update(string uprow,int upvalue,string set,string value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [Product] SET ");
            strSql.Append("["+uprow+"]="+upvalue);
            // This overload mixes a numeric new value with a filtered, quoted condition value.
            strSql.Append(" WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 删除符合条件的记录
        /// </summary>
        public int Delete(Model.Product model,string Include)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Product] ");
            // WHERE 1=1 and the field tests are added only for a non-null model. Unlike Exists,
            // Remark is tested here as well.
            if (model!=null) { strSql.Append(" WHERE 1=1 ");
            strSql.Append(model.ProductID.HasValue ? " AND [ProductID]=" + model.ProductID : "");
            strSql.Append(model.Name != null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
            strSql.Append(model.ClassID.HasValue ? " AND [ClassID]=" + model.ClassID : "");
            strSql.Append(model.Num != null ? " AND [Num]='" + Filter.CheckSQL(model.Num) + "'" : "");
            strSql.Append(model.MarketPrice.HasValue ? " AND [MarketPrice]=" + model.MarketPrice : "");
            strSql.Append(model.MemberPrice.HasValue ? " AND [MemberPrice]=" + model.MemberPrice : "");
            strSql.Append(model.Weight != null ? " AND [Weight]='" + Filter.CheckSQL(model.Weight) + "'" : "");
            strSql.Append(model.Storage.HasValue ? " AND [Storage]=" + model.Storage : "");
            strSql.Append(model.Unit != null ? " AND [Unit]='" + Filter.CheckSQL(model.Unit) + "'" : "");
            strSql.Append(model.Image != null ? " AND [Image]='" + Filter.CheckSQL(model.Image) + "'" : "");
            strSql.Append(model.Thumb != null ? " AND [Thumb]='" + Filter.CheckSQL(model.Thumb) + "'" : "");
            strSql.Append(model.Images != null ? " AND [Images]='" + Filter.CheckSQL(model.Images) + "'" : "");
            strSql.Append(model.Intro != null ? " AND [Intro]='" + Filter.CheckSQL(model.Intro) + "'" : "");
            strSql.Append(model.Remark != null ? " AND [Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
            strSql.Append(model.MemberID.HasValue ? " AND [MemberID]=" + model.MemberID : "");
            strSql.Append(model.AddDate.HasValue ? " AND [AddDate]='" + model.AddDate + "'" : "");
            strSql.Append(model.IsPass.HasValue ? " AND [IsPass]=" + model.IsPass : "");
            strSql.Append(model.OrderNo.HasValue ? " AND [OrderNo]=" + model.OrderNo : "");
            strSql.Append(model.Status != null ? " AND [Status]='" + Filter.CheckSQL(model.Status) + "'" : "");
            }
            // Include follows two spaces. With a model it must open with a connective, and without
            // one it must supply the WHERE itself. When model and Include are both null, every
            // Product row is deleted.
            if ( Include != null)
            {
            	strSql.Append("  " + Include);
            }
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 批量删除一批数据
        /// </summary>
        public int Delete(string Set,int Value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("DELETE FROM [Product] ");
            // This deletes every row whose Set column equals Value. The returned number is
            // whatever SqlHelper.ExecuteSql reports.
            strSql.Append(" WHERE [" + Set + "]=" + Value );
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 批量删除一批数据
        /// </summary>
        public int Delete(string Set,string Value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("DELETE FROM [Product] ");
            // The string overload filters and quotes Value, while Set is used as given inside
            // brackets.
            strSql.Append(" WHERE [" + Set + "]='" + Filter.CheckSQL(Value) + "'");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }
    #endregion  事务方法

    #region 获取一个实体
        /// <summary>
        ///  获得一个实体
        /// </summary>
        public zennoNo.Model.Product GetModel(int ProductID)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT * FROM [Product] WHERE [ProductID]="+ProductID);
            Model.Product model=new Model.Product();
            DataSet ds = SqlHelper.Query(strSql.ToString());
            // ProductID is preset, but when no row matches the method returns null instead of this
            // object.
            model.ProductID = ProductID;
            if(ds.Tables[0].Rows.Count>0)
            {
                                                // Every value is read through ToString. A NULL in a
                                                // numeric, decimal or date column becomes an empty
                                                // string, and the Convert call then throws
                                                // FormatException. NULL text columns become empty
                                                // strings.
                                                model.ProductID = Convert.ToInt32(ds.Tables[0].Rows[0]["ProductID"].ToString());
                                    model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
                                                model.ClassID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClassID"].ToString());
                                    model.Num = ds.Tables[0].Rows[0]["Num"].ToString();
                                                model.MarketPrice = Convert.ToDecimal(ds.Tables[0].Rows[0]["MarketPrice"].ToString());
                                                model.MemberPrice = Convert.ToDecimal(ds.Tables[0].Rows[0]["MemberPrice"].ToString());
                                    model.Weight = ds.Tables[0].Rows[0]["Weight"].ToString();
                                                model.Storage = Convert.ToInt32(ds.Tables[0].Rows[0]["Storage"].ToString());
                                    model.Unit = ds.Tables[0].Rows[0]["Unit"].ToString();
                                    model.Image = ds.Tables[0].Rows[0]["Image"].ToString();
                                    model.Thumb = ds.Tables[0].Rows[0]["Thumb"].ToString();
                                    model.Images = ds.Tables[0].Rows[0]["Images"].ToString();
                                    model.Intro = ds.Tables[0].Rows[0]["Intro"].ToString();
                                    model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
                                                model.MemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
                                                // AddDate is parsed back from text with the current
                                                // culture, so reading and writing stay consistent
                                                // only while both sides use the same date format.
                                                model.AddDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["AddDate"].ToString());
                                                model.IsPass = Convert.ToInt32(ds.Tables[0].Rows[0]["IsPass"].ToString());
                                                model.OrderNo = Convert.ToInt32(ds.Tables[0].Rows[0]["OrderNo"].ToString());
                                    model.Status = ds.Tables[0].Rows[0]["Status"].ToString();
                            return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得某个字段的值
        /// </summary>
        public string GetString(string get,string set,string value)
        {
            // get and set are column names used as given inside brackets, and only value is
            // filtered and quoted. SqlHelper.GetString decides which value comes back when several
            // rows match.
            string strSql="SELECT ["+get+"] FROM [Product] WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'";
            return SqlHelper.GetString(strSql.ToString());
        }

        /// <summary>
        /// 获得某个字段的值
        /// </summary>
        public string GetString(string get,string set,int value)
        {
            // The int overload places the condition number unquoted, so the comparison is numeric.
            string strSql="SELECT ["+get+"] FROM [Product] WHERE ["+set+"]="+value;
            return SqlHelper.GetString(strSql.ToString());
        }

        /// <summary>
        /// 获得某个字段的值
        /// </summary>
        public int GetInt(string get,string set,string value)
        {
            // The query matches GetString's, and SqlHelper.GetInt converts the selected scalar.
            string strSql="SELECT ["+get+"] FROM [Product] WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'";
            return SqlHelper.GetInt(strSql.ToString());
        }

        /// <summary>
        /// 获得某个字段的值
        /// </summary>
        public int GetInt(string get,string set,int value)
        {
            string strSql="SELECT ["+get+"] FROM [Product] WHERE ["+set+"]="+value;
            return SqlHelper.GetInt(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string topNum,string strWhere,string order,int PageIndex,int PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // topNum is raw text after TOP, so "8" gives SELECT TOP 8 * FROM [Product]. A null or
            // empty topNum means no limit.
            if (!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP "+topNum);
            }
            strSql.Append(" * FROM [Product] ");
            if (!String.IsNullOrEmpty(strWhere))
            {
                // strWhere comes right after WHERE 1=1, so it must start with a connective such as
                // AND.
                strSql.Append(" WHERE 1=1 "+strWhere);
            }
            if(!string.IsNullOrEmpty(order))
            {
                // order carries only the sort columns, because ORDER BY is added here.
                strSql.Append(" ORDER BY "+order);
            }
            // PageIndex and PageSize are passed to SqlHelper.GetTable with the finished query.
            return SqlHelper.GetTable(strSql.ToString(),PageIndex,PageSize);
         }

        /// <summary>
        /// 获得前几行记录
        /// </summary>
        public DataTable GetList(zennoNo.Model.Product model,int? Top,string Key,string Include,string Order,int? PageIndex,int? PageSize)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT ");
            // TOP depends on the mix of arguments. PageIndex and PageSize without Top give TOP
            // PageSize, and Top alone gives TOP Top. Top with paging, or only one paging value,
            // adds no TOP. The Order line below then turns Order into a full ORDER BY clause,
            // defaulting to highest ProductID first.
            if((!Top.HasValue && PageSize.HasValue && PageIndex.HasValue))
            {strSql.Append(" TOP "+PageSize.ToString());}
            else if((Top.HasValue && !PageIndex.HasValue && !PageSize.HasValue))
            {strSql.Append(" TOP "+Top.Value.ToString());}
            //排序
            if(Validator.IsEmpty(Order)){Order=" ORDER BY [Product].[ProductID] DESC ";}else{Order=" ORDER BY "+Order;}
            // Order is already a complete clause at this point, and it is used twice: in the
            // paging subquery and at the end of the outer query.
            strSql.Append("  *  ");
            strSql.Append("  FROM [Product] ");
            // The model filter covers every written column except Remark. Remark is still searched
            // by the keyword group below.
            string strWhere="";
            if(model!=null)
            {
                StringBuilder modelWhere=new StringBuilder();
                modelWhere.Append(model.ProductID.HasValue ? " AND [Product].[ProductID]="+model.ProductID : "");
                modelWhere.Append( model.Name!=null ? " AND [Product].[Name]='"+Filter.CheckSQL(model.Name)+"'" : "");
                modelWhere.Append(model.ClassID.HasValue ? " AND [Product].[ClassID]="+model.ClassID : "");
                modelWhere.Append( model.Num!=null ? " AND [Product].[Num]='"+Filter.CheckSQL(model.Num)+"'" : "");
                modelWhere.Append(model.MarketPrice.HasValue ? " AND [Product].[MarketPrice]="+model.MarketPrice : "");
                modelWhere.Append(model.MemberPrice.HasValue ? " AND [Product].[MemberPrice]="+model.MemberPrice : "");
                modelWhere.Append( model.Weight!=null ? " AND [Product].[Weight]='"+Filter.CheckSQL(model.Weight)+"'" : "");
                modelWhere.Append(model.Storage.HasValue ? " AND [Product].[Storage]="+model.Storage : "");
                modelWhere.Append( model.Unit!=null ? " AND [Product].[Unit]='"+Filter.CheckSQL(model.Unit)+"'" : "");
                modelWhere.Append( model.Image!=null ? " AND [Product].[Image]='"+Filter.CheckSQL(model.Image)+"'" : "");
                modelWhere.Append( model.Thumb!=null ? " AND [Product].[Thumb]='"+Filter.CheckSQL(model.Thumb)+"'" : "");
                modelWhere.Append( model.Images!=null ? " AND [Product].[Images]='"+Filter.CheckSQL(model.Images)+"'" : "");
                modelWhere.Append( model.Intro!=null ? " AND [Product].[Intro]='"+Filter.CheckSQL(model.Intro)+"'" : "");
                modelWhere.Append(model.MemberID.HasValue ? " AND [Product].[MemberID]="+model.MemberID : "");
                modelWhere.Append(model.AddDate.HasValue ? " AND [Product].[AddDate]='"+model.AddDate+"'" : "");
                modelWhere.Append(model.IsPass.HasValue ? " AND [Product].[IsPass]="+model.IsPass : "");
                modelWhere.Append(model.OrderNo.HasValue ? " AND [Product].[OrderNo]="+model.OrderNo : "");
                modelWhere.Append( model.Status!=null ? " AND [Product].[Status]='"+Filter.CheckSQL(model.Status)+"'" : "");
                strWhere=modelWhere.ToString();
            }
            string strWhereKey="";
            // The keyword matches as a substring of ten text columns joined with OR. The
            // parentheses keep that group a single condition beside the AND filters.
            if(!Validator.IsEmpty(Key))
            {
                StringBuilder whereKey=new StringBuilder();
                whereKey.Append(" AND ");
                whereKey.Append("(");
                          whereKey.Append(" [Product].[Name] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          whereKey.Append(" OR ");
                          whereKey.Append(" [Product].[Num] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          whereKey.Append(" OR ");
                          whereKey.Append(" [Product].[Weight] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          whereKey.Append(" OR ");
                          whereKey.Append(" [Product].[Unit] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          whereKey.Append(" OR ");
                          whereKey.Append(" [Product].[Image] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          whereKey.Append(" OR ");
                          whereKey.Append(" [Product].[Thumb] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          whereKey.Append(" OR ");
                          whereKey.Append(" [Product].[Images] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          whereKey.Append(" OR ");
                          whereKey.Append(" [Product].[Intro] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          whereKey.Append(" OR ");
                          whereKey.Append(" [Product].[Remark] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          whereKey.Append(" OR ");
                          whereKey.Append(" [Product].[Status] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                 whereKey.Append(")");
                 strWhereKey = whereKey.ToString();
             }
             // Page PageIndex, counted from 0, is selected by skipping ids. The subquery lists the
             // first PageIndex*PageSize ids under the same filters and order, and the outer TOP
             // PageSize takes the next ones. For PageIndex = 3 and PageSize = 15 it skips 45 ids
             // and returns rows 46 to 60. If only one of the two has a value, nothing is skipped.
             if ((PageIndex.HasValue && PageSize.HasValue))
             {	strSql.Append( " WHERE [Product].[ProductID] NOT IN (SELECT TOP "+(PageIndex * PageSize).ToString()+" [ProductID] FROM [Product] WHERE 1=1 "+strWhere+strWhereKey+Include+Order+")");}
             else
             {	strSql.Append(" WHERE 1=1");}
            // Include sits between the filters and ORDER BY with no added space, so it must bring
            // its own leading space and connective. A null Include adds nothing.
            strSql.Append(strWhere + strWhereKey + Include + Order);
            return SqlHelper.GetTable(strSql.ToString());
         }

        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetCount(zennoNo.Model.Product model,string Key,string Include)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [Product] ");
            // WHERE 1=1 is added only when a model, key or Include is present. Otherwise the whole
            // table is counted.
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include)) {
            	strSql.Append(" WHERE 1=1 ");
            }
            if(model!=null)
            {
                // These tests match GetList's model filter, with Remark also included here.
                strSql.Append(model.ProductID.HasValue ? " AND [Product].[ProductID]="+model.ProductID : "");
                strSql.Append( model.Name!=null ? " AND [Product].[Name]='"+Filter.CheckSQL(model.Name)+"'" : "");
                strSql.Append(model.ClassID.HasValue ? " AND [Product].[ClassID]="+model.ClassID : "");
                strSql.Append( model.Num!=null ? " AND [Product].[Num]='"+Filter.CheckSQL(model.Num)+"'" : "");
                strSql.Append(model.MarketPrice.HasValue ? " AND [Product].[MarketPrice]="+model.MarketPrice : "");
                strSql.Append(model.MemberPrice.HasValue ? " AND [Product].[MemberPrice]="+model.MemberPrice : "");
                strSql.Append( model.Weight!=null ? " AND [Product].[Weight]='"+Filter.CheckSQL(model.Weight)+"'" : "");
                strSql.Append(model.Storage.HasValue ? " AND [Product].[Storage]="+model.Storage : "");
                strSql.Append( model.Unit!=null ? " AND [Product].[Unit]='"+Filter.CheckSQL(model.Unit)+"'" : "");
                strSql.Append( model.Image!=null ? " AND [Product].[Image]='"+Filter.CheckSQL(model.Image)+"'" : "");
                strSql.Append( model.Thumb!=null ? " AND [Product].[Thumb]='"+Filter.CheckSQL(model.Thumb)+"'" : "");
                strSql.Append( model.Images!=null ? " AND [Product].[Images]='"+Filter.CheckSQL(model.Images)+"'" : "");
                strSql.Append( model.Intro!=null ? " AND [Product].[Intro]='"+Filter.CheckSQL(model.Intro)+"'" : "");
                strSql.Append( model.Remark!=null ? " AND [Product].[Remark]='"+Filter.CheckSQL(model.Remark)+"'" : "");
                strSql.Append(model.MemberID.HasValue ? " AND [Product].[MemberID]="+model.MemberID : "");
                strSql.Append(model.AddDate.HasValue ? " AND [Product].[AddDate]='"+model.AddDate+"'" : "");
                strSql.Append(model.IsPass.HasValue ? " AND [Product].[IsPass]="+model.IsPass : "");
                strSql.Append(model.OrderNo.HasValue ? " AND [Product].[OrderNo]="+model.OrderNo : "");
                strSql.Append( model.Status!=null ? " AND [Product].[Status]='"+Filter.CheckSQL(model.Status)+"'" : "");
             }
             // The same ten-column keyword group as GetList is used, so the count applies the same
             // keyword match.
             if(!Validator.IsEmpty(Key))
             {
                strSql.Append(" AND ");
                strSql.Append("(");
                          strSql.Append(" [Product].[Name] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          strSql.Append(" OR ");
                          strSql.Append(" [Product].[Num] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          strSql.Append(" OR ");
                          strSql.Append(" [Product].[Weight] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          strSql.Append(" OR ");
                          strSql.Append(" [Product].[Unit] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          strSql.Append(" OR ");
                          strSql.Append(" [Product].[Image] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          strSql.Append(" OR ");
                          strSql.Append(" [Product].[Thumb] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          strSql.Append(" OR ");
                          strSql.Append(" [Product].[Images] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          strSql.Append(" OR ");
                          strSql.Append(" [Product].[Intro] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          strSql.Append(" OR ");
                          strSql.Append(" [Product].[Remark] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                          strSql.Append(" OR ");
                          strSql.Append(" [Product].[Status] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
                strSql.Append(")");
             }
             // Include is skipped when Validator.IsEmpty reports it empty, and otherwise it is
             // appended after two spaces.
             if( !Validator.IsEmpty(Include))
            {
            	strSql.Append("  " + Include);
            }
            // A null or DBNull result gives 0. Any other scalar is parsed from its text with
            // int.Parse, which throws if the text is not an integer.
            object obj = SqlHelper.GetSingle(strSql.ToString());
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
            	return 0;
            }
            else
            {
            	return int.Parse(obj.ToString());
            }
         }
    #endregion  获取一个实体
    }
}
