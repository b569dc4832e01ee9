/*
 * Loads a comma-delimited watch list file into one shared static list and answers callsign lookups
 * against it. OpenWatchListFile builds the folder path by replacing "AR-QSO-Party" with "ACLog" in
 * MainWorker.userPathSettings. It then clears the list and adds a record per line, taking the
 * first two fields as call and description. The search methods see only what the last load put
 * there, and they match calls exactly, case included.
 */
using ArrlQsoDayBonus;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        #region Class Public Functions

        public static void OpenWatchListFile()
        {
            string s = MainWorker.userPathSettings;
            s = s.Replace("AR-QSO-Party", "ACLog");
            // Returning here skips the Clear below, so records from an earlier load stay in place.
            if (!ApplicationPath.DirectoryExists(s))
            {
                return;
            }

            s = s + "\\WatchList.txt";
            try
            {
                // Clearing first means a missing file leaves the list empty.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(s))
                {
                    foreach (string line in FileFunctions.ReadAsciiFile(s, true))
                    {
                        VariablesWatchListRecords rec = new VariablesWatchListRecords();
                        // A line with fewer than two fields throws on indexing, which the catch
                        // turns into a message box. Lines added before it stay in the list.
                        List<string> tokens = StringFunctions.ParseCommaDelimitedData(line);
                        rec.Call = tokens[0];
                        rec.Description = tokens[1];
                        WatchListRecords.WatchlistRecords.Add(rec);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        // find description
        public static string SearchWatchList(string Callsign)
        {
            // Find returns the first match, so with duplicate calls the earliest line's
            // description wins. No match yields an empty string.
            VariablesWatchListRecords record =
                    WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords s)
                    {
                        return s.Call == Callsign;
                    }
                    );
            return record == null ? "" : record.Description;
        }

        // find boolean
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords record =
                        WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords s)
                        {
                            return s.Call == Callsign;
                        }
                        );
                return record != null;
            }
            catch { return false; }
        }

        #endregion Class Public Functions
    }

    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
