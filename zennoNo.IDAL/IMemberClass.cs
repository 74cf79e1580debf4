/*
 * Contract for MemberClass data access. FMemberClass casts what DataAccess.Create builds from the
 * assembly named by appSettings DAL to this type, so that class must provide all these members.
 */
using System.Data;

namespace zennoNo.IDAL
{
    /// <summary>
    /// 接口层MemberClass
    /// </summary>
    public interface IMemberClass
    {
        int GetMaxId();
        bool Exists(zennoNo.Model.MemberClass model);
        int Add(zennoNo.Model.MemberClass model);
        void Update(zennoNo.Model.MemberClass model);
        /// <summary>
        /// The four string or int Update overloads differ only by the types of the second and
        /// fourth arguments, which select the overload at compile time.
        /// </summary>
        void Update(string uprow, string upvalue, string set, string value);
        void Update(string uprow, string upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, int value);
        void Update(string uprow, int upvalue, string set, string value);
        int Delete(zennoNo.Model.MemberClass model, string Include);
        /// <summary>
        /// Delete's string overloads take an int or string value, and every Delete form returns an
        /// int.
        /// </summary>
        int Delete(string Set, int Value);
        int Delete(string Set, string Value);
        zennoNo.Model.MemberClass GetModel(int ID);
        string GetString(string get, string set, string value);
        string GetString(string get, string set, int value);
        int GetInt(string get, string set, string value);
        int GetInt(string get, string set, int value);
        DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize);
        DataTable GetList(zennoNo.Model.MemberClass model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize);
        int GetCount(zennoNo.Model.MemberClass model, string Key, string Include);
    }
}
