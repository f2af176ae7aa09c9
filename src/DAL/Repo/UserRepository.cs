/*
 * Provides data access for user accounts, roles, role-to-page links and per-currency limits
 * through the shared DB context inherited from RepositoryBase. Most methods either return queries
 * and lists, or change tracked entities and then persist them with DB.SaveChanges or SaveAll.
 * Password strings are turned into bytes with GetPasswordByteArray and compared with CompareBytes.
 * Password changes are checked against recent password_history rows by CheckLastPasswords, and
 * each accepted change adds a new history row. CheckLogin raises LoginAttempt on failures, while
 * UncheckUserById, UnlockUser and some password updates reset it. Failures are reported in three
 * ways: some methods return false or null, some throw, and some record the error through base
 * members.
 */
using Core.DAL.EFTModel;
using Core.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core.DAL.Repo
{
    public class UserRepository : RepositoryBase
    {

        #region User Adding
        /// <summary>
        /// Adds the user only when no stored user has the same Name, and attaches the role whose
        /// RoleID is 5. It returns true both when the user was added and when the name was already
        /// taken and nothing was added. With delayed set, the object is only queued in the context,
        /// and a later SaveChanges or SaveAll stores it. Only the save is inside the try. An
        /// exception from either SingleOrDefault, raised when more than one row matches, reaches
        /// the caller.
        /// </summary>
        public bool CreateUserEFT(UserEFT user, bool delayed = false)
        {
            UserEFT existingUser = DB.UserEFTs.SingleOrDefault(c => c.Name == user.Name);
            // The role is looked up even when the user already exists. If no role has ID 5,
            // user.Role is set to null.
            Role role = DB.Roles.SingleOrDefault(o => o.RoleID == 5);

            if (existingUser == null)
            {

                user.Role = role;
                DB.UserEFTs.AddObject(user);
                if (!delayed)
                {
                    try
                    {
                        DB.SaveChanges();
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region User Update
        /// <summary>
        /// Returns true when the given bytes match any of the newest maxNoOfPass history rows for
        /// the user, ordered by ChangeDate. For example, with maxNoOfPass 3 and five stored rows,
        /// only the three latest are compared. With maxNoOfPass 0, Take returns no rows and the
        /// result is false, which is why callers skip the call when the value is 0.
        /// </summary>
        public bool CheckLastPasswords(long pUserId, byte[] pPassword, int maxNoOfPass)
        {
            var passwords = DB.password_history.Where(u => u.UserId == pUserId).OrderByDescending(a => a.ChangeDate).Take(maxNoOfPass).ToList();
            foreach (var ph in passwords)
            {
                if (ph.Password.CompareBytes(pPassword))
                    return true;
            }
            return false;
        }
        #endregion

        #region User Search
        /// <summary>
        /// Returns the user only when the name exists and the password bytes match; otherwise it
        /// returns null. userOrEmployee is 0 when a user with that name was found, and -1 when none
        /// was found or when anything threw, including a failing SaveAll. A passLockCount of 0
        /// turns off attempt counting for both success and failure.
        /// </summary>
        public UserEFT CheckLogin(string pUserName, string pPassword, int passLockCount, out int userOrEmployee)
        {
            try
            {
                // FirstOrDefault is used, so a duplicated name logs in as the first row returned
                // instead of throwing.
                var user = DB.UserEFTs.FirstOrDefault(u => u.Name == pUserName);
                if (user != null)
                {
                    userOrEmployee = 0;
                    if (user.Password.CompareBytes(pPassword.GetPasswordByteArray()))
                    {

                        // The counter is reset only when it is below the limit. For example, with
                        // passLockCount 3, a LoginAttempt of 2 becomes 0, but a LoginAttempt of 3
                        // stays 3 and the user is still returned.
                        if (passLockCount > 0 && (user.LoginAttempt == null || user.LoginAttempt < passLockCount))
                        {
                            user.LoginAttempt = 0;
                            SaveAll();
                        }
                        return user;
                    }
                    else
                    {
                        if (passLockCount > 0)
                        {
                            // A null counter counts as 0, so the first failure stores 1.
                            if (user.LoginAttempt != null)
                                user.LoginAttempt = user.LoginAttempt + 1;
                            else
                                user.LoginAttempt = 1;
                            SaveAll();
                        }
                        return null;
                    }
                }
                userOrEmployee = -1;
                return null;
            }
            catch
            {
                userOrEmployee = -1;
            }
            return null;
        }

        public UserEFT GetUserByUserID(long userID)
        {
            return DB.UserEFTs.FirstOrDefault(u => u.UserID == userID);
        }
        public UserEFT GetUserByUserName(string userName)
        {
            return DB.UserEFTs.FirstOrDefault(u => u.Name == userName);
        }
        /// <summary>
        /// Reads the Role through the user's navigation property. It returns null when no user has
        /// that ID.
        /// </summary>
        public Role getRoleByUserID(long userID)
        {
            return DB.UserEFTs.Where(r => r.UserID == userID).Select(r => r.Role).FirstOrDefault();
        }
        #endregion

        #region User authentication
        /// <summary>
        /// Uses an exact Name match, the same test CreateUserEFT uses before adding a user.
        /// </summary>
        public bool DoesExistUserName(string userName)
        {
            return DB.UserEFTs.Any(u => u.Name == userName);
        }


        /// <summary>
        /// Selects users whose role name equals "Cash". On any error, the message is recorded
        /// through SetError and an empty list is returned, so callers cannot tell a failure from
        /// having no such users.
        /// </summary>
        public List<UserEFT> getAddCashUser()
        {
            try
            {
                return DB.UserEFTs.Where(u => u.Role.RoleName.Equals("Cash")).ToList();
            }
            catch (Exception ex)
            {
                SetError(true, ex.FullMessage());
                return new List<UserEFT>();
            }
        }


        /// <summary>
        /// The given text is converted first and then compared byte by byte against the stored
        /// value. The stored password is not changed.
        /// </summary>
        public bool DoesPasswordMatch(string givenPassword, byte[] storedPassword)
        {
            var encPassword = givenPassword.GetPasswordByteArray();
            return encPassword.CompareBytes(storedPassword);
        }
        #endregion

        #region User Update
        /// <summary>
        /// Saves at once, but does not touch ExpiresOn, status or password_history, unlike
        /// UpdatePassword and CreateUpdateUserEFT.
        /// </summary>
        public void SetPassword(UserEFT user, string password)
        {
            user.Password = password.GetPasswordByteArray();
            DB.SaveChanges();
        }
        #endregion

        #region Users Search

        /// <summary>
        /// Returns the unexecuted query, so any filters a caller adds run in the database.
        /// </summary>
        public IQueryable<UserEFT> getUsers()
        {
            return DB.UserEFTs;
        }

        /// <summary>
        /// An empty string returns every user. Any other value keeps users whose Name contains it,
        /// so the argument is matched against Name, not UserID.
        /// </summary>
        public List<UserEFT> getUsers(string userID)
        {
            return DB.UserEFTs.Where(user => userID == "" ? true : user.Name.Contains(userID)).ToList();
        }

        public IQueryable<Role> GetRoles()
        {
            return DB.Roles;
        }
        #endregion

        #region Role(s) Update

        /// <summary>
        /// Reuses an existing role with the same name, in which case homePage is not written. A new
        /// role stores homePage in Description. One PagesInRole row is queued for each page ID, and
        /// existing links are left in place, so removePagesOfRole is the way to clear them first.
        /// Any exception, including one from SaveChanges, yields false.
        /// </summary>
        public bool AddRole(string roleName, List<int> pageIntList, string homePage)
        {
            try
            {
                Role role = DB.Roles.Where(r => r.RoleName == roleName).FirstOrDefault();

                if (role == null)
                {
                    role = new Role()
                    {
                        RoleName = roleName,
                        Description = homePage
                    };
                    DB.AddToRoles(role);
                }

                foreach (var p in pageIntList)
                {
                    DB.AddToPagesInRoles(new PagesInRole() { PageID = p, RoleID = role.RoleID });
                }

                DB.SaveChanges();

                return true;
            }
            catch
            {
                return false;
            }
        }

        public List<PagesInRole> GetPagesInRole(int roleID)
        {
            return DB.PagesInRoles.Where(p => p.RoleID == roleID).ToList();
        }

        /// <summary>
        /// Same filter as GetPagesInRole, but it projects only PageID, so no PagesInRole entities
        /// are returned.
        /// </summary>
        public List<int> GetPageIDsInRole(int roleID)
        {
            return DB.PagesInRoles.Where(p => p.RoleID == roleID).Select(i => i.PageID).ToList();
        }
        /// <summary>
        /// Loads the role's links, marks each for deletion and saves them together. A role with no
        /// links saves nothing and still returns true.
        /// </summary>
        public bool removePagesOfRole(int roleID)
        {
            try
            {
                var pagesInRoles = GetPagesInRole(roleID);
                foreach (var page in pagesInRoles)
                {
                    DB.DeleteObject(page);
                }
                SaveAll();
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region CreateUpdateOperations

        /// <summary>
        /// Creates the user when id is 0 and otherwise updates the user with that ID. All five
        /// currency limits must be supplied before anything is changed. changes collects a log of
        /// entries, each ending in a comma and a space. For example, moving a user from role 2 to
        /// role 4 with nothing else different gives "Role 2 to 4, ". Exceptions are not caught
        /// here, so a failed check or save reaches the caller.
        /// </summary>
        public void CreateUpdateUserEFT(
            long id,
            string name,
            byte[] password,
            int roleID,
            long branchID,
            string fullName,
            string phone,
            bool ignorePass,
            string doneBy,
            int expireAfter,
            List<Core.DAL.Entities.UserLimitEntity> limits,
            string createdBy,
            bool isInactive,
            int maxNoOfPass,
            string code,
            out string changes
            )
        {
            // Limits are matched by currency name. Extra entries are ignored, and for a duplicated
            // currency the first entry wins.
            var bdtLimit = limits.FirstOrDefault(a => a.Currency == Currency.BDT.ToString());
            var usdLimit = limits.FirstOrDefault(a => a.Currency == Currency.USD.ToString());
            var eurLimit = limits.FirstOrDefault(a => a.Currency == Currency.EUR.ToString());
            var jpyLimit = limits.FirstOrDefault(a => a.Currency == Currency.JPY.ToString());
            var gbpLimit = limits.FirstOrDefault(a => a.Currency == Currency.GBP.ToString());

            // Throws before changes is assigned, so a missing currency leaves nothing queued in
            // the context.
            if (bdtLimit == null || usdLimit == null || eurLimit == null || jpyLimit == null || gbpLimit == null)
                throw new Exception("Limit Required");

            changes = "";

            if (id == 0)
            {
                // t is shared so CreationDate and LastModificationDate are exactly equal, while
                // ExpiresOn uses its own reading of the clock.
                var t = DateTime.Now;
                var newUser = new UserEFT()
                {
                    Name = name,
                    Password = password,
                    RoleID = roleID,
                    BranchID = branchID,
                    ActivityStatus = (int)UserStatus.Pending,
                    FullName = fullName,
                    PhoneNo = phone,
                    ExpiresOn = DateTime.Now.AddDays(expireAfter),
                    ModifiedBy = createdBy,
                    ApprovedBy = "Pending:0",
                    Code = code,
                    CreationDate = t,
                    LastModificationDate = t
                };
                DB.UserEFTs.AddObject(newUser);

                // Each limit row is linked through the UserEFT navigation property, so Entity
                // Framework inserts the user first and fills in the foreign key when saving.
                DB.UserLimits.AddObject(new UserLimit()
                {
                    Currency = Currency.BDT.ToString(),
                    CheckerLimit = bdtLimit.CheckerLimit,
                    MakerLimit = bdtLimit.MakerLimit,
                    SendLimit = bdtLimit.SendLimit,
                    LastUpdate = DateTime.Now,
                    UserEFT = newUser
                });

                DB.UserLimits.AddObject(new UserLimit()
                {
                    Currency = Currency.USD.ToString(),
                    CheckerLimit = usdLimit.CheckerLimit,
                    MakerLimit = usdLimit.MakerLimit,
                    SendLimit = usdLimit.SendLimit,
                    LastUpdate = DateTime.Now,
                    UserEFT = newUser
                });

                DB.UserLimits.AddObject(new UserLimit()
                {
                    Currency = Currency.EUR.ToString(),
                    CheckerLimit = eurLimit.CheckerLimit,
                    MakerLimit = eurLimit.MakerLimit,
                    SendLimit = eurLimit.SendLimit,
                    LastUpdate = DateTime.Now,
                    UserEFT = newUser
                });

                DB.UserLimits.AddObject(new UserLimit()
                {
                    Currency = Currency.JPY.ToString(),
                    CheckerLimit = jpyLimit.CheckerLimit,
                    MakerLimit = jpyLimit.MakerLimit,
                    SendLimit = jpyLimit.SendLimit,
                    LastUpdate = DateTime.Now,
                    UserEFT = newUser
                });

                DB.UserLimits.AddObject(new UserLimit()
                {
                    Currency = Currency.GBP.ToString(),
                    CheckerLimit = gbpLimit.CheckerLimit,
                    MakerLimit = gbpLimit.MakerLimit,
                    SendLimit = gbpLimit.SendLimit,
                    LastUpdate = DateTime.Now,
                    UserEFT = newUser
                });

                // The initial password is written to history so that later changes can be checked
                // against it.
                DB.password_history.AddObject(new password_history() { UserEFT = newUser, Password = password, ChangeDate = DateTime.Now, ChangeBy = doneBy });
                // A single save commits the user, the five limits and the history row together.
                DB.SaveChanges();
                changes += "New User, ";
            }
            else
            {
                var user = DB.UserEFTs.SingleOrDefault(c => c.UserID == id);
                user.Name = name;
                user.LastModificationDate = DateTime.Now;
                // With ignorePass set, the stored password, expiry and history are left untouched,
                // and the password argument is ignored. A new password is checked against the last
                // maxNoOfPass ones, as UpdatePassword does.
                if (!ignorePass)
                {
                    // The history check runs before the new row is added, so the new password is
                    // compared only with earlier ones. A maxNoOfPass of 0 skips the check, and a
                    // rejected password throws before any other field is changed.
                    if (maxNoOfPass != 0 && CheckLastPasswords(user.UserID, password, maxNoOfPass))
                    {
                        throw new Exception(string.Format("Last {0} passwords can not be used", maxNoOfPass));
                    }
                    user.Password = password;
                    user.ExpiresOn = DateTime.Now.AddDays(expireAfter);
                    // Unlike the create path, this links the history row through UserId, because
                    // the user already has a key.
                    DB.password_history.AddObject(new password_history() { UserId = user.UserID, Password = password, ChangeDate = DateTime.Now, ChangeBy = doneBy });
                    changes += "Password Changed, ";
                }
                // Role, branch, full name and code are logged as "old to new" only when they
                // differ, and the logged value is read before it is overwritten.
                if (user.RoleID != roleID)
                {
                    changes += string.Format("Role {0} to {1}, ", user.RoleID, roleID);
                    user.RoleID = roleID;
                }
                if (user.BranchID != branchID)
                {
                    changes += string.Format("Branch {0} to {1}, ", user.BranchID, branchID);
                    user.BranchID = branchID;
                }
                if (user.FullName != fullName)
                {
                    changes += string.Format("FullName {0} to {1}, ", user.FullName, fullName);
                    user.FullName = fullName;
                }
                // Name and PhoneNo are overwritten without adding anything to changes.
                user.PhoneNo = phone;
                // Status is always overwritten on edit: Inactive when inactive, otherwise
                // UpdatePending. This replaces any pending or locked status.
                user.ActivityStatus = isInactive ? (int)UserStatus.Inactive : (int)UserStatus.UpdatePending;
                // ModifiedBy is taken from createdBy; doneBy is used only for the password history
                // row.
                user.ModifiedBy = createdBy;
                if (user.Code != code)
                {
                    changes += string.Format("Code {0} to {1}, ", user.Code, code);
                    user.Code = code;
                }

                // Existing limits are found in the user's own UserLimits collection. Any currency
                // without a row is added as new, and the others are updated field by field.
                var bdt = user.UserLimits.FirstOrDefault(a => a.Currency == Currency.BDT.ToString());
                var usd = user.UserLimits.FirstOrDefault(a => a.Currency == Currency.USD.ToString());
                var eur = user.UserLimits.FirstOrDefault(a => a.Currency == Currency.EUR.ToString());
                var jpy = user.UserLimits.FirstOrDefault(a => a.Currency == Currency.JPY.ToString());
                var gbp = user.UserLimits.FirstOrDefault(a => a.Currency == Currency.GBP.ToString());

                if (bdt == null)
                {
                    DB.UserLimits.AddObject(new UserLimit()
                    {
                        Currency = Currency.BDT.ToString(),
                        CheckerLimit = bdtLimit.CheckerLimit,
                        MakerLimit = bdtLimit.MakerLimit,
                        SendLimit = bdtLimit.SendLimit,
                        LastUpdate = DateTime.Now,
                        UserEFT = user
                    });
                    changes += string.Format("New BDT Limit, ");
                }
                else
                {
                    // Each of the three values is compared on its own, and only the ones that
                    // differ are logged. For example, a stored checker limit of 1000 and an input
                    // of 2000 log "BDT Checker Limit 1000 to 2000, ". Existing rows keep their
                    // LastUpdate value.
                    if (bdt.CheckerLimit != bdtLimit.CheckerLimit)
                    {
                        changes += string.Format("BDT Checker Limit {0} to {1}, ", bdt.CheckerLimit, bdtLimit.CheckerLimit);
                        bdt.CheckerLimit = bdtLimit.CheckerLimit;
                    }
                    if (bdt.MakerLimit != bdtLimit.MakerLimit)
                    {
                        changes += string.Format("BDT Maker Limit {0} to {1}, ", bdt.MakerLimit, bdtLimit.MakerLimit);
                        bdt.MakerLimit = bdtLimit.MakerLimit;
                    }
                    if (bdt.SendLimit != bdtLimit.SendLimit)
                    {
                        changes += string.Format("BDT Sender Limit {0} to {1}, ", bdt.SendLimit, bdtLimit.SendLimit);
                        bdt.SendLimit = bdtLimit.SendLimit;
                    }
                }

                // USD, EUR, JPY and GBP follow the same pattern as BDT: add the row when it is
                // missing, otherwise compare and copy each limit.
                if (usd == null)
                {
                    DB.UserLimits.AddObject(new UserLimit()
                    {
                        Currency = Currency.USD.ToString(),
                        CheckerLimit = usdLimit.CheckerLimit,
                        MakerLimit = usdLimit.MakerLimit,
                        SendLimit = usdLimit.SendLimit,
                        LastUpdate = DateTime.Now,
                        UserEFT = user
                    });
                    changes += string.Format("New USD Limit, ");
                }
                else
                {
                    if (usd.CheckerLimit != usdLimit.CheckerLimit)
                    {
                        changes += string.Format("USD Checker Limit {0} to {1}, ", usd.CheckerLimit, usdLimit.CheckerLimit);
                        usd.CheckerLimit = usdLimit.CheckerLimit;
                    }
                    if (usd.MakerLimit != usdLimit.MakerLimit)
                    {
                        changes += string.Format("USD Maker Limit {0} to {1}, ", usd.MakerLimit, usdLimit.MakerLimit);
                        usd.MakerLimit = usdLimit.MakerLimit;
                    }
                    if (usd.SendLimit != usdLimit.SendLimit)
                    {
                        changes += string.Format("USD Sender Limit {0} to {1}, ", usd.SendLimit, usdLimit.SendLimit);
                        usd.SendLimit = usdLimit.SendLimit;
                    }
                }

                if (eur == null)
                {
                    DB.UserLimits.AddObject(new UserLimit()
                    {
                        Currency = Currency.EUR.ToString(),
                        CheckerLimit = eurLimit.CheckerLimit,
                        MakerLimit = eurLimit.MakerLimit,
                        SendLimit = eurLimit.SendLimit,
                        LastUpdate = DateTime.Now,
                        UserEFT = user
                    });
                    changes += string.Format("New EUR Limit, ");
                }
                else
                {
                    if (eur.CheckerLimit != eurLimit.CheckerLimit)
                    {
                        changes += string.Format("EUR Checker Limit {0} to {1}, ", eur.CheckerLimit, eurLimit.CheckerLimit);
                        eur.CheckerLimit = eurLimit.CheckerLimit;
                    }
                    if (eur.MakerLimit != eurLimit.MakerLimit)
                    {
                        changes += string.Format("EUR Maker Limit {0} to {1}, ", eur.MakerLimit, eurLimit.MakerLimit);
                        eur.MakerLimit = eurLimit.MakerLimit;
                    }
                    if (eur.SendLimit != eurLimit.SendLimit)
                    {
                        changes += string.Format("EUR Sender Limit {0} to {1}, ", eur.SendLimit, eurLimit.SendLimit);
                        eur.SendLimit = eurLimit.SendLimit;
                    }
                }

                if (jpy == null)
                {
                    DB.UserLimits.AddObject(new UserLimit()
                    {
                        Currency = Currency.JPY.ToString(),
                        CheckerLimit = jpyLimit.CheckerLimit,
                        MakerLimit = jpyLimit.MakerLimit,
                        SendLimit = jpyLimit.SendLimit,
                        LastUpdate = DateTime.Now,
                        UserEFT = user
                    });
                    changes += string.Format("New JPY Limit, ");
                }
                else
                {
                    if (jpy.CheckerLimit != jpyLimit.CheckerLimit)
                    {
                        changes += string.Format("JPY Checker Limit {0} to {1}, ", jpy.CheckerLimit, jpyLimit.CheckerLimit);
                        jpy.CheckerLimit = jpyLimit.CheckerLimit;
                    }
                    if (jpy.MakerLimit != jpyLimit.MakerLimit)
                    {
                        changes += string.Format("JPY Maker Limit {0} to {1}, ", jpy.MakerLimit, jpyLimit.MakerLimit);
                        jpy.MakerLimit = jpyLimit.MakerLimit;
                    }
                    if (jpy.SendLimit != jpyLimit.SendLimit)
                    {
                        changes += string.Format("JPY Sender Limit {0} to {1}, ", jpy.SendLimit, jpyLimit.SendLimit);
                        jpy.SendLimit = jpyLimit.SendLimit;
                    }
                }

                if (gbp == null)
                {
                    DB.UserLimits.AddObject(new UserLimit()
                    {
                        Currency = Currency.GBP.ToString(),
                        CheckerLimit = gbpLimit.CheckerLimit,
                        MakerLimit = gbpLimit.MakerLimit,
                        SendLimit = gbpLimit.SendLimit,
                        LastUpdate = DateTime.Now,
                        UserEFT = user
                    });
                    changes += string.Format("New GBP Limit, ");
                }
                else
                {
                    if (gbp.CheckerLimit != gbpLimit.CheckerLimit)
                    {
                        changes += string.Format("GBP Checker Limit {0} to {1}, ", gbp.CheckerLimit, gbpLimit.CheckerLimit);
                        gbp.CheckerLimit = gbpLimit.CheckerLimit;
                    }
                    if (gbp.MakerLimit != gbpLimit.MakerLimit)
                    {
                        changes += string.Format("GBP Maker Limit {0} to {1}, ", gbp.MakerLimit, gbpLimit.MakerLimit);
                        gbp.MakerLimit = gbpLimit.MakerLimit;
                    }
                    if (gbp.SendLimit != gbpLimit.SendLimit)
                    {
                        changes += string.Format("GBP Sender Limit {0} to {1}, ", gbp.SendLimit, gbpLimit.SendLimit);
                        gbp.SendLimit = gbpLimit.SendLimit;
                    }
                }
                // One save commits the user fields, the password history and all limit changes. A
                // failure is thrown to the caller after changes has already been built.
                SaveAll();
            }
        }
        #endregion

        #region Get Users
        /// <summary>
        /// Returns an unexecuted query over UserEFTs, while the UserView queries below read the
        /// UserViews set with the same kind of filters.
        /// </summary>
        public IQueryable<UserEFT> GetUserByBranch(long branchID)
        {
            return DB.UserEFTs.Where(u => u.BranchID == branchID);
        }

        public IQueryable<UserView> GetUserViewByBranch(long branchID)
        {
            return DB.UserViews.Where(u => u.BranchID == branchID);
        }

        public IQueryable<UserView> GetUserView()
        {
            return DB.UserViews;
        }

        public IQueryable<UserView> GetUserViewByCode(string code)
        {
            // Equals on Code is translated into an equality test in the database query.
            return DB.UserViews.Where(u => u.Code.Equals(code));
        }

        public IQueryable<UserEFT> GetUserByCode(string code)
        {
            return DB.UserEFTs.Where(u => u.Code.Equals(code));
        }
        #endregion

        #region User Role/Page-based authentication
        /// <summary>
        /// Reads each linked page's PageLink through the PageE navigation property. It returns null
        /// on error, which differs from the empty list returned for a role with no pages.
        /// </summary>
        public List<string> GetPagesofRole(int roleID)
        {
            try
            {
                return DB.PagesInRoles.Where(pr => pr.RoleID == roleID).Select(pr => pr.PageE.PageLink).ToList();
            }
            catch { return null; }
        }

        /// <summary>
        /// pagesInCurrentRole must be a List&lt;string&gt;. Null or any other type yields false,
        /// because the exception is caught. Access is granted when a stored link equals reqPage.
        /// </summary>
        public bool CheckAccess(object pagesInCurrentRole, string reqPage)
        {
            try
            {
                var pageCollection = (List<string>)pagesInCurrentRole;
                // String == is an ordinal, case-sensitive comparison, so "/Home.aspx" and
                // "/home.aspx" do not match.
                return pageCollection.Any(pg => pg == reqPage);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region Admin Panel

        /// <summary>
        /// Rejects a password found among the newest maxNoOfPass history rows by throwing; when
        /// maxNoOfPass is 0, no history check is made. Otherwise it stores the bytes, sets the
        /// expiry to now plus expiry days, adjusts the status and adds a history row. It returns
        /// true whenever it does not throw.
        /// </summary>
        public bool UpdatePassword(UserEFT user, byte[] p, int expiry, string doneBy, int maxNoOfPass, string modifiedBy = "", UserStatus statusToUpdate = UserStatus.Default)
        {

            // For example, with maxNoOfPass 5, reusing any of the last five stored passwords
            // throws, while the sixth-newest is allowed.
            if (maxNoOfPass != 0 && CheckLastPasswords(user.UserID, p, maxNoOfPass))
            {
                throw new Exception(string.Format("Last {0} passwords can not be used", maxNoOfPass));
            }
            user.Password = p;

            user.ExpiresOn = System.DateTime.Now.AddDays(expiry);
            // A Pending update puts the account back into approval with ApprovedBy "Pending:0".
            // Otherwise, PasswordNotset is moved to Active and every other status is left as it is.
            if (statusToUpdate == UserStatus.Pending)
            {
                user.ActivityStatus = (int)statusToUpdate;
                user.ModifiedBy = modifiedBy;
                user.ApprovedBy = "Pending:0";
            }
            else if (user.ActivityStatus == (int)UserStatus.PasswordNotset)
            {
                user.ActivityStatus = (int)UserStatus.Active;
            }
            // LoginAttempt is reset only when history checking is off. With a non-zero
            // maxNoOfPass, the counter keeps its value.
            if (maxNoOfPass == 0)
                user.LoginAttempt = 0;
            // The history row is linked through the navigation property and saved together with
            // the password change by the single SaveAll.
            DB.password_history.AddObject(new password_history() { UserEFT = user, Password = p, ChangeDate = System.DateTime.Now, ChangeBy = doneBy });
            SaveAll();

            return true;
        }

        /// <summary>
        /// Save errors are kept in IsError and Message instead of being thrown, and the new status
        /// and approver stay set on the tracked entity.
        /// </summary>
        public void UpdateUserStatus(UserEFT user, int status, string approvedBy)
        {
            try
            {
                user.ActivityStatus = status;
                user.ApprovedBy = approvedBy;
                SaveAll();
                IsError = false;
            }
            catch (Exception ex)
            {
                IsError = true;
                Message = ex.FullMessage();
            }
        }

        /// <summary>
        /// The ID must exist, because GetUserByUserID returns null for an unknown ID and setting
        /// LoginAttempt would then throw. The int argument widens to long for the lookup.
        /// </summary>
        public void UncheckUserById(int id)
        {
            UserEFT user = GetUserByUserID(id);
            user.LoginAttempt = 0;
            DB.SaveChanges();
        }


        /// <summary>
        /// Compares case-insensitively by substring, so a role named "SuperAdmin" also counts. The
        /// user and its Role must exist, or the call throws.
        /// </summary>
        public bool IsAdmin(long userId)
        {
            UserEFT user = GetUserByUserID(userId);
            return user.Role.RoleName.ToLower().Contains("admin");
        }

        /// <summary>
        /// Does the same reset as UncheckUserById, but returns false instead of throwing when the
        /// ID is unknown.
        /// </summary>
        public bool UnlockUser(long userId)
        {
            var user = GetUserByUserID(userId);
            if (user != null)
            {
                user.LoginAttempt = 0;
                DB.SaveChanges();
                return true;
            }
            return false;
        }
        #endregion
    }
}
