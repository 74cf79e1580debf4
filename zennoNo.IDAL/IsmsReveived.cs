/*
 * Declares the data-access contract for zennoNo.Model.smsReveived records. It has model-based
 * members for checking, inserting, updating, deleting and loading by an int ID, plus overloads
 * keyed by column names whose values are string or int. List and count queries take a model, key
 * and include string, and lists come back as a System.Data.DataTable. Beside that shared shape, it
 * has one more Update taking two models and a string.
 */
using System.Data;

namespace zennoNo.IDAL
{
    /// <summary>
    /// 接口层smsReveived
    /// </summary>
    public interface IsmsReveived
    {
        int GetMaxId();
        bool Exists(zennoNo.Model.smsReveived model);
        int Add(zennoNo.Model.smsReveived model);
        void Update(zennoNo.Model.smsReveived model);
        void Update(string uprow, string upvalue, string set, string value);
        void Update(string uprow, string upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, string value);
        /// <summary>
        /// 按条件模型更新：setmodel 给出新值，updatemodel 选出记录
        /// </summary>
        void Update(zennoNo.Model.smsReveived updatemodel, zennoNo.Model.smsReveived setmodel, string include);
        int Delete(zennoNo.Model.smsReveived model, string Include);
        int Delete(string Set, int Value);
        int Delete(string Set, string Value);
        zennoNo.Model.smsReveived GetModel(int ID);
        string GetString(string get, string set, string value);
        string GetString(string get, string set, int value);
        int GetInt(string get, string set, string value);
        int GetInt(string get, string set, int value);
        DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize);
        DataTable GetList(zennoNo.Model.smsReveived model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize);
        int GetCount(zennoNo.Model.smsReveived model, string Key, string Include);
    }
}
