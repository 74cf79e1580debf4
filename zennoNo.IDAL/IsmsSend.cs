/*
 * Declares the data-access contract for zennoNo.Model.smsSend records. It has model-based members
 * for checking, inserting, updating, deleting and loading by an int ID, plus overloads keyed by
 * column names whose values are string or int. List and count queries take a model, key and
 * include string and return a DataTable or int. Beside that shared shape, it has two C_Update
 * members keyed by an int, one also taking a date string.
 */
using System.Data;

namespace zennoNo.IDAL
{
    /// <summary>
    /// 接口层smsSend
    /// </summary>
    public interface IsmsSend
    {
        int GetMaxId();
        bool Exists(zennoNo.Model.smsSend model);
        int Add(zennoNo.Model.smsSend model);
        void Update(zennoNo.Model.smsSend model);
        void Update(string uprow, string upvalue, string set, string value);
        void Update(string uprow, string upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, string value);
        /// <summary>
        /// 把端口的待发送短信改为队列中
        /// </summary>
        void C_Update(int value);
        /// <summary>
        /// 把一条短信标记为已发送
        /// </summary>
        void C_Update(string senddate, int value);
        int Delete(zennoNo.Model.smsSend model, string Include);
        int Delete(string Set, int Value);
        int Delete(string Set, string Value);
        zennoNo.Model.smsSend GetModel(int ID);
        string GetString(string get, string set, string value);
        string GetString(string get, string set, int value);
        int GetInt(string get, string set, string value);
        int GetInt(string get, string set, int value);
        DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize);
        DataTable GetList(zennoNo.Model.smsSend model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize);
        int GetCount(zennoNo.Model.smsSend model, string Key, string Include);
    }
}
