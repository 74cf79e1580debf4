/*
 * Declares the members of Product data access that callers use through FProduct, which casts the
 * configured DAL's Product instance to this type; that class must supply each one.
 */
using System.Data;

namespace zennoNo.IDAL
{
    /// <summary>
    /// 接口层Product
    /// </summary>
    public interface IProduct
    {
        int GetMaxId();
        bool Exists(zennoNo.Model.Product model);
        int Add(zennoNo.Model.Product model);
        void Update(zennoNo.Model.Product model);
        /// <summary>
        /// The four string or int Update overloads let a caller pass either type for the second and
        /// fourth arguments without converting first.
        /// </summary>
        void Update(string uprow, string upvalue, string set, string value);
        void Update(string uprow, string upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, string value);
        int Delete(zennoNo.Model.Product model, string Include);
        int Delete(string Set, int Value);
        int Delete(string Set, string Value);
        zennoNo.Model.Product GetModel(int ID);
        string GetString(string get, string set, string value);
        string GetString(string get, string set, int value);
        int GetInt(string get, string set, string value);
        int GetInt(string get, string set, int value);
        /// <summary>
        /// GetList returns a DataTable in both forms, and the model form's nullable paging
        /// arguments may be null.
        /// </summary>
        DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize);
        DataTable GetList(zennoNo.Model.Product model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize);
        int GetCount(zennoNo.Model.Product model, string Key, string Include);
    }
}
