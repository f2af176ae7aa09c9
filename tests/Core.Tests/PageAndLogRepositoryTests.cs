/*
 * Checks the page and action-log repositories against SQLite databases rebuilt from the schema
 * scripts. Each constructor calls TestDatabase.Create, so every test starts from an empty schema,
 * and the "Database" collection runs these classes one at a time because they share the same
 * database files. PageRepositoryTests seeds a two-level menu and one role, then checks the page
 * tree, path-based access, the rendered menu HTML and a user's home page. LogRepositoryTests
 * writes log rows and reads them back by type, date range, user name and batch id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.DAL.EFTModel;
using Core.DAL.Repo;
using Core.Utilities;
using Xunit;

namespace Core.Tests
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class PageRepositoryTests
    {
        /// <summary>
        /// Page ids in GetPages order: [0] Home, [1] Outward, [2] Make, [3] Check. The
        /// GetPageByParent(_pages[1]) assertion depends on this order.
        /// </summary>
        private readonly int[] _pages;
        /// <summary>
        /// The id of the only role, read back by name because AddRole returns no id.
        /// </summary>
        private readonly int _role;

        /// <summary>A menu of two parents, one with two children; the role may open the first parent and one child.</summary>
        public PageRepositoryTests()
        {
            TestDatabase.Create();
            var repo = new PageRepository();
            repo.AddPage("Home", "/Home.aspx", "", "", 0, 1);
            repo.AddPage("Outward", "/Outward.aspx", "", "", 0, 2);
            // The parent's id is read back after it is stored, because AddPage does not return it;
            // children then point at it, while parent 0 marks a top-level page.
            int parent = new PageRepository().GetParentPages().Single(p => p.PageName == "Outward").PageID;
            repo.AddPage("Make", "/Outward/Make.aspx", "make", "help", parent, 1);
            repo.AddPage("Check", "/Outward/Check.aspx", "", "", parent, 2);
            _pages = new PageRepository().GetPages().Select(p => p.PageID).ToArray();
            // The role holds Home and the child Make, but not Outward or Check.
            new UserRepository().AddRole("Maker", new List<int> { _pages[0], _pages[2] }, "/Home.aspx");
            _role = new UserRepository().GetRoles().Single().RoleID;
        }

        [Fact]
        public void KeepsParentAndChildPages()
        {
            var repo = new PageRepository();
            Assert.Equal(new[] { "Home", "Outward" }, repo.GetParentPages().Select(p => p.PageName));
            Assert.Equal(new[] { "Make", "Check" }, repo.GetPageByParent(_pages[1]).Select(p => p.PageName));
            var info = repo.GetPageInfos().Single(p => p.PageName == "Make");
            Assert.Equal("Outward", info.ParentPageName);
            Assert.Equal(_pages[1], info.ParentPageID);
            // A top-level page reports the literal "Parent" as its parent name.
            Assert.Equal("Parent", repo.GetPageInfos().Single(p => p.PageName == "Home").ParentPageName);

            // Saving Check with parent 0 moves it to the top level and stores a null ParentPageID,
            // not 0. An unknown page id returns false.
            Assert.True(repo.SavePage(_pages[3], "Approve", "/Outward/Approve.aspx", "", "", 0, 3));
            Assert.Null(new PageRepository().GetPageByPageID(_pages[3]).ParentPageID);
            Assert.False(repo.SavePage(999, "x", "x", "", "", 0));
        }

        [Fact]
        public void GrantsAccessByRoleAndPath()
        {
            var repo = new PageRepository();
            // Only the full stored path is granted. A bare file name, another folder, a partial
            // name, a page outside the role, an empty path and an unknown role are all refused.
            Assert.True(repo.CheckAccess(_role, "/Outward/Make.aspx"));
            Assert.False(repo.CheckAccess(_role, "Make.aspx"));
            Assert.False(repo.CheckAccess(_role, "/Make.aspx"));
            Assert.False(repo.CheckAccess(_role, "ake.aspx"));
            Assert.False(repo.CheckAccess(_role, "/Outward/Check.aspx"));
            Assert.False(repo.CheckAccess(_role, ""));
            Assert.False(repo.CheckAccess(_role + 1, "Make.aspx"));
        }

        [Fact]
        public void RendersTheMenuOfARole()
        {
            // The fixed "Others" block with the change-password link always comes after the role's
            // own items and closes the list.
            var others = "<li><a href=\"#\" onmouseover=\"mopen('m100')\" onmouseout=\"mclosetime()\">Others</a><div id=\"m100\" onmouseover=\"mcancelclosetime()\" onmouseout=\"mclosetime()\"><a href=\"/ChPass.aspx\">Change Pass</a></div></li></ul>";
            // Home has no children, so it is a plain link. Outward gets the hover handlers for
            // block m1 and lists only Make, the one child the role holds.
            var items = "<li><a href=\"/Home.aspx\">Home</a></li>"
                + "<li><a href=\"/Outward.aspx\" onmouseover=\"mopen('m1')\" onmouseout=\"mclosetime()\">Outward</a>"
                + "<div id=\"m1\" onmouseover=\"mcancelclosetime()\" onmouseout=\"mclosetime()\"><a href=\"/Outward/Make.aspx\">Make</a></div></li>";
            Assert.Equal("<ul id=\"sddm\">" + items + others, new PageRepository().RenderMenu(_role));
            Assert.Equal("<ul>" + items + others, new PageRepository().RenderMenu2(_role));
            // _role + 1 is not a role here, so the whole menu is empty, including the Others
            // block.
            Assert.Equal("", new PageRepository().RenderMenu(_role + 1));
        }

        [Fact]
        public void GivesTheHomePageOfAUser()
        {
            string changes;
            // Id 0 creates a user. All five currencies are given limits because creation fails
            // when one is missing.
            new UserRepository().CreateUpdateUserEFT(0, "alice", new byte[32], _role, 1, "", "", false, "admin", 30,
                new[] { "BDT", "USD", "EUR", "JPY", "GBP" }.Select(c => new Core.DAL.Entities.UserLimitEntity { Currency = c }).ToList(),
                "admin", false, 2, "", out changes);
            // The home page comes from the path given to AddRole, and an unknown user id gives
            // null.
            Assert.Equal("/Home.aspx", new PageRepository().GetHomePageByUser(new UserRepository().GetUserByUserName("alice").UserID));
            Assert.Null(new PageRepository().GetHomePageByUser(999));

            // Ids in a fresh database run in order, so Viewer gets _role + 1. It has a home path
            // but no pages.
            new UserRepository().AddRole("Viewer", new List<int>(), "/Home.aspx");
            new UserRepository().CreateUpdateUserEFT(0, "bob", new byte[32], _role + 1, 1, "", "", false, "admin", 30,
                new[] { "BDT", "USD", "EUR", "JPY", "GBP" }.Select(c => new Core.DAL.Entities.UserLimitEntity { Currency = c }).ToList(),
                "admin", false, 2, "", out changes);
            // bob's role has no pages, so no home page is returned even though the role names one.
            Assert.Null(new PageRepository().GetHomePageByUser(new UserRepository().GetUserByUserName("bob").UserID));
        }
    }

    [Collection("Database")]
    [Trait("Category", "Database")]
    public class LogRepositoryTests
    {
        public LogRepositoryTests()
        {
            // Rebuilds the databases so each test reads only its own rows.
            TestDatabase.Create();
        }

        [Fact]
        public void AddsAndReadsTheActionLog()
        {
            var repo = new LogRepository();
            // A 70-character user name is kept, cut to its first 60 characters.
            Assert.True(repo.AddLog("ID: 12 made", ActionType.Outward_Make, new string('u', 70)));
            Assert.True(repo.AddLog("Logged in", ActionType.Log_In_Out, "alice"));
            Assert.True(repo.AddLog("User bob", ActionType.User_Creation, "admin"));

            var reader = new LogRepository();
            Assert.Equal(60, reader.GetLogs((int)ActionType.Outward_Make).Single().UserName.Length);
            // Type -1 means every type. The 70-'u' user is not in the list, so that row drops out,
            // and the rest come newest first.
            Assert.Equal(new[] { "User bob", "Logged in" }, reader.GetLog(DateTime.Today, DateTime.Today, -1, new List<string> { "alice", "admin" }).Select(a => a.Details));
            Assert.Single(reader.GetLog(DateTime.Today, DateTime.Today, (int)ActionType.Log_In_Out, new List<string> { "alice", "admin" }));
            // A range after today, or an empty user list, gives no rows.
            Assert.Empty(reader.GetLog(DateTime.Today.AddDays(1), DateTime.Today.AddDays(2), -1, new List<string> { "alice" }));
            Assert.Empty(reader.GetLog(DateTime.Today, DateTime.Today, -1, new List<string>()));

            // GetLogLatest returns the newest N rows, optionally filtered by user or by action
            // type.
            Assert.Equal("User bob", reader.GetLogLatest(1).Single().Details);
            Assert.Equal("Logged in", reader.GetLogLatest(5, -1, "alice").Single().Details);
            Assert.Equal("Logged in", reader.GetLogLatest(5, (int)ActionType.Log_In_Out).Single().Details);
        }

        [Fact]
        public void FindsTheLogOfABatch()
        {
            var repo = new LogRepository();
            // The id must be followed by the end of the text, a dot, a bracket or a space. "ID:
            // 123" and "ID: 1" are not matches for 12.
            foreach (var details in new[] { "ID: 12", "ID: 12.", "Checked (ID: 12)", "ID: 12 sent", "ID: 123 sent", "ID: 1", "Batch of ID: 12" })
            {
                repo.AddLog(details, ActionType.Inward_Check, "u");
            }
            // The expected list includes this Outward_Check row even though its text holds no id.
            repo.AddLog("anything", ActionType.Outward_Check, "u");
            var found = new LogRepository().GetLogOfBatch("12").Select(a => a.Details).ToList();
            Assert.Equal(new[] { "ID: 12", "ID: 12.", "Checked (ID: 12)", "ID: 12 sent", "Batch of ID: 12", "anything" }, found);
        }
    }
}
