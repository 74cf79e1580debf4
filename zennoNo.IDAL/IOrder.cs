/*
 * Declares what the Order access class in the configured DAL assembly must implement, since FOrder
 * gives callers that object only as IOrder.
 */
using System.Data;

namespace zennoNo.IDAL
{
    /// <summary>
    /// 接口层Order
    /// </summary>
    public interface IOrder
    {
        int GetMaxId();
        bool Exists(zennoNo.Model.Order model);
        /// <summary>
        /// Add returns an int, and every Update overload returns void.
        /// </summary>
        int Add(zennoNo.Model.Order model);
        void Update(zennoNo.Model.Order model);
        void Update(string uprow, string upvalue, string set, string value);
        void Update(string uprow, string upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, string value);
        int Delete(zennoNo.Model.Order model, string Include);
        int Delete(string Set, int Value);
        int Delete(string Set, string Value);
        zennoNo.Model.Order GetModel(int ID);
        string GetString(string get, string set, string value);
        string GetString(string get, string set, int value);
        /// <summary>
        /// GetInt and GetString each take a string or int third argument in separate overloads.
        /// </summary>
        int GetInt(string get, string set, string value);
        int GetInt(string get, string set, int value);
        DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize);
        /// <summary>
        /// The model-based GetList and GetCount both take the model plus Key and Include strings;
        /// GetList adds nullable Top and paging arguments and an Order string.
        /// </summary>
        DataTable GetList(zennoNo.Model.Order model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize);
        int GetCount(zennoNo.Model.Order model, string Key, string Include);
    }
}
