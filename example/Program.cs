/*
 * Sets the settings folder from the first argument and opens the watch list, then prints each
 * later call with its two watch-list lookups and its LoTWUsers result, separated by tabs.
 */
using ArrlQsoDayBonus;
using System;

namespace ZalleDor
{
    public static class Program
    {
        // Arguments: the AR-QSO-Party settings folder, then one or more calls.
        public static void Main(string[] args)
        {
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();
            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine("{0}\t{1}\t{2}\t{3}", args[i], WatchList.SearchWatchListBool(args[i]),
                    WatchList.SearchWatchList(args[i]), LoTWUsers.CheckIfInList(args[i]));
            }
        }
    }
}
