/*
 * Writes each log message to the console, prefixed with the local time and its category; only one
 * category exists.
 */
using System;

namespace Transportes.Global.Common
{
    public enum LoggingCategoryType
    {
        ApplicationProcessing
    }

    public static class LoggingHelper
    {
        public static void Information(string message, LoggingCategoryType category)
        {
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, category, message);
        }
    }
}
