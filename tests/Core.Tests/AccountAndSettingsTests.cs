/*
 * Runs the account, SMS, charge-waiver, settings and holiday repositories against a freshly
 * created test database and checks the messages, flags and stored values they report. Each test
 * writes through one repository instance and mostly reads back through a new one, so the
 * assertions see what was saved rather than what an instance still holds. Both classes belong to
 * the "Database" collection, so xUnit runs them one after another and not in parallel with the
 * other classes that share the database.
 */
using System;
using System.Linq;
using System.Threading;
using Core.DAL.Repo;
using Core.Utilities;
using Xunit;

namespace Core.Tests
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class AccountRepositoryTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from the database that
        /// TestDatabase.Create sets up.
        /// </summary>
        public AccountRepositoryTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void UpdatesTheBalanceOfAnOwnAccount()
        {
            TestDatabase.AddOwnAccount("SET-1", "Settlement");
            var repo = new AccountRepository();
            // The 09:00 update succeeds with the generic message, and the 10:00 call below then
            // overwrites its balance.
            repo.UpdateBalance("SET-1", 10.005m, "", DateTime.Today.AddHours(9));
            Assert.Equal("Account Balance Updated", repo.Message);
            repo.UpdateBalance("SET-1", 12.5m, "FROZEN", DateTime.Today.AddHours(10));
            var account = new BranchRepo().GetOwnAccounts().Single();
            Assert.Equal(12.5m, account.Balance);
            Assert.Equal("FROZEN", account.StatusCode);
            // An update stamped at midnight, earlier than the 10:00 one, still replaces the
            // balance, and 10.005 reads back as 10, so the stored balance does not keep the third
            // decimal.
            repo.UpdateBalance("SET-1", 10.005m, "", DateTime.Today);
            Assert.Equal(10m, new BranchRepo().GetOwnAccounts().Single().Balance);
            // An unknown account has no row to update and is named in the message.
            repo.UpdateBalance("NONE", 1m, "", DateTime.Today);
            Assert.Equal("Account Not Found: NONE", repo.Message);
        }

        [Fact]
        public void QueuesSmsForMobileNumbersAndAccounts()
        {
            var repo = new AccountRepository();
            // The leading plus and the surrounding spaces are accepted, and the first fetch below
            // shows the receiver stored as 8801711000000.
            repo.InsertSms(" +8801711000000 ", "first");
            Assert.Equal("Add/Update Successful", repo.Message);
            // The pause separates the creation times of the two queued messages, and the fetch of
            // a single pending item below expects the earlier one.
            Thread.Sleep(5);
            repo.InsertAccount("1001", "01811000000");
            // Inserting the same account number again replaces the mobile number instead of
            // failing, as the fresh read below shows.
            repo.InsertAccount("1001", "01911000000");
            Assert.Equal("01911000000", new AccountRepository().GetAccount("1001").MobileNo);
            // Queues to the account's current number, and the second fetch shows that 11-digit
            // local number stored with 88 in front.
            repo.InsertSmsByAcc("1001", "second");
            Assert.False(repo.IsError, repo.Message);
            // Ten digits are rejected as too short, and the twelve-digit number below is rejected
            // with the number itself in the message.
            repo.InsertSms("0171100000", "short");
            Assert.Equal("Invalid Mobile No (<11)", repo.Message);
            repo.InsertSms("123456789012", "long");
            Assert.Equal("Invalid Mobile No:123456789012", repo.Message);
            repo.InsertSmsByAcc("2002", "none");
            Assert.Equal("Account not found", repo.Message);

            // Fetching marks what it returns: a limit of 1 yields the older message, the next call
            // with room for 5 gets only the remaining one, and a third call gets none.
            var pending = new AccountRepository().GetPendingSmsAndUpdateStatus(1);
            Assert.Equal("8801711000000", pending.Single().Receiver);
            var next = new AccountRepository().GetPendingSmsAndUpdateStatus(5);
            Assert.Equal("8801911000000", next.Single().Receiver);
            Assert.Empty(new AccountRepository().GetPendingSmsAndUpdateStatus(5));

            // UpdateSms finds the message by the RequestId handed out at fetch time and returns
            // false for an unknown id.
            Assert.True(repo.UpdateSms(next[0].RequestId, "R1", "DELIVERED", "", "GP", (short)SmsStatus.Sent));
            Assert.False(repo.UpdateSms("none", "R1", "", "", "", 2));
        }

        [Fact]
        public void WaivesChargesOfListedAccounts()
        {
            var repo = new AccountRepository();
            // An account is chargeable until it is put on the waiver list.
            Assert.True(repo.IsChargeApplicable("1001"));
            repo.InsertAccountWaive("1001");
            repo.InsertAccountWaive("2001");
            Assert.False(repo.IsChargeApplicable("1001"));
            // A second waiver for the same account is refused with a message.
            repo.InsertAccountWaive("1001");
            Assert.Equal("Already Exists", repo.Message);
            // The search matches anywhere in the account number, so "001" finds both 1001 and
            // 2001.
            Assert.Equal(new[] { "1001", "2001" }, repo.SearchAccWaive("001").Select(a => a.AccountNo).OrderBy(a => a));
            repo.DeleteAccWaive("1001");
            // Deleting an account that has no waiver leaves the list as it was, as the search for
            // "0" below still returns 2001 alone.
            repo.DeleteAccWaive("9999");
            Assert.True(new AccountRepository().IsChargeApplicable("1001"));
            Assert.Equal("2001", new AccountRepository().SearchAccWaive("0").Single().AccountNo);
        }
    }

    [Collection("Database")]
    [Trait("Category", "Database")]
    public class SettingsAndHolidayTests
    {
        public SettingsAndHolidayTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void KeepsFtpSettingsAndPaths()
        {
            var repo = new SettingsRepository();
            // setFtpSettings reports its outcome as a string and returns "Success" when the values
            // are saved.
            Assert.Equal("Success", repo.setFtpSettings("127.0.0.1", "rtgs", "pw", "out/", "ret/"));
            string ip = null, name = null, pass = null, outPath = null, outRet = null, complete = null;
            // The five values come back through ref parameters in the order they were saved, and
            // the call returns false once one of the rows is missing, as shown further down.
            Assert.True(new SettingsRepository().getFtpSettings(ref ip, ref name, ref pass, ref outPath, ref outRet));
            Assert.Equal(new[] { "127.0.0.1", "rtgs", "pw", "out/", "ret/" }, new[] { ip, name, pass, outPath, outRet });

            Assert.True(repo.SetSettingsValue(DALSettings.PATH_outward, "outward"));
            // GetLocalPaths joins the base folder with the stored paths: "/data/" plus "outward"
            // gives "/data/outward", the return path comes back as the base alone, and the
            // completed path comes back empty.
            Assert.True(repo.GetLocalPaths("/data/", ref outPath, ref outRet, ref complete));
            Assert.Equal("/data/outward", outPath);
            Assert.Equal("/data/", outRet);
            Assert.Equal("", complete);

            // With the user-name row deleted straight from the table, reading fails, and saving
            // empty values afterwards does not report Success.
            TestDatabase.Execute("eft.db", "DELETE FROM EFTSetting WHERE Name = 'FtpUserName'");
            Assert.False(new SettingsRepository().getFtpSettings(ref ip, ref name, ref pass, ref outPath, ref outRet));
            Assert.NotEqual("Success", new SettingsRepository().setFtpSettings("", "", "", "", ""));
        }

        [Fact]
        public void ReadsAndSetsSettingsByName()
        {
            var repo = new SettingsRepository();
            // Setting names match regardless of case: one is saved as passwordminlength and read
            // as PasswordMinLength, another is read as PASSWORDEXPIRY.
            Assert.True(repo.SetSettingsValue("passwordminlength", "8"));
            Assert.True(repo.SetSettingsValueInt(DALSettings.PasswordExpiry, 45));
            // An unknown name is not created: setting it returns false and reading it returns an
            // empty string.
            Assert.False(repo.SetSettingsValue("NoSuchSetting", "1"));
            // Setting 250 characters succeeds, but the read through the full list below returns
            // 200 characters.
            Assert.True(repo.SetSettingsValue(DALSettings.StopOutward, new string('y', 250)));

            var reader = new SettingsRepository();
            Assert.Equal("8", reader.GetSettingsValue("PasswordMinLength"));
            Assert.Equal("", reader.GetSettingsValue("NoSuchSetting"));
            int value;
            Assert.True(reader.GetSettingsValueInt("PASSWORDEXPIRY", out value));
            Assert.Equal(45, value);
            // A non-numeric value makes the integer read return false and set the out value to 0.
            Assert.False(reader.GetSettingsValueInt(DALSettings.StopOutward, out value));
            Assert.Equal(0, value);
            // GetAllSettings loads the settings once, and the overload that takes its result looks
            // names up in it, with the same case rule and an empty string for unknown names.
            var all = reader.GetAllSettings();
            Assert.Equal(200, reader.GetSettingsValue(all, "stopoutward").Length);
            Assert.Equal("", reader.GetSettingsValue(all, "NoSuchSetting"));

            repo.SetSettingsValue(DALSettings.CertificateCn, "RTGS Signer");
            // The expiry is read as day/month/year, which gives 31 December 2027.
            repo.SetSettingsValue(DALSettings.CertificateExpiry, "31/12/2027");
            var cert = new SettingsRepository().GetCertSettingsValue();
            Assert.Equal("RTGS Signer", cert.Cn);
            Assert.Equal(new DateTime(2027, 12, 31), cert.ExpiryDate);
            // Without the expiry row, GetCertSettingsValue returns null instead of a partial
            // result.
            TestDatabase.Execute("eft.db", "DELETE FROM EFTSetting WHERE Name = 'CertificateExpiry'");
            Assert.Null(new SettingsRepository().GetCertSettingsValue());
        }

        [Fact]
        public void KeepsHolidaysAndWeeklyHolidays()
        {
            var repo = new HolidayRepository();
            repo.AddHoliday(new DateTime(2024, 12, 16));
            repo.AddHoliday(new DateTime(2024, 3, 26));
            repo.AddHoliday(new DateTime(2025, 1, 1));
            // The list covers only the requested year and is in date order whatever the insertion
            // order, each day formatted as dd-MMM-yyyy with its weekday and followed by an HTML
            // break; the 2025 day is left out.
            Assert.Equal("<b>Holidays in 2024</b><br>26-Mar-2024 Tuesday<br>16-Dec-2024 Monday<br>", repo.GetHolidayList("2024"));
            // A year that is not a number yields the string "Error".
            Assert.Equal("Error", repo.GetHolidayList("next"));
            // The time of day is ignored, so 15:00 on a holiday still counts.
            Assert.True(repo.IsHoliday(new DateTime(2024, 12, 16, 15, 0, 0)));
            repo.DeleteHoliday(new DateTime(2024, 12, 16));
            Assert.False(new HolidayRepository().IsHoliday(new DateTime(2024, 12, 16)));

            string fri, sat;
            // Both weekly flags start as "false" in a fresh database.
            repo.GetWeeklyHoliday(out fri, out sat);
            Assert.Equal(new[] { "false", "false" }, new[] { fri, sat });
            repo.UpdateWeeklyHoliday(DALSettings.IsSaturdayOpen, "true");
            // Writing the same value twice is accepted, and the read below shows "true".
            repo.UpdateWeeklyHoliday(DALSettings.IsSaturdayOpen, "true");
            new HolidayRepository().GetWeeklyHoliday(out fri, out sat);
            Assert.Equal(new[] { "false", "true" }, new[] { fri, sat });
            new HolidayRepository().UpdateWeeklyHoliday(DALSettings.IsSaturdayOpen, "false");
            // The weekly flag is kept with the other settings, so SettingsRepository reads back
            // the value that HolidayRepository wrote.
            Assert.Equal("false", new SettingsRepository().GetSettingsValue(DALSettings.IsSaturdayOpen));
        }
    }
}
