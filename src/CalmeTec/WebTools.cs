/*
 * Extracts the text between prefix and suffix tokens from a string, and ParseLine consumes the
 * buffer up to each match so repeated calls step through successive tokens.
 */
using System;

namespace talleto.CalmeTec
{
    class WebTools
    {
        #region Web
        Tools Stl = new Tools();
        
        #region Parsing Html Token

        public string RemoveSystemChars(string Buffer)
        {
            //remove system chars
            string mbuf = Buffer;
            // These patterns are two-character text, a backslash followed by t, n or r, not actual
            // tab or newline characters.
            mbuf = mbuf.Replace("\\t", "");
            mbuf = mbuf.Replace("\\n", "");
            mbuf = mbuf.Replace("\\r", "");
            return mbuf;
        }
        /// <summary>Return Substring From strStart position to strEnd position or return '' if no strStart is found</summary>
        /// <param name="strSource">Source String</param>
        /// <param name="strStart">Start Token</param>
        /// <param name="strEnd">End token</param>
        /// <returns>substring</returns>
        public string getBetween(string strSource, string strStart, string strEnd, ref int EndPos)
        {
            if (strSource.Contains(strStart) && strSource.Contains(strEnd))
            {
                int Start; int End;
                // Start points just past the first strStart and End is searched only from there,
                // so an strEnd found only earlier yields "". For "a<b>c" with "<" and ">", Start
                // is 2, End 3, EndPos 4, and the result is "b".
                Start = strSource.IndexOf(strStart, 0) + strStart.Length;
                End = strSource.IndexOf(strEnd, Start);
                if (End < 0)
                    return "";
                EndPos = End + strEnd.Length;
                return strSource.Substring(Start, End - Start);
            }
            else
                return "";
        }
        public int getstringpos(string strSource, string strStart)
        {
            if (strSource.Contains(strStart))
            {
                return strSource.IndexOf(strStart, 0);
            }
            else
                return -1;
        }
        
        public string ParseLine(ref string Buffer, string prefix, string suffix)
        {
            string tmp = string.Empty;
            // Pos starts at -1 and getBetween leaves it unchanged when there is no match, so the
            // buffer is trimmed only on success, through the end of the suffix.
            int Pos = -1;
            tmp = getBetween(Buffer, prefix, suffix, ref Pos);
            if (Pos >= 0)
                Buffer = Buffer.Remove(0, Pos);
            return tmp;
        }

        #endregion
        #endregion
    }
}
