/*
 * Reads and writes page records through the DB context that RepositoryBase supplies, and answers
 * role-based questions about them. Pages form a tree through ParentPageID and the PageE2
 * navigation, which the projections here treat as the parent; callers pass 0 for "no parent", and
 * the code stores that as null. CheckAccess and the two menu renderers read PagesInRoles for one
 * role ID. The renderers build HTML list markup whose mouse handlers call script functions named
 * mopen, mclosetime and mcancelclosetime. Add, save, access and render methods catch every
 * exception and return false or an empty string instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Core.DAL.EFTModel;

namespace Core.DAL.Repo
{
    public class PageRepository : RepositoryBase
    {
        /// <summary>
        /// Top-level pages are the ones with no PageE2 parent.
        /// </summary>
        public List<PageE> GetParentPages()
        {
            return DB.PageEs.Where(p => p.PageE2 == null).ToList();
        }
        public PageE GetPageByPageID(Int64 pageID)
        {
            // First throws when no page has this ID, and this method does not catch it.
            return DB.PageEs.Where(p => p.PageID == pageID).First();
        }
        public List<PageE> GetPageByParent(Int64 parentID)
        {
            return DB.PageEs.Where(p => p.ParentPageID == parentID).ToList();

        }
        public List<PageE> GetPages()
        {
            return DB.PageEs.ToList();
        }
        /// <summary>
        /// Projects pages into flat PageInfo rows sorted by parent ID and then by Type. Top-level
        /// rows get ParentPageID 0 and the label "Parent", so a caller can show them without a null
        /// check.
        /// </summary>
        public List<PageInfo> GetPageInfos()
        {
            var db = DB.PageEs.OrderBy(p => p.ParentPageID).ThenBy(p => p.Type);

            var rs = db.Select(p => new PageInfo
            {
                PageID = p.PageID,
                PageName = p.PageName,
                PageLink = p.PageLink,
                Description = p.Description,
                HelpText = p.HelpText,
                ParentPageID = p.PageE2 != null ? p.PageE2.PageID : 0,
                ParentPageName = p.PageE2 != null ? p.PageE2.PageName : "Parent",
                Order = p.Type.Value
            });

            return rs.ToList();
        }
        public Boolean AddPage(String pageName, String pageLink, String pageDesc, String help, int parentID, int? type = null)
        {
            try
            {
                PageE newObj = new PageE
                {
                    PageName = pageName,
                    PageLink = pageLink,
                    Description = pageDesc,
                    HelpText = help,
                    ParentPageID = parentID,
                    Type = type
                };
                // Maps the 0 sentinel to null so the new page is stored as top-level and not as a
                // child of page 0. For example, AddPage("Home", "/Home.aspx", "", "", 0) saves a
                // root page.
                if (newObj.ParentPageID == 0) newObj.ParentPageID = null;
                DB.AddToPageEs(newObj);
                DB.SaveChanges();

                return true;
            }
            catch
            {
                return false;
            }
        }
        public Boolean SavePage(Int64 pageID, String pageName, String pageLink, String pageDesc, String help, int parentID, int? type = null)
        {
            try
            {
                // If pageID does not exist, First throws, and the catch below turns that into
                // false.
                PageE page = DB.PageEs.Where(p => p.PageID == pageID).First();
                if (page != null)
                {
                    page.PageName = pageName;
                    page.PageLink = pageLink;
                    page.Description = pageDesc;
                    page.HelpText = help;
                    // Uses the same 0-means-root rule as AddPage.
                    if (parentID == 0)
                    {
                        page.ParentPageID = null;
                    }
                    else
                    {
                        page.ParentPageID = parentID;
                    }
                    page.Type = type;
                    DB.SaveChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Check access rights for reqPage [relative path to page]
        /// </summary>
        public Boolean CheckAccess(int roleID, String reqPage)
        {
            try
            {
                // A null or empty path is denied before any query runs.
                if (String.IsNullOrEmpty(reqPage)) return false;
                // Collects the link of every page granted to the role. A single match is enough to
                // allow access.
                var results = DB.PagesInRoles.Where(pr => pr.RoleID == roleID).Select(pr => pr.PageE.PageLink);
                foreach (String pageLink in results)
                {
                    if (IsPathMatch(pageLink, reqPage))
                        return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Compares exactly and ordinally, so "/Admin.aspx" does not match "/admin.aspx" or
        /// "/Admin.aspx?id=1".
        /// </summary>
        private static Boolean IsPathMatch(String pageLink, String reqPage)
        {
            return String.Equals(pageLink, reqPage, StringComparison.Ordinal);
        }

        /// <summary>
        /// render menu for Pages
        /// </summary>
        public String RenderMenu(int roleID)
        {
            try
            {
                // Gives the top-level pages in Type order, which drives the order of the menu.
                var pageRes = DB.PageEs.Where(p => p.PageE2 == null).OrderBy(p => p.Type);
                // Materialises the role's pages so the Contains checks below run in memory.
                var res = DB.PagesInRoles.Where(pr => pr.RoleID == roleID).Select(pr => pr.PageE).OrderBy(p => p.Type).ToList();
                // A role with no pages gets an empty string, not even the Others entry.
                if (res.Count() < 1) return "";

                String htm = "<ul id=\"sddm\">";
                String urlFormat = "<a href=\"{0}\">{1}</a>";
                String singleFormat = "<li>" + urlFormat + "</li>";
                Int32 i = 1;
                foreach (PageE p in pageRes)
                {
                    // A top-level page with no children is shown only if the role holds that page
                    // itself.
                    if (p.PageE1.Count() == 0)
                    {
                        if (res.Contains(p))
                            htm += String.Format(singleFormat, p.PageLink, p.PageName);
                    }
                    else
                    {
                        String sub = "";
                        // Child pages are added in collection order, not sorted by Type.
                        foreach (PageE pChild in p.PageE1)
                        {
                            if (res.Contains(pChild))
                                sub += String.Format(urlFormat, pChild.PageLink, pChild.PageName);
                        }

                        // A parent is shown only when at least one child is allowed. The parent
                        // itself does not need to be granted to the role.
                        if (sub != "")
                        {
                            // i numbers the dropdown divs m1, m2, and so on, and it rises only for
                            // parents that are actually rendered. For example, if the first parent
                            // has no allowed children, the next shown parent still gets m1, and
                            // mopen('m1') on its link opens that div.
                            sub = "<div id=\"m" + i + "\" onmouseover=\"mcancelclosetime()\" onmouseout=\"mclosetime()\">" + sub + "</div>";
                            htm += String.Format("<li><a href=\"{0}\" onmouseover=\"mopen('m" + i + "')\" onmouseout=\"mclosetime()\">{1}</a>", p.PageLink, p.PageName) + sub + "</li>";
                            i++;
                        }
                    }
                }
                // Always appends a fixed Others dropdown with id m100 holding the change-password
                // link. This id stays distinct from the numbered ones unless 100 parents are
                // rendered.
                htm += "<li><a href=\"#\" onmouseover=\"mopen('m100')\" onmouseout=\"mclosetime()\">Others</a><div id=\"m100\" onmouseover=\"mcancelclosetime()\" onmouseout=\"mclosetime()\"><a href=\"/ChPass.aspx\">Change Pass</a></div></li>";
                htm += "</ul>";

                return htm;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Builds the same markup as RenderMenu, but the outer list has no id attribute.
        /// </summary>
        public String RenderMenu2(int roleId)
        {
            try
            {
                var pageRes = DB.PageEs.Where(p => p.PageE2 == null).OrderBy(p => p.Type);
                var res = DB.PagesInRoles.Where(pr => pr.RoleID == roleId).Select(pr => pr.PageE).OrderBy(p => p.Type).ToList();
                if (res.Count() < 1) return "";

                String htm = "<ul>";
                String urlFormat = "<a href=\"{0}\">{1}</a>";
                String singleFormat = "<li>" + urlFormat + "</li>";
                Int32 i = 1;
                foreach (PageE p in pageRes)
                {
                    if (p.PageE1.Count() == 0)
                    {
                        if (res.Contains(p))
                            htm += String.Format(singleFormat, p.PageLink, p.PageName);
                    }
                    else
                    {
                        String sub = "";
                        foreach (PageE pChild in p.PageE1)
                        {
                            if (res.Contains(pChild))
                                sub += String.Format(urlFormat, pChild.PageLink, pChild.PageName);
                        }

                        if (sub != "")
                        {
                            sub = "<div id=\"m" + i + "\" onmouseover=\"mcancelclosetime()\" onmouseout=\"mclosetime()\">" + sub + "</div>";
                            htm += String.Format("<li><a href=\"{0}\" onmouseover=\"mopen('m" + i + "')\" onmouseout=\"mclosetime()\">{1}</a>", p.PageLink, p.PageName) + sub + "</li>";
                            i++;
                        }
                    }
                }
                htm += "<li><a href=\"#\" onmouseover=\"mopen('m100')\" onmouseout=\"mclosetime()\">Others</a><div id=\"m100\" onmouseover=\"mcancelclosetime()\" onmouseout=\"mclosetime()\"><a href=\"/ChPass.aspx\">Change Pass</a></div></li>";
                htm += "</ul>";

                return htm;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns null if the user is missing, has no role, or the role has no pages. Otherwise it
        /// returns the link of the first PagesInRoles entry, with no explicit ordering applied.
        /// </summary>
        public String GetHomePageByUser(Int64 userID)
        {
            var user = DB.UserEFTs.Where(u => u.UserID == userID).FirstOrDefault();
            var page = user?.Role.PagesInRoles.FirstOrDefault()?.PageE;
            return page?.PageLink;
        }

        /// <summary>
        /// Page infornmation
        /// </summary>
        public class PageInfo
        {
            public Int64 PageID { get; set; }
            public String PageName { get; set; }
            public String PageLink { get; set; }
            public String Description { get; set; }
            public String HelpText { get; set; }
            public Int32 ParentPageID { get; set; }
            public int? Order { get; set; }
            public String ParentPageName { get; set; }
        }
    }
}
