/*
 * Reads every row of the v_RuleInfo set in one short-lived context; ToList runs the query before
 * disposal, so the returned entities are detached and come in no set order.
 */
using DataLayer.DAL;
using DataLayer.Model;
using System.Collections.Generic;
using System.Data.Entity;//  反向工程生成的实体类派生自DbContext
using System.Linq;

namespace DataLayer.BLL
{
    /// <summary>
    ///业务实现类，调用数据访问层完成数据操作
    /// </summary>
    public class v_RuleInfo
    {
        /// <summary>
        /// 获取所有列表
        /// </summary>
        /// <returns></returns>
        public List<Model.v_RuleInfo> GetAllList()
        {
            using (MyDBContext db = new MyDBContext())
            {
                return db.v_RuleInfo.Select(tb => tb).ToList() ?? new List<Model.v_RuleInfo>();
            }
        }
    }
}
