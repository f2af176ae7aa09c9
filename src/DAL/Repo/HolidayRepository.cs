/*
 * Keeps holiday dates in DB.Holidays and the "open" flags for Friday and Saturday in
 * DB.EFTSettings, using the DB context and save and error helpers inherited from RepositoryBase.
 * Single dates can be listed by year as HTML, added, deleted or checked. Add and delete match on
 * the calendar day. Add reports its outcome through SetError. Weekly flags are read with a "false"
 * default and are written, creating the setting row if absent.
 */
using System;
using System.Linq;
using Core.DAL.EFTModel;
using Core.Utilities;

namespace Core.DAL.Repo
{
    public class HolidayRepository : RepositoryBase
    {
        public string GetHolidayList(string year)
        {
            string s = "<b>Holidays in " + year + "</b><br>";
            try
            {
                // A non-numeric year makes int.Parse throw, so the caller gets "Error" instead of
                // a partial list.
                int yr = int.Parse(year);
                var holidays = DB.Holidays.Where(h => h.DateOff.Year == yr).OrderBy(h => h.DateOff);

                foreach (Holiday h in holidays)
                {
                    // For example, a holiday on 2024-12-25 renders as "25-Dec-2024 Wednesday",
                    // with month and day names taken from the current culture.
                    s += string.Format("{0:dd-MMM-yyyy dddd}", h.DateOff) + "<br>";
                }

                return s;
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        public void AddHoliday(DateTime settDate)
        {
            try
            {
                Holiday h = new Holiday { DateOff = settDate };
                DB.AddToHolidays(h);

                // Any failure, a duplicate date included, is reported through SetError.
                DB.SaveChanges();
                SetError(false, "");
            }
            catch (Exception ex)
            {
                SetError(true, ex.FullMessage());
            }
        }

        public void DeleteHoliday(DateTime holiday)
        {
            try
            {
                // The half-open range [holiday, next) matches a stored DateOff at any time on that
                // day, and only the first match is removed.
                DateTime next = holiday.AddDays(1);
                Holiday holidayEntity = DB.Holidays.Where(a => a.DateOff >= holiday && a.DateOff < next).FirstOrDefault();
                if (holidayEntity != null)
                {
                    DB.DeleteObject(holidayEntity);
                    DB.SaveChanges();
                }
            }
            catch (Exception)
            {

            }
        }

        public void GetWeeklyHoliday(out string fri, out string sat)
        {
            var friSetting = DB.EFTSettings.FirstOrDefault(s=>s.Name == DALSettings.IsFridayOpen );
            var satSetting = DB.EFTSettings.FirstOrDefault(s=>s.Name == DALSettings.IsSaturdayOpen );

            // A missing setting row counts as "false", so that day is treated as closed.
            fri = friSetting != null ? friSetting.Value : "false";
            sat = satSetting != null ? satSetting.Value : "false";
        }

        public void UpdateWeeklyHoliday(string day, string selectedValue)
        {
            // The day argument is the setting's Name, such as DALSettings.IsFridayOpen.
            var setting = DB.EFTSettings.FirstOrDefault(s => s.Name == day);
            if (setting == null)
            {
                DB.AddToEFTSettings(new EFTSetting { Name = day, Value = selectedValue });
                this.SaveAll();
            }
            else
            {
                // A save happens only when the stored value actually changes.
                if (setting.Value != selectedValue)
                {
                    setting.Value = selectedValue;
                    this.SaveAll();
                }
            }          
        }

        public bool IsHoliday(DateTime date)
        {
            // Comparing year, month and day separately ignores any time part on either side.
            var d = DB.Holidays.FirstOrDefault(a=>a.DateOff.Year == date.Year 
                                    && a.DateOff.Month == date.Month && a.DateOff.Day == date.Day);
            if (d != null)
                return true;
            return false;
        }
    }
}
