/*
 * Declares the Member data operations. FMember returns the configured DAL's Member object cast to
 * this interface, so that class must implement each member here, from GetMaxId through GetCount.
 */
using System.Data;

namespace zennoNo.IDAL
{
    /// <summary>
    /// 接口层Member
    /// </summary>
    public interface IMember
    {
        int GetMaxId();
        bool Exists(zennoNo.Model.Member model);
        int Add(zennoNo.Model.Member model);
        void Update(zennoNo.Model.Member model);
        void Update(string uprow, string upvalue, string set, string value);
        void Update(string uprow, string upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, string value);
        int Delete(zennoNo.Model.Member model, string Include);
        int Delete(string Set, int Value);
        int Delete(string Set, string Value);
        /// <summary>
        /// GetModel takes a single int ID and returns a Member model.
        /// </summary>
        zennoNo.Model.Member GetModel(int ID);
        string GetString(string get, string set, string value);
        string GetString(string get, string set, int value);
        int GetInt(string get, string set, string value);
        int GetInt(string get, string set, int value);
        /// <summary>
        /// GetList has a string-and-int paging form and a model form with nullable Top and paging
        /// arguments; both return a DataTable.
        /// </summary>
        DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize);
        DataTable GetList(zennoNo.Model.Member model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize);
        int GetCount(zennoNo.Model.Member model, string Key, string Include);
    }
}
