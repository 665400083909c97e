/*
 * Static logging helpers in which each exception overload breaks message, stack trace, source and
 * help link into separate lines. Token failures also add their OAuth error, and every line goes
 * through the single string overload. GetLogFullPath names a YouTubeLog.txt file in the user's
 * temp folder.
 */
using Google.Apis.Auth.OAuth2.Responses;
using System;
using System.Collections.Generic;

namespace YouTubeLibrary
{
    public class YouTubeLogger
    {
        public static string GetLogFullPath()
        {
            // GetTempPath ends with a directory separator, so plain concatenation forms the full
            // path.
            string strPath = System.IO.Path.GetTempPath();

            strPath += "YouTubeLog.txt";

            return strPath;
        }

        /// <summary>
        /// Every other overload ends up here, so this one body decides where all log lines go.
        /// </summary>
        public static void Log(string strMessage)
        {
        }

        /// <summary>
        /// Writes the outer exception first, then each inner one after a divider line; inner token
        /// exceptions also get their OAuth error.
        /// </summary>
        public static void Log(AggregateException ex)
        {
            Log("Exception: " + ex.Message);
            Log("Stack Track: " + ex.StackTrace);
            Log("Exception Source: " + ex.Source);
            Log("Helplink : " + ex.HelpLink);

            foreach (Exception subEx in ex.InnerExceptions)
            {
                Log("--------Exception----------");
                Log("Exception: " + subEx.Message);
                Log("Stack Track: " + subEx.StackTrace);
                Log("Exception Source: " + subEx.Source);
                Log("Helplink : " + subEx.HelpLink);

                if (subEx is TokenResponseException)
                {
                    TokenResponseException tokenEx = (TokenResponseException)subEx;
                    Log("Exception is TokenResponseException");
                    Log("Error: " + tokenEx.Error);
                }
            }
        }

        public static void Log(Google.Apis.Auth.OAuth2.Responses.TokenResponseException ex)
        {
            Log("---TokenResponseException---");
            Log("Error: " + ex.Error);
            Log("Exception: " + ex.Message);
            Log("Stack Track: " + ex.StackTrace);
            Log("Exception Source: " + ex.Source);
            Log("Helplink : " + ex.HelpLink);
        }
    }
}
