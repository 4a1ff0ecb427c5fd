/*
 * Entity classes mapped by MyDBContext. There are two tables, replacement rules and the file list,
 * plus three view classes: v_RuleInfo and v_FileListInfo repeat the columns of their tables, and
 * v_FileListInfo_ForExport holds only the path.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataLayer.Model
{
    /// <summary>
    /// 替换规则
    /// </summary>
    public class RuleInfo
    {
        /// <summary>
        /// The Key attribute is needed because EF's convention only picks up a property named Id or
        /// RuleInfoId.
        /// </summary>
        [Key]
        public int RuleConfigID { get; set; }
        public string Name { get; set; }
        public string OldContent { get; set; }
        public string NewContent { get; set; }
        public bool IsRegex { get; set; }
        public bool IsIgnoreCase { get; set; }
        public bool IsWholeMatch { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// 文件列表
    /// </summary>
    public class FileListInfo
    {
        /// <summary>
        /// EF's Id naming convention finds this key without an attribute.
        /// </summary>
        public int ID { get; set; }
        public string FullPath { get; set; }
        public DateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// 视图：替换规则
    /// </summary>
    public class v_RuleInfo
    {
        /// <summary>
        /// The Key attribute is needed for the same reason as in RuleInfo.
        /// </summary>
        [Key]
        public int RuleConfigID { get; set; }
        public string Name { get; set; }
        public string OldContent { get; set; }
        public string NewContent { get; set; }
        public bool IsRegex { get; set; }
        public bool IsIgnoreCase { get; set; }
        public bool IsWholeMatch { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// 视图：文件列表
    /// </summary>
    public class v_FileListInfo
    {
        public int ID { get; set; }
        public string FullPath { get; set; }
        public DateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// 视图：导出的文件列表
    /// </summary>
    public class v_FileListInfo_ForExport
    {
        /// <summary>
        /// The view has only paths, so the path serves as the key. EF resolves rows with equal
        /// paths to one entity.
        /// </summary>
        [Key]
        public string FullPath { get; set; }
    }
}
