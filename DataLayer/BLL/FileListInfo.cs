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
    public class FileListInfo
    {
        /// <summary>
        /// 批量新增
        /// </summary>
        /// <param name="lst"></param>
        public void Add(List<Model.FileListInfo> lst)
        {
            // The old rows are removed and the new ones added in one SaveChanges, so a failed insert
            // keeps the old list; a null or empty list leaves the table empty.
            using (MyDBContext db = new MyDBContext())
            {
                //删除之前数据
                db.FileListInfo.RemoveRange(db.FileListInfo);

                if (lst != null && lst.Count > 0)
                {
                    db.FileListInfo.AddRange(lst);
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        public void Update(Model.FileListInfo model)
        {
            using (MyDBContext db = new MyDBContext())
            {
                // The timestamp is set before Attach so it is saved with the other columns.
                model.UpdateTime = DateTime.Now;
                db.FileListInfo.Attach(model);
                // Marking the attached entity Modified writes every column, so the caller must
                // pass a fully populated entity.
                db.Entry(model).State = EntityState.Modified;
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            using (MyDBContext db = new MyDBContext())
            {
                //清空
                foreach (var model in db.FileListInfo)
                {
                    // Each tracked row becomes its own DELETE when SaveChanges runs, so clearing
                    // costs one statement per row.
                    db.FileListInfo.Remove(model);
                }

                db.SaveChanges();
            }
        }

        /// <summary>
        /// 获取所有列表
        /// </summary>
        /// <returns></returns>
        public List<Model.FileListInfo> GetAllList()
        {
            using (MyDBContext db = new MyDBContext())
            {
                // ToList never returns null, so the fallback is never used; an empty table gives
                // an empty list.
                return db.FileListInfo.Select(tb => tb).ToList() ?? new List<Model.FileListInfo>();
            }
        }
    }
}
