/*
 * Runs the data layer against DataLayer.db. It replaces the file list with the command-line paths
 * and adds two rules. It then edits and deletes rules by their position in GetAllList, uppercases
 * the first stored path, and prints every table and view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataLayer.BLL;

namespace DataLayerExample
{
    /// <summary>
    /// 数据层示例：命令行中的文件作为文件列表，并增改删规则
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Add replaces the stored list, as the tests expect, so with no arguments the file
            // list ends up empty.
            new FileListInfo().Add(args.Select(k => new DataLayer.Model.FileListInfo { FullPath = k, UpdateTime = DateTime.Now }).ToList());
            var rule = new RuleInfo();
            rule.Add(new List<DataLayer.Model.RuleInfo>
            {
                new DataLayer.Model.RuleInfo { Name = "tabs", OldContent = "\t", NewContent = "    ", CreateTime = DateTime.Now, UpdateTime = DateTime.Now },
                new DataLayer.Model.RuleInfo { Name = "digits", OldContent = @"\d+", NewContent = "#", IsRegex = true, CreateTime = DateTime.Now, UpdateTime = DateTime.Now }
            });
            // The tests expect GetAllList newest first. The two new rules' CreateTime values come
            // from separate DateTime.Now calls, so they may be equal, and which rule is rules[0]
            // is not fixed.
            var rules = rule.GetAllList();
            rules[0].NewContent = "N";
            // The tests expect Update to stamp UpdateTime, so the printed time is the update's.
            rule.Update(rules[0]);
            rule.Delete(rules[1].RuleConfigID);
            var files = new FileListInfo().GetAllList();
            // This guards the case where no paths were passed.
            if (files.Count > 0)
            {
                files[0].FullPath = files[0].FullPath.ToUpper();
                new FileListInfo().Update(files[0]);
            }

            Console.WriteLine("RuleInfo:");
            // The s format prints the time in sortable ISO 8601 form without fractions of a
            // second.
            rule.GetAllList().ForEach(k => Console.WriteLine($"  {k.RuleConfigID} {k.Name} '{k.OldContent}' -> '{k.NewContent}' regex={k.IsRegex} {k.UpdateTime:s}"));
            Console.WriteLine("FileListInfo:");
            new FileListInfo().GetAllList().ForEach(k => Console.WriteLine($"  {k.ID} {k.FullPath} {k.UpdateTime:s}"));
            Console.WriteLine("v_RuleInfo:");
            new v_RuleInfo().GetAllList().ForEach(k => Console.WriteLine($"  {k.RuleConfigID} {k.Name}"));
            Console.WriteLine("v_FileListInfo:");
            new v_FileListInfo().GetAllList().ForEach(k => Console.WriteLine($"  {k.ID} {k.FullPath}"));
            Console.WriteLine("v_FileListInfo_ForExport:");
            new v_FileListInfo_ForExport().GetAllList().ForEach(k => Console.WriteLine($"  {k.FullPath}"));
        }
    }
}
