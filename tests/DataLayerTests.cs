/*
 * Runs every BLL class against both data-access namespaces. Each class is created by reflection
 * and driven through dynamic calls, so one test body covers fifteen classes. A static constructor
 * builds the theory data as the cross product of two DAL names and the class names. Two helpers
 * map a class name to the text and key columns the tests write and search. The theories add,
 * count, search, page, update and delete rows. The facts check Member key searches, joined name
 * columns, the SMS send queue and selective updates of received messages. Each test first calls
 * TestDb.UseDal so that its calls go to the chosen namespace.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using zennoNo.BLL;

namespace zennoNo.Tests
{
    /// <summary>
    /// Each BLL class through Factory -> DAL -> helper -> stand-in, with both DAL settings.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// Filled once by the static constructor: two DAL names times fifteen classes give 30 (dal,
        /// class) cases to each theory that uses it.
        /// </summary>
        public static readonly TheoryData<string, string> Classes = new TheoryData<string, string>();

        static DataLayerTests()
        {
            foreach (string dal in new[] { "zennoNo.SqlserverDAL", "zennoNo.OledbDAL" })
            {
                // These strings must match type names in both zennoNo.BLL and zennoNo.Model,
                // because the tests build both types from them by reflection.
                foreach (string c in new[] { "Area", "Client", "ClientClass", "ClientLinkman", "ClientLinkmanClass", "Member", "MemberClass",
                    "Order", "OrderProduct", "Power", "Product", "ProductClass", "SMSTemplate", "smsReveived", "smsSend" })
                {
                    Classes.Add(dal, c);
                }
            }
        }

        /// <summary>
        /// The text column each round trip writes, searches by key and updates.
        /// </summary>
        private static string TextColumn(string c)
        {
            // Returns the string property that a round trip writes, searches and updates. Null
            // means the class has no such column, and callers then take the numeric ProductNum or
            // OrderID branches instead.
            switch (c)
            {
                case "Order": return "OrderNo";
                case "Power": return "Application";
                case "smsReveived": case "smsSend": return "Tel";
                case "OrderProduct": return null;
                default: return "Name";
            }
        }

        private static string KeyColumn(string c)
        {
            // Keys are the class name plus "ID", so Area gives AreaID. ClientLinkman is the
            // exception: its key is spelled ClientLinkManID with a capital M.
            return c == "ClientLinkman" ? "ClientLinkManID" : c + "ID";
        }

        [Theory]
        [MemberData(nameof(Classes))]
        public void RoundTrip(string dal, string c)
        {
            // Selects the DAL namespace; the next line checks that the factory now creates its
            // data-access object from that namespace.
            TestDb.UseDal(dal);
            Assert.Equal(dal, zennoNo.Factory.DataAccess.Create(c).GetType().Namespace);
            // The dynamic variable lets one body call the BLL overloads of every class without a
            // shared interface. The assembly-qualified names need the BLL and Model assemblies to
            // be loadable.
            dynamic bll = Activator.CreateInstance(Type.GetType("zennoNo.BLL." + c + ", zennoNo.BLL"));
            Type modelType = Type.GetType("zennoNo.Model." + c + ", zennoNo.Model");
            // The value joins the class name, the length of the DAL name and an apostrophe. For
            // example, Area with zennoNo.OledbDAL (16 characters) gives Area16O'Neil. The length
            // keeps the two DALs' rows apart, and the apostrophe must survive being written and
            // searched.
            string text = TextColumn(c), key = KeyColumn(c), value = c + dal.Length + "O'Neil";
            dynamic model = Activator.CreateInstance(modelType);
            if (text != null) modelType.GetProperty(text).SetValue(model, value);
            // OrderProduct has no text column, so it gets a quantity instead, which the else
            // branch below updates and reads back.
            if (c == "OrderProduct") model.ProductNum = 7;

            int before = bll.GetCount();
            bll.Add(model);
            // GetMaxId is taken as the new row's id, so the test relies on no other row being
            // added between Add and this call.
            int id = bll.GetMaxId();
            Assert.Equal(before + 1, (int)bll.GetCount());

            // A fresh model with only the key set acts as a filter, and counting with it must
            // match exactly the one row just added.
            dynamic filter = Activator.CreateInstance(modelType);
            modelType.GetProperty(key == "ClientLinkManID" ? "ClientLinkManID" : key).SetValue(filter, (int?)id);
            Assert.Equal(1, (int)bll.GetCount(filter, null, null));
            dynamic got = bll.GetModel(id);
            if (text != null)
            {
                // a value with a quote is stored, read back, found by model and by key
                Assert.Equal(value, (string)modelType.GetProperty(text).GetValue(got));
                dynamic byText = Activator.CreateInstance(modelType);
                modelType.GetProperty(text).SetValue(byText, value);
                // GetInt returns the key column of the row whose text equals the value, which must
                // be the row just added.
                Assert.Equal(id, (int)bll.GetInt(key, byText, null, null, null));
                // This searches by the key "O'Neil" alone. Rows from earlier runs or other
                // classes' tables may match too, so only the presence of the new id is asserted.
                DataTable found = bll.GetList(null, null, "O'Neil", null, null, (int?)null, (int?)null);
                Assert.Contains(found.Rows.Cast<DataRow>(), r => Convert.ToInt32(r[key]) == id);
                bll.Update(text, value + "2", id);
                Assert.Equal(value + "2", (string)bll.GetString(text, id));
            }
            else
            {
                bll.Update("ProductNum", 8, id);
                Assert.Equal(8, (int)bll.GetInt("ProductNum", id));
            }
            // Combines the key filter, a top count of 1, an extra condition that brings its own
            // leading AND, and an order clause. Together they must still return a single row.
            DataTable top = bll.GetList(filter, (int?)1, null, " AND " + key + ">0", key + " DESC", (int?)null, (int?)null);
            Assert.Single(top.Rows);

            // Delete returns the number of rows it removed, and afterwards GetModel gives null for
            // the removed id.
            Assert.Equal(1, (int)bll.Delete(id));
            Assert.Null(bll.GetModel(id));
            // like SQL Server and Access, a deleted row's id is not handed to the next row
            bll.Add(model);
            Assert.True((int)bll.GetMaxId() > id);
        }
    
        [Theory]
        [MemberData(nameof(Classes))]
        public void PagesFollowOneAnotherAndDeletesKeepToTheirCondition(string dal, string c)
        {
            TestDb.UseDal(dal);
            dynamic bll = Activator.CreateInstance(Type.GetType("zennoNo.BLL." + c + ", zennoNo.BLL"));
            Type modelType = Type.GetType("zennoNo.Model." + c + ", zennoNo.Model");
            // The marker joins a fixed prefix, the class name and the DAL name's length, so each
            // (dal, class) case searches only its own rows.
            string text = TextColumn(c), key = KeyColumn(c), marker = "翻页" + c + dal.Length;
            dynamic filter = null, model = null;
            var ids = new System.Collections.Generic.List<int>();
            // Adds three rows. For text classes the first ends in 甲 and the other two in 乙, so a
            // key ending in 甲 matches one row. OrderProduct rows share OrderID 900000 plus the DAL
            // length (900016 for Oledb), and the last model doubles as the filter.
            for (int i = 0; i < 3; i++)
            {
                model = Activator.CreateInstance(modelType);
                if (text != null) modelType.GetProperty(text).SetValue(model, marker + (i == 0 ? "甲" : "乙"));
                else { model.OrderID = 900000 + dal.Length; filter = model; }
                bll.Add(model);
                ids.Add((int)bll.GetMaxId());
            }
            // Expresses the same selection as a SQL condition for the string-based GetList
            // overload; the brackets quote the column name.
            string where = text != null ? " AND [" + text + "] LIKE '" + marker + "%'" : " AND [OrderID]=" + (900000 + dal.Length);
            int[] IDs(DataTable dt) => dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[key])).ToArray();
            // PageIndex counts pages from 0: page 1 of two rows holds the third row only
            Assert.Equal(new[] { ids[2] }, IDs(bll.GetList(filter, (int?)null, text != null ? marker : null, null, key + " ASC", (int?)1, (int?)2)));
            // The condition overload must give the same page: ordered by key ascending, page index
            // 1 of size 2 skips ids[0] and ids[1].
            Assert.Equal(new[] { ids[2] }, IDs(bll.GetList(null, where, key + " ASC", 1, 2)));
            if (text != null)
            {
                // a key narrows a delete by model to the rows it matches
                Assert.Equal(1, (int)bll.Delete((dynamic)Activator.CreateInstance(modelType), marker + "甲", null));
                // The two 乙 rows remain, because the 甲 row was the only one the key matched.
                Assert.Equal(2, (int)bll.GetCount(null, marker, null));
            }
            else
            {
                // order products have no text column for a key to match
                Assert.Equal(0, (int)bll.GetCount(filter, "甲", null));
                Assert.Equal(0, (int)bll.Delete(filter, "甲", null));
            }
            // without a model, the delete keeps to its own condition
            Assert.Equal(1, (int)bll.Delete(null, null, " WHERE " + key + "=" + ids[2]));
            // Text classes keep one row of three after the two deletes. OrderProduct lost only
            // ids[2], so two of its rows remain.
            Assert.Equal(text != null ? 1 : 2, (int)bll.GetCount(filter, text != null ? marker : null, null));
        }

        [Theory]
        [InlineData("zennoNo.SqlserverDAL")]
        [InlineData("zennoNo.OledbDAL")]
        public void StaffKeyDoesNotSearchPasswords(string dal)
        {
            TestDb.UseDal(dal);
            var bll = new Member();
            bll.Add(new Model.Member { Name = "口令员工" + dal, ClassID = 21, Password = "暗号" + dal });
            // The password text must not match a key search, while the name must. The DAL name
            // suffix keeps the rows of the two DALs apart.
            Assert.Equal(0, bll.GetCount(null, "暗号" + dal, null));
            Assert.Equal(0, bll.GetList(null, null, "暗号" + dal, null, null, 0, 10).Rows.Count);
            Assert.Equal(1, bll.GetCount(null, "口令员工" + dal, null));
        }

        [Theory]
        [InlineData("zennoNo.SqlserverDAL")]
        [InlineData("zennoNo.OledbDAL")]
        public void LinkedListsAddTheJoinedNames(string dal)
        {
            TestDb.UseDal(dal);
            new Member().Add(new Model.Member { Name = "链接员工" + dal, ClassID = 21, Password = "p" });
            int memberID = new Member().GetMaxId();
            new ClientLinkman().Add(new Model.ClientLinkman { Name = "链接联系人" + dal, MemberID = memberID, ClientID = 0, ClientLinkmanClassID = 1 });
            int linkmanID = new ClientLinkman().GetMaxId();
            new Order().Add(new Model.Order { OrderNo = "链接订单" + dal, MemberID = memberID, ClientLinkmanID = linkmanID, ClientID = 0 });
            int orderID = new Order().GetMaxId();
            new smsSend().Add(new Model.smsSend { Tel = "1", MemberID = memberID, ClientLinkmanID = linkmanID, OrderID = orderID, Status = "待发送", Port = 1 });
            // With the last argument true, the returned rows also carry joined names in
            // Table_Column form, such as Member_Name and Order_OrderNo.
            DataRow row = new smsSend().GetList(new Model.smsSend { smsSendID = new smsSend().GetMaxId() }, null, null, null, null, null, null, true).Rows[0];
            Assert.Equal("链接员工" + dal, row["Member_Name"]);
            Assert.Equal("链接联系人" + dal, row["ClientLinkman_Name"]);
            Assert.Equal("链接订单" + dal, row["Order_OrderNo"]);
            DataRow lm = new ClientLinkman().GetList(new Model.ClientLinkman { ClientLinkManID = linkmanID }, null, null, null, null, null, null, true).Rows[0];
            // This relies on the database holding contact class 1 under this name.
            Assert.Equal("普通联系人", lm["ClientLinkmanClass_Name"]);
            Assert.Equal("链接员工" + dal, lm["Member_Name"]);
        }

        [Theory]
        [InlineData("zennoNo.SqlserverDAL")]
        [InlineData("zennoNo.OledbDAL")]
        public void SendQueueMovesWaitingToQueuedThenSent(string dal)
        {
            TestDb.UseDal(dal);
            var bll = new smsSend();
            bll.Add(new Model.smsSend { Tel = "139", Content = "q", Status = "待发送", Port = 3 });
            int onPort3 = bll.GetMaxId();
            bll.Add(new Model.smsSend { Tel = "139", Content = "q", Status = "待发送", Port = 4 });
            int onPort4 = bll.GetMaxId();
            // C_Update with a port moves the waiting rows on that port to queued and leaves the
            // other ports alone.
            bll.C_Update(3);
            Assert.Equal("队列中", bll.GetString("Status", onPort3));
            Assert.Equal("待发送", bll.GetString("Status", onPort4));
            string sent = DateTime.Now.ToString();
            // C_Update with a date text and an id marks that one row sent and stores the text as
            // its SendDate, which is compared as a string below.
            bll.C_Update(sent, onPort3);
            Assert.Equal("已发送", bll.GetString("Status", onPort3));
            Assert.Equal(sent, bll.GetString("SendDate", onPort3));
        }

        [Theory]
        [InlineData("zennoNo.SqlserverDAL")]
        [InlineData("zennoNo.OledbDAL")]
        public void ReceivedUpdateBySelectingModel(string dal)
        {
            TestDb.UseDal(dal);
            var bll = new smsReveived();
            bll.Add(new Model.smsReveived { Tel = "选中" + dal, Status = "未读", IsDel = 0 });
            bll.Add(new Model.smsReveived { Tel = "选中" + dal, Status = "已读", IsDel = 0 });
            // Update applies the set fields of the second model to the rows that match the first
            // model, so only the 未读 row of this number is marked deleted.
            bll.Update(new Model.smsReveived { Tel = "选中" + dal, Status = "未读" }, new Model.smsReveived { IsDel = 1 }, null);
            Assert.Equal(1, bll.GetCount(new Model.smsReveived { Tel = "选中" + dal, IsDel = 1 }, null, null));
            Assert.Equal(1, bll.GetCount(new Model.smsReveived { Tel = "选中" + dal, IsDel = 0, Status = "已读" }, null, null));
        }
    }
}
