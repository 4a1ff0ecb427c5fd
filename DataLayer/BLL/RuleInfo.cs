/*
 * Reads and writes RuleInfo rows matched by RuleConfigID. Each method opens its own MyDBContext
 * and disposes it before returning, so calls share no state and any returned entity is detached.
 * IsExist builds on GetModel, while Update and Delete reload the row inside their own context and
 * quietly return when no row matches.
 */
using DataLayer.DAL;
using DataLayer.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;//  反向工程生成的实体类派生自DbContext
using System.Linq;

namespace DataLayer.BLL
{
    /// <summary>
    ///业务实现类，调用数据访问层完成数据操作
    /// </summary>
    public class RuleInfo
    {
        /// <summary>
        /// 查找RuleInfo数据库实体模型
        /// </summary>
        public Model.RuleInfo GetModel(int ruleConfigId)
        {
            using (MyDBContext db = new MyDBContext())
            {
                // FirstOrDefault gives null when no row has this RuleConfigID.
                return db.RuleInfo.Where(tb => tb.RuleConfigID == ruleConfigId).FirstOrDefault();
            }
        }

        /// <summary>
        /// 验证RuleInfo是否存在
        /// </summary>
        /// <returns></returns>
        public bool IsExist(int ruleId)
        {
            // Loads the whole row through GetModel only to test it for null.
            return this.GetModel(ruleId) == null ? false : true;
        }

        /// <summary>
        /// 单个新增
        /// </summary>
        /// <param name="model"> </param>
        public void Add(Model.RuleInfo model)
        {
            using (MyDBContext db = new MyDBContext())
            {
                db.RuleInfo.Add(model);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 批量新增
        /// </summary>
        /// <param name="lst"></param>
        public void Add(List<Model.RuleInfo> lst)
        {
            using (MyDBContext db = new MyDBContext())
            {
                // Every row in the list is inserted by the single SaveChanges call below.
                db.RuleInfo.AddRange(lst);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        public void Update(Model.RuleInfo model)
        {
            using (MyDBContext db = new MyDBContext())
            {
                // Only the six content fields and UpdateTime are copied from model, so other
                // stored columns keep their values; a missing row leaves the table unchanged.
                var current = db.RuleInfo.Where(k => k.RuleConfigID == model.RuleConfigID).FirstOrDefault();
                if (current == null)
                { return; }

                current.IsIgnoreCase = model.IsIgnoreCase;
                current.IsRegex = model.IsRegex;
                current.IsWholeMatch = model.IsWholeMatch;
                current.Name = model.Name;
                current.NewContent = model.NewContent;
                current.OldContent = model.OldContent;
                current.UpdateTime = DateTime.Now;

                db.RuleInfo.Attach(current);
                // Marking the entity Modified makes SaveChanges write every mapped column, not
                // only the changed ones.
                db.Entry(current).State = EntityState.Modified;
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete(int ruleId)
        {
            using (MyDBContext db = new MyDBContext())
            {
                var current = db.RuleInfo.Where(k => k.RuleConfigID == ruleId).FirstOrDefault();
                if (current == null)
                { return; }

                db.RuleInfo.Attach(current);
                // Remove marks the loaded row for deletion and SaveChanges issues the delete; an
                // unknown id has already returned above without error.
                db.RuleInfo.Remove(current);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 获取所有列表
        /// </summary>
        /// <returns></returns>
        public List<Model.RuleInfo> GetAllList()
        {
            using (MyDBContext db = new MyDBContext())
            {
                // The newest CreateTime comes first, and ToList runs the query before the context
                // is disposed.
                return db.RuleInfo.OrderByDescending(tb => tb.CreateTime).ToList() ?? new List<Model.RuleInfo>();
            }
        }
    }
}
