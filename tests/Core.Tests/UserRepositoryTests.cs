/*
 * Tests UserRepository: creating and updating users with per-currency limits, user search, login
 * lockout, password history, approval, and roles with their pages. The constructor rebuilds the
 * databases and seeds the banks, keeping Motijheel's id as every user's branch. The helpers
 * Limits, NewUser and Role build the fixed inputs, and NewUser also asserts that creating a user
 * reports only "New User, ". Most checks read through a new repository, so they see what was
 * stored, not what one instance holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.DAL.Entities;
using Core.DAL.EFTModel;
using Core.DAL.Repo;
using Core.Utilities;
using Xunit;

namespace Core.Tests
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class UserRepositoryTests
    {
        private readonly long _branch;

        public UserRepositoryTests()
        {
            TestDatabase.Create();
            _branch = TestDatabase.SeedBanks()[1];
        }

        /// <summary>
        /// Every currency gets maker 10, checker 20 and send 30, except the BDT maker limit, which
        /// the caller sets. withGbp false drops GBP to trigger the missing-currency failure.
        /// </summary>
        private static List<UserLimitEntity> Limits(decimal bdtMaker = 100m, bool withGbp = true)
        {
            var limits = new[] { "BDT", "USD", "EUR", "JPY", "GBP" }.Where(c => withGbp || c != "GBP")
                .Select(c => new UserLimitEntity { Currency = c, MakerLimit = c == "BDT" ? bdtMaker : 10m, CheckerLimit = 20m, SendLimit = 30m });
            return limits.ToList();
        }

        private long NewUser(UserRepository repo, string name, int roleId, string password = "secret1")
        {
            string changes;
            // Id 0 creates the user. The password is stored as the byte array from
            // GetPasswordByteArray, and the user code is "C-" plus the name.
            repo.CreateUpdateUserEFT(0, name, password.GetPasswordByteArray(), roleId, _branch, "Full " + name, "017", false, "admin",
                30, Limits(), "admin", false, 2, "C-" + name, out changes);
            Assert.Equal("New User, ", changes);
            return repo.GetUserByUserName(name).UserID;
        }

        private int Role(string name, params int[] pages)
        {
            var repo = new UserRepository();
            Assert.True(repo.AddRole(name, pages.ToList(), "/Home.aspx"));
            // The role id is read back by name because AddRole returns only a bool.
            return new UserRepository().GetRoles().Single(r => r.RoleName == name).RoleID;
        }

        [Fact]
        public void CreatesAndUpdatesUsersWithTheirLimits()
        {
            int maker = Role("Maker"), checker = Role("Checker");
            var repo = new UserRepository();
            long id = NewUser(repo, "alice", maker);
            // The view flattens limits into one column per kind and currency, for example Make_BDT
            // and Send_GBP.
            var view = new UserRepository().GetUserView().Single();
            Assert.Equal(100m, view.Make_BDT);
            Assert.Equal(30m, view.Send_GBP);
            Assert.Equal((int)UserStatus.Pending, view.ActivityStatus);

            string changes;
            // A null password keeps the stored one.
            new UserRepository().CreateUpdateUserEFT(id, "alice", null, checker, _branch, "Alice A", "018", true, "admin", 30,
                Limits(150m), "admin2", true, 2, "C-alice", out changes);
            // The change text lists the role, full name and BDT maker limit, each ending in ", ".
            // The phone change from 017 to 018 does not appear in it.
            Assert.Equal(string.Format("Role {0} to {1}, FullName Full alice to Alice A, BDT Maker Limit 100 to 150, ", maker, checker), changes);
            var user = new UserRepository().GetUserByUserID(id);
            Assert.Equal((int)UserStatus.Inactive, user.ActivityStatus);
            Assert.Equal("Checker", new UserRepository().getRoleByUserID(id).RoleName);
            Assert.Equal(150m, new UserRepository().GetUserViewByCode("C-alice").Single().Make_BDT);
            // Resetting to the original password is refused with an exception, not a false result.
            var reused = Assert.Throws<Exception>(() => new UserRepository().CreateUpdateUserEFT(id, "alice", "secret1".GetPasswordByteArray(), checker, _branch,
                "Alice A", "018", false, "admin", 30, Limits(150m), "admin2", true, 2, "C-alice", out changes));
            Assert.Equal("Last 2 passwords can not be used", reused.Message);

            // Creation without a GBP limit throws and leaves no row for bob.
            Assert.Throws<Exception>(() => new UserRepository().CreateUpdateUserEFT(0, "bob", null, maker, _branch, "", "", false, "admin",
                30, Limits(withGbp: false), "admin", false, 2, "", out changes));
            Assert.False(new UserRepository().DoesExistUserName("bob"));
            Assert.True(new UserRepository().DoesExistUserName("alice"));
        }

        [Fact]
        public void FindsUsersByBranchCodeAndName()
        {
            int cash = Role("Cash");
            var repo = new UserRepository();
            NewUser(repo, "alice", cash);
            NewUser(repo, "albert", Role("Maker"));
            // A second "alice" through CreateUserEFT still returns true, yet the counts below stay
            // at three users: alice, albert and carol.
            Assert.True(repo.CreateUserEFT(new UserEFT { Name = "alice", Password = new byte[32], ModifiedBy = "", ApprovedBy = "", BranchID = _branch, RoleID = cash, ExpiresOn = DateTime.Today }));
            int viewer = new[] { "Auditor", "Officer", "Viewer" }.Select(name => Role(name)).ToArray()[2];
            Assert.True(new UserRepository().CreateUserEFT(new UserEFT { Name = "carol", Password = new byte[32], ModifiedBy = "", ApprovedBy = "", BranchID = _branch, RoleID = cash, ExpiresOn = DateTime.Today }));
            // Role ids count up from 1 in creation order: Cash, Maker, Auditor, Officer, then
            // Viewer as 5.
            Assert.Equal(5, viewer);
            Assert.Equal("Viewer", new UserRepository().getRoleByUserID(new UserRepository().GetUserByUserName("carol").UserID).RoleName);

            var reader = new UserRepository();
            Assert.Equal(3, reader.getUsers().Count());
            // An empty filter returns everyone, and "ice" matches only alice, as part of the name.
            Assert.Equal(3, reader.getUsers("").Count);
            Assert.Single(reader.getUsers("ice"));
            Assert.Equal(3, reader.GetUserByBranch(_branch).Count());
            Assert.Equal(3, reader.GetUserViewByBranch(_branch).Count());
            Assert.Equal("albert", reader.GetUserByCode("C-albert").Single().Name);
            // Only alice, the user made with the Cash role, is returned.
            Assert.Equal("alice", reader.getAddCashUser().Single().Name);
        }

        [Fact]
        public void LogsInAndLocksAfterWrongPasswords()
        {
            var repo = new UserRepository();
            long id = NewUser(repo, "alice", Role("Maker"));
            int who;
            // An unknown name gives null with who set to -1. A wrong password gives null with who
            // set to 0.
            Assert.Null(new UserRepository().CheckLogin("nobody", "secret1", 3, out who));
            Assert.Equal(-1, who);
            for (int i = 0; i < 3; i++)
            {
                Assert.Null(new UserRepository().CheckLogin("alice", "wrong", 3, out who));
                Assert.Equal(0, who);
            }
            // After three failures with a limit of 3, even the right password returns the user
            // with LoginAttempt 3, so the caller has to read that count to enforce the lock.
            var locked = new UserRepository().CheckLogin("alice", "secret1", 3, out who);
            Assert.Equal(3, locked.LoginAttempt);

            // Unlocking resets the count to 0. An unknown id returns false.
            Assert.True(new UserRepository().UnlockUser(id));
            Assert.False(new UserRepository().UnlockUser(999));
            Assert.Equal(0, new UserRepository().CheckLogin("alice", "secret1", 3, out who).LoginAttempt);
            new UserRepository().CheckLogin("alice", "wrong", 3, out who);
            // UncheckUserById also brings a failed attempt back to 0.
            new UserRepository().UncheckUserById((int)id);
            Assert.Equal(0, new UserRepository().GetUserByUserID(id).LoginAttempt);
        }

        [Fact]
        public void ChangesPasswordsAndRefusesRecentOnes()
        {
            var repo = new UserRepository();
            long id = NewUser(repo, "alice", Role("Maker"));
            var user = repo.GetUserByUserID(id);
            Assert.True(repo.DoesPasswordMatch("secret1", user.Password));

            // A new password sets the expiry to today plus the given 10 days.
            Assert.True(repo.UpdatePassword(user, "secret2".GetPasswordByteArray(), 10, "alice", 2));
            Assert.Equal(DateTime.Now.AddDays(10).Date, new UserRepository().GetUserByUserID(id).ExpiresOn.Date);
            // With a history of 2, the previous password secret1 is refused.
            var ex = Assert.Throws<Exception>(() => repo.UpdatePassword(user, "secret1".GetPasswordByteArray(), 10, "alice", 2));
            Assert.Equal("Last 2 passwords can not be used", ex.Message);
            // CheckLastPasswords is true only when the password is among the last n. secret2 is
            // the latest, so n 1 finds it, n 0 finds nothing, and secret1 is outside the last one.
            Assert.True(repo.CheckLastPasswords(id, "secret2".GetPasswordByteArray(), 1));
            Assert.False(repo.CheckLastPasswords(id, "secret1".GetPasswordByteArray(), 1));
            Assert.False(repo.CheckLastPasswords(id, "secret2".GetPasswordByteArray(), 0));

            // Passing an approver with Pending status stores "Pending:0" as ApprovedBy and marks
            // the user Pending.
            repo.UpdatePassword(user, "secret3".GetPasswordByteArray(), 10, "admin", 2, "admin", UserStatus.Pending);
            var pending = new UserRepository().GetUserByUserID(id);
            Assert.Equal("Pending:0", pending.ApprovedBy);
            Assert.Equal((int)UserStatus.Pending, pending.ActivityStatus);

            // SetPassword takes plain text and stores its hash, which DoesPasswordMatch then
            // accepts.
            repo.SetPassword(user, "plain");
            Assert.True(repo.DoesPasswordMatch("plain", new UserRepository().GetUserByUserID(id).Password));
        }

        [Fact]
        public void ApprovesUsersAndTellsAdmins()
        {
            var repo = new UserRepository();
            long id = NewUser(repo, "alice", Role("System Admin"));
            long other = NewUser(repo, "bob", Role("Maker"));
            // Activation records the given approver, and IsError stays false.
            repo.UpdateUserStatus(repo.GetUserByUserID(id), (int)UserStatus.Active, "checker");
            Assert.False(repo.IsError);
            Assert.Equal("checker", new UserRepository().GetUserByUserID(id).ApprovedBy);
            // Only the user in the "System Admin" role counts as an admin.
            Assert.True(repo.IsAdmin(id));
            Assert.False(repo.IsAdmin(other));
        }

        [Fact]
        public void RolesHoldTheirPages()
        {
            var pages = new PageRepository();
            pages.AddPage("Outward", "/Outward/Make.aspx", "", "", 0, 1);
            pages.AddPage("Inward", "/Inward/List.aspx", "", "", 0, 2);
            var ids = new PageRepository().GetPages().Select(p => p.PageID).ToArray();

            int role = Role("Maker", ids[0]);
            var repo = new UserRepository();
            // Adding an existing role name adds the page to that role, keeps its first home path
            // and creates no second role.
            Assert.True(repo.AddRole("Maker", new List<int> { ids[1] }, "/Other.aspx"));
            Assert.Equal("/Home.aspx", repo.GetRoles().Single().Description);
            Assert.Equal(ids, new UserRepository().GetPageIDsInRole(role).OrderBy(a => a).ToArray());
            Assert.Equal(2, repo.GetPagesInRole(role).Count);
            var links = new UserRepository().GetPagesofRole(role);
            Assert.Contains("/Inward/List.aspx", links);
            // Access needs the exact stored link. A shorter path, an empty path, another page or a
            // null link list is refused.
            Assert.True(repo.CheckAccess(links, "/Inward/List.aspx"));
            Assert.False(repo.CheckAccess(links, "/List.aspx"));
            Assert.False(repo.CheckAccess(links, ""));
            Assert.False(repo.CheckAccess(links, "Check.aspx"));
            Assert.False(repo.CheckAccess(null, "List.aspx"));

            // Removing a role's pages empties its page list but keeps the role.
            Assert.True(new UserRepository().removePagesOfRole(role));
            Assert.Empty(new UserRepository().GetPageIDsInRole(role));
            Assert.Single(new UserRepository().GetRoles());
        }
    }
}
