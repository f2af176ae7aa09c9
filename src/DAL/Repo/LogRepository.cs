/*
 * Writes action log entries and builds queries over them through the DB context from
 * RepositoryBase. AddLog saves one entry stamped with local time. The Get methods return queries
 * filtered by date range, type, user or batch ID, and these run only when the caller enumerates
 * them. A type of -1 means any type in the filters that accept it.
 */
using Core.DAL.EFTModel;
using Core.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Core.DAL.Repo
{
    public class LogRepository : RepositoryBase
    {
        /// <summary>
        /// Returns false instead of throwing when building or saving the entry fails, including
        /// when SaveAll throws.
        /// </summary>
        public bool AddLog(string details, ActionType type, string userName)
        {
            try
            {
                DB.AddToActionLogs(new ActionLog()
                {

                    ActionTime = DateTime.Now,
                    Details = details,
                    Type = (int)type,
                    UserName = userName.subStringOurs(60)
                });
                SaveAll();
                return true;
            }
            catch
            {
                return false;
            }
        }
        public IQueryable<ActionLog> GetLog(DateTime time, DateTime to, int type, List<string> userName)
        {
            time = time.Date;
            // Moving the end to the next midnight and using an exclusive bound keeps the whole
            // last day, so 3 to 5 becomes day 3 00:00 up to but not including day 6 00:00.
            to = to.Date.AddDays(1);
            // Only entries whose user name is in the list match, so an empty list returns nothing.
            return DB.ActionLogs.Where(i => i.ActionTime >= time && i.ActionTime < to && (type == -1 || i.Type == type)
                && (userName.Contains(i.UserName))).OrderByDescending(i => i.ActionTime);
        }

        public IQueryable<ActionLog> GetLogs(int type)
        {
            return DB.ActionLogs.Where(i => (i.Type == type));
        }
        /// <summary>
        /// A userName of "0" means any user, and only the count newest matching entries come back.
        /// </summary>
        public IQueryable<ActionLog> GetLogLatest(int count, int type = -1, string userName = "0")
        {
            return DB.ActionLogs.Where(i => ((type == -1 || i.Type == type) && (userName == "0" || i.UserName == userName)))
                .OrderByDescending(i => i.ActionTime).Take(count);
        }

        public IQueryable<ActionLog> GetLogOfBatch(string id)
        {
            try
            {
                // The ID must be followed by ".", " ", ")" or the end of the text, so batch 12
                // does not match "ID: 123". Outward make and check entries are returned for every
                // batch whatever their details say.
                return DB.ActionLogs.Where(i =>  ( i.Details==("ID: "+id) || i.Details.Contains("ID: " + id+".")
                                                    ||i.Details.Contains("ID: " + id + " ")
                                                    ||i.Details.Contains("ID: " + id + ")")
                                                    || i.Details.EndsWith("ID: " + id))
                                                    || i.Type == (int)ActionType.Outward_Make || i.Type == (int)ActionType.Outward_Check );
            }
            catch (Exception )
            {
                // Callers get null rather than a query when building it throws.
                return null;
            }
        }
    }
}
