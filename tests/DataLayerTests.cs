/*
 * xUnit tests of the rule and file-list classes against the real SQLite file. xUnit creates a new
 * instance for each test, and the constructor deletes DataLayer.db, so each test starts from a
 * database rebuilt from schema.sql. Together the tests pin the order GetAllList returns, the
 * stamping of UpdateTime, replace-on-add for the file list, and silent handling of unknown rule
 * ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using DataLayer.BLL;
using DataLayer.DAL;
using Xunit;
using FileModel = DataLayer.Model.FileListInfo;
using RuleModel = DataLayer.Model.RuleInfo;

namespace NortaBex.Tests
{
    /// <summary>
    /// SQLite's native library is served for x86-64 only.
    /// </summary>
    public class X64FactAttribute : FactAttribute
    {
        public X64FactAttribute()
        {
            // Setting Skip in the constructor makes xUnit report these tests as skipped rather
            // than failed on other architectures.
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
            {
                Skip = "SQLite.Interop.dll exists only for x86-64";
            }
        }
    }

    public class DataLayerTests
    {
        /// <summary>
        /// These are fresh for each test, because xUnit makes one instance per test method.
        /// </summary>
        private readonly RuleInfo rules = new RuleInfo();
        private readonly FileListInfo files = new FileListInfo();

        public DataLayerTests()
        {
            // The path is fixed, so without this, rows from earlier tests would break the Single
            // and Empty checks. File.Delete does nothing when the file is absent.
            File.Delete(MyDBContext.DbPath);
        }

        /// <summary>
        /// Both timestamps get the same value, so ordering by either one gives the same result.
        /// </summary>
        private static RuleModel Rule(string name, DateTime createTime)
        {
            return new RuleModel { Name = name, OldContent = "a", NewContent = "b", CreateTime = createTime, UpdateTime = createTime };
        }

        private static List<FileModel> Files(params string[] paths)
        {
            return paths.Select(k => new FileModel { FullPath = k, UpdateTime = DateTime.Now }).ToList();
        }

        [X64Fact]
        public void Rules_AreStoredFoundAndShownInTheView()
        {
            rules.Add(Rule("r1", DateTime.Now));
            // Single also asserts exactly one row, which shows the database started empty.
            var stored = rules.GetAllList().Single();

            Assert.Equal("r1", rules.GetModel(stored.RuleConfigID).Name);
            Assert.Equal("r1", new v_RuleInfo().GetAllList().Single().Name);
        }

        [X64Fact]
        public void FileList_IsStoredAndShownInTheView()
        {
            files.Add(Files("/a.txt", "/b.txt"));

            // Entry order is expected to be kept in both the table and the view.
            Assert.Equal(new[] { "/a.txt", "/b.txt" }, files.GetAllList().Select(k => k.FullPath));
            Assert.Equal(new[] { "/a.txt", "/b.txt" }, new v_FileListInfo().GetAllList().Select(k => k.FullPath));
        }

        [X64Fact]
        public void Export_ReadsTheFileListPaths()
        {
            files.Add(Files("/a.txt"));

            Assert.Equal("/a.txt", new v_FileListInfo_ForExport().GetAllList().Single().FullPath);
        }

        [X64Fact]
        public void FileListAdd_ReplacesTheListAndNullLeavesItEmpty()
        {
            files.Add(Files("/old.txt"));
            files.Add(Files("/new.txt"));
            Assert.Equal("/new.txt", files.GetAllList().Single().FullPath);

            // a list that fails to insert keeps the stored list
            Assert.ThrowsAny<Exception>(() => files.Add(Files("/a.txt", null)));
            Assert.Equal("/new.txt", files.GetAllList().Single().FullPath);

            // A null list counts as empty: the earlier entry is removed and nothing is added.
            files.Add(null);
            Assert.Empty(files.GetAllList());
        }

        [X64Fact]
        public void FileListUpdate_WritesTheEntryAndStampsUpdateTime()
        {
            files.Add(Files("/a.txt"));
            var entry = files.GetAllList().Single();
            entry.FullPath = "/b.txt";
            // An old time is set so the check below can tell a fresh stamp from the value passed
            // in.
            entry.UpdateTime = new DateTime(2000, 1, 1);

            files.Update(entry);

            var stored = files.GetAllList().Single();
            Assert.Equal("/b.txt", stored.FullPath);
            // The one-minute window allows for slow runs while still excluding the old value set
            // above.
            Assert.True(stored.UpdateTime > DateTime.Now.AddMinutes(-1));
        }

        [X64Fact]
        public void RuleUpdate_CopiesItsFieldsStampsUpdateTimeAndKeepsCreateTime()
        {
            var created = new DateTime(2000, 1, 1);
            rules.Add(Rule("r1", created));
            var id = rules.GetAllList().Single().RuleConfigID;

            // CreateTime is left at its default here, so a stored CreateTime equal to created
            // shows that Update keeps the original.
            rules.Update(new RuleModel { RuleConfigID = id, Name = "r2", OldContent = "x", NewContent = "y", IsRegex = true, IsIgnoreCase = true, IsWholeMatch = true });

            var stored = rules.GetModel(id);
            Assert.Equal(new object[] { "r2", "x", "y", true, true, true, created },
                new object[] { stored.Name, stored.OldContent, stored.NewContent, stored.IsRegex, stored.IsIgnoreCase, stored.IsWholeMatch, stored.CreateTime });
            Assert.True(stored.UpdateTime > DateTime.Now.AddMinutes(-1));
        }

        [X64Fact]
        public void UnknownRuleId_IsNotFoundAndIgnoredByUpdateAndDelete()
        {
            rules.Add(Rule("r1", DateTime.Now));
            var id = rules.GetAllList().Single().RuleConfigID;

            Assert.True(rules.IsExist(id));
            // With only one row in a new database, id + 1 cannot exist.
            Assert.False(rules.IsExist(id + 1));
            var unknown = Rule("r2", DateTime.Now);
            unknown.RuleConfigID = id + 1;
            // Neither call may throw or change the existing rule, which the next check confirms.
            rules.Update(unknown);
            rules.Delete(id + 1);
            Assert.Equal("r1", rules.GetAllList().Single().Name);

            rules.Delete(id);
            Assert.Empty(rules.GetAllList());
        }

        [X64Fact]
        public void RuleGetAllList_IsNewestFirst()
        {
            // The rules are inserted out of order: reversing insertion would give mid, new, old,
            // while newest first must give new, mid, old.
            rules.Add(new List<RuleModel> { Rule("old", new DateTime(2000, 1, 1)), Rule("new", new DateTime(2020, 1, 1)), Rule("mid", new DateTime(2010, 1, 1)) });

            Assert.Equal(new[] { "new", "mid", "old" }, rules.GetAllList().Select(k => k.Name));
        }
    }
}
