/*
 * Reads and writes named string settings held as Name/Value rows in DB.EFTSettings, the context
 * inherited from RepositoryBase. FTP and path groups match rows by exact name using DALSettings
 * constants, while the generic getters and setters match names case-insensitively through ToLower
 * on both sides. Readers catch every exception and report failure as false, an empty string, an
 * empty list or null instead of throwing. Writers change the matched tracked rows and then call
 * SaveAll; the single-value setters let exceptions propagate.
 */
using System;
using System.Linq;
using Core.DAL.EFTModel;
using System.Collections.Generic;
using Core.DAL.Entities;

using Core.Utilities;

namespace Core.DAL.Repo
{
    public class SettingsRepository: RepositoryBase
    {
        public bool getFtpSettings(ref string ip, ref string name, ref string pass, ref string outPath, ref string outRetPath)
        {
            try
            {
                var q = DB.EFTSettings;

                // Only the name lookup uses First, so a missing name row throws before any ref
                // argument is assigned and the method returns false. The other four rows, if
                // missing, just leave null.
                name = q.Where(s => s.Name == DALSettings.FTP_name).Select(s => s.Value).First();
                pass = q.Where(s => s.Name == DALSettings.FTP_pass).Select(s => s.Value).FirstOrDefault();
                ip = q.Where(s => s.Name == DALSettings.FTP_ip).Select(s => s.Value).FirstOrDefault();
                outPath = q.Where(s => s.Name == DALSettings.FTP_pathOutward).Select(s => s.Value).FirstOrDefault();
                outRetPath = q.Where(s => s.Name == DALSettings.FTP_pathOutReturn).Select(s => s.Value).FirstOrDefault();

                return true;
            }
            catch
            {
                return false;
            }
        }


        public bool GetLocalPaths(string root,
           ref string outPath, ref string outRetPath, ref string complete )
        {
            try
            {
                var q = DB.EFTSettings;

                // If a path row is missing, root is concatenated with null and the result is root
                // alone. complete is the only path not prefixed with root.
                outPath =      root+ q.Where(s => s.Name == DALSettings.PATH_outward).Select(s => s.Value).FirstOrDefault();
                outRetPath =   root+ q.Where(s => s.Name == DALSettings.PATH_out_return).Select(s => s.Value).FirstOrDefault();
                complete =  q.Where(s => s.Name == DALSettings.PATH_complete).Select(s => s.Value).FirstOrDefault();

                return true;
            }
            catch
            {
                return false;
            }
        }
        public string setFtpSettings(string ip, string name, string pass, string FtpOutEntryPath, string FtpOutRet)
        {
            try
            {

                EFTSetting s;

                // A missing row makes FirstOrDefault return null, and the next line throws
                // NullReferenceException. The catch then returns that message, SaveAll is never
                // reached, and any values set earlier in this try remain changed only on the
                // tracked rows.
                s = DB.EFTSettings.Where(s1 => s1.Name == DALSettings.FTP_ip).FirstOrDefault();
                s.Value = ip;

                s = DB.EFTSettings.Where(s1 => s1.Name == DALSettings.FTP_name).FirstOrDefault();
                s.Value = name;

                s = DB.EFTSettings.Where(s1 => s1.Name == DALSettings.FTP_pass).FirstOrDefault();
                s.Value = pass;

                s = DB.EFTSettings.Where(s1 => s1.Name == DALSettings.FTP_pathOutward).FirstOrDefault();
                s.Value = FtpOutEntryPath;

                s = DB.EFTSettings.Where(s1 => s1.Name == DALSettings.FTP_pathOutReturn).FirstOrDefault();
                s.Value = FtpOutRet;

                SaveAll();

                // Callers tell success from failure by comparing against this literal, since the
                // failure path returns the exception text.
                return "Success";

            }
            catch (Exception ex)
            {
               
                return ex.Message;
            }

        }
        public string GetSettingsValue(string name)
        {
            try
            {
                // First throws when no row matches, as do null names, and both cases become
                // String.Empty, which is indistinguishable from a stored empty value.
                return DB.EFTSettings.Where(s => s.Name.ToLower() == name.ToLower()).Select(s => s.Value).First();
            }
            catch (Exception ex)
            {
                return String.Empty ;
            }

        }


        public List<EFTSetting> GetAllSettings()
        {
            try
            {
                return DB.EFTSettings.ToList();
            }
            catch (Exception ex)
            {
                return new List<EFTSetting>();
            }
        }
        public string GetSettingsValue(List<EFTSetting> list, string name)
        {
            try
            {
                // Same matching as the database overload but over an already loaded list, so one
                // GetAllSettings call can serve many lookups.
                return list.Where(s => s.Name.ToLower() == name.ToLower()).Select(s => s.Value).First();
            }
            catch (Exception ex)
            {
                return String.Empty;
            }
        }
        public bool GetSettingsValueInt(string name, out int value)
        {
            try
            {
                // Convert.ToInt32 turns a null Value into 0 and returns true. A value such as
                // "abc" throws FormatException, and the method returns false with value 0.
                value = Convert.ToInt32(DB.EFTSettings.Where(s => s.Name.ToLower() == name.ToLower()).Select(s => s.Value).First());
                return true;
            }
            catch (Exception ex)
            {
                value = 0;
                return false;
            }
        }

        public CertSettings GetCertSettingsValue()
        {
            try
            {
                // The constant names are lowered once here rather than inside each query. If
                // either row is missing, the whole result is null, never a partial object.
                var cnName = DALSettings.CertificateCn.ToLower();
                var expName = DALSettings.CertificateExpiry.ToLower();

                var res =  new CertSettings();
                res.Cn = DB.EFTSettings.Where(s => s.Name.ToLower() == cnName).Select(s => s.Value).First();
                res.Expiry = DB.EFTSettings.Where(s => s.Name.ToLower() == expName).Select(s => s.Value).First();

                return res;
            }
            catch (Exception ex)
            {
                return null ;
            }
        }

        
        public bool SetSettingsValue(string name, string value)
        {
            // An unknown name returns false without saving. Unlike the getters, exceptions from
            // the query, from a null value or from SaveAll are not caught.
            var set = DB.EFTSettings.Where(s => s.Name.ToLower() == name.ToLower()).FirstOrDefault();
            if (set == null)
                return false;

            set.Value = value.subStringOurs(200);
            SaveAll();

            return true;
        }
        public bool SetSettingsValueInt(string name, int val)
        {
            var set = DB.EFTSettings.Where(s => s.Name.ToLower() == name.ToLower()).FirstOrDefault();
            if (set == null)
                return false;

            // The int is stored as its decimal string, for example 42 becomes "42", which
            // GetSettingsValueInt converts back.
            set.Value = val.ToString().subStringOurs(200);
            SaveAll();

            return true;
        }
    }
}
