/*
 * Gathers the helpers that a set of WinForms data-entry screens share: checking day.month.year and
 * HH:mm text, turning it into MySQL yyyy-MM-dd literals, and building INSERT and UPDATE fragments
 * and WHERE filters as strings. The form helpers rely on a control naming rule,
 * ColumnName_TypeCode, so the same controls drive SQL building, copying to and from DataGridView
 * rows and DataTables, and date-picker wiring. Instance state is small: sStr feeds SendEmail, and
 * Selected plus MC hold the one open calendar popup between DatePicker and its event handlers. The
 * rest covers registry settings, Turkish amount-in-words text, AES string encryption, an SNTP
 * clock read, and sending mail, SMS and messaging-API requests.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Drawing;
using System.Reflection;
using MySql.Data.MySqlClient;
using MySql.Data;
using System.Net;
using System.Linq;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Diagnostics;
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Net.Mime;
using RestSharp;

namespace talleto.CalmeTec
{
    /// <summary>
    /// The only static state is the encryption key. Each instance carries its own sStr and popup
    /// fields, so handlers attached through one instance act on that instance's Selected and MC.
    /// </summary>
    class Tools
    {
        /// <summary>
        /// Subkey name under HKEY_CURRENT_USER that ReadFromRegistry and WriteToRegistry both open.
        /// Changing it moves every stored setting to a different key, and values written earlier
        /// are no longer read.
        /// </summary>
        public string RegPath= "Xsft";
        /// <summary>
        /// Display format that SetGridColumnDateFormat and SetGridColumnDateFormatx put on date
        /// grid columns. It matches the dd.MM.yyyy layout that ConvertToMySqlDate slices by
        /// position.
        /// </summary>
        public string DateFormat = "dd.MM.yyyy";
        public string SaatFormat = "HH:mm:ss";
        /// <summary>
        /// Money format with grouping and exactly two decimals, so 1234.5 shows as 1,234.50, with
        /// the group and decimal characters taken from the current culture.
        /// </summary>
        public string ParaFormat = "###,###0.00";
        /// <summary>
        /// Message fields that SendEmail reads through the sStr instance. SendEmail reads Length on
        /// SenderName, ReceivName, ReceivMail and AttachFName, so all four must be set before
        /// sending, with an empty string meaning no attachment, because a fresh struct leaves them
        /// null.
        /// </summary>
        public struct EmailStruct {
            public string SenderName;
            public string ReceivName;
            public string ReceivMail;
            public string BodyText;
            public string Subject;
            public string AttachFName;
        }
        public EmailStruct sStr= new EmailStruct();
        public string AnaKasa= "Ana Kasa";
        public string ResimQuasy= "Rsmv";

        /// <summary>
        /// TextBox that receives the date picked in the popup. TextBox_DoubleClick sets it before
        /// DatePicker opens the calendar.
        /// </summary>
        private TextBox Selected;
        /// <summary>
        /// Calendar popup currently shown, if any. DatePicker disposes the previous one before
        /// creating a new one, and the DateSelected and MouseLeave handlers dispose it to close it.
        /// </summary>
        private MonthCalendar MC;

        /// <summary>
        /// Tries a blocking TCP connect to port 80 of a fixed public host. A DNS failure, a refusal
        /// or a timeout all land in the catch and give false, so true only means that this one host
        /// answered.
        /// </summary>
        public bool IsConnectedToInternet()
        {
            try
            {
                TcpClient Client = new TcpClient("www.google.com.tr", 80);
                Client.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Linear search of the twelve listed month names with exact, case-sensitive matching:
        /// "Mart" gives 3. Text not in the list, including a different case or extra spaces, gives
        /// 0.
        /// </summary>
        public int AyismindenAynoAl(string Ay)
        {
            int x = 0;
            string[] Aylar = new string[] { "Ocak", "Şubat", "Mart", "Nisan", "Mayıs", "Haziran", "Temmuz", "Ağustos", "Eylül", "Ekim", "Kasım", "Aralık" };
            for (int i = 0; i < Aylar.Length; i++)
                if (Aylar[i] == Ay)
                {
                    x = i + 1;
                    break;
                }

            return x;
        }
        /// <summary>
        /// Strips by plain substring removal: semicolons, both quote kinds, and the words DROP and
        /// DELETE. With NullCheck set, the substrings null and NULL go too wherever they occur, so
        /// "nullable" becomes "able". A null Str throws.
        /// </summary>
        public string CheckTextForIllegals(string Str,bool NullCheck=false)
        {
            string Result = Str;
            Result = Result.Replace(";", "");
            Result = Result.Replace("'", "");
            Result = Result.Replace("\"", "");
            Result = Result.Replace("DROP", "");
            Result = Result.Replace("DELETE", "");
            if (NullCheck)
            {
                Result = Result.Replace("null", "");
                Result = Result.Replace("NULL", "");
            }
            return Result;
        }
        /// <summary>
        /// Unlike CheckTextForIllegals, quotes become '*' instead of vanishing, and semicolons
        /// stay. Keywords go only when a space follows them. The removals run in order, so "DROP
        /// TABLE t" loses "DROP " and then "TABLE ", leaving "t". InsertSqlText and UpdateSqlText
        /// pass text fields through here.
        /// </summary>
        public string CheckSqlTextForIllegals(string Str, bool NullCheck = false)
        {
            string Result = Str;
            Result = Result.Replace('"','*');
            Result = Result.Replace('\'', '*');
            Result = Result.Replace("DROP ", "");
            Result = Result.Replace("DELETE ", "");
            Result = Result.Replace("ALTER ", "");
            Result = Result.Replace("TABLE ", "");
            if (NullCheck)
            {
                Result = Result.Replace("null", "");
                Result = Result.Replace("NULL", "");
            }
            return Result;
        }
        /// <summary>
        /// Reorders by fixed positions: characters 6-9 become the year, 3-4 the month and 0-1 the
        /// day, so dd.MM.yyyy text becomes yyyy-MM-dd and anything after position 9 is dropped.
        /// ValidateDate parses with the current culture, and the slicing then assumes this
        /// day-first, two-digit layout. Returns null for text that fails ValidateDate or is shorter
        /// than ten characters, such as a date written without leading zeros.
        /// </summary>
        public string ConvertToMySqlDate(string str)
        {
            string Result = null;
            if (ValidateDate(str))
                if (str.Length >= 10)
                    Result = str.Substring(6, 4) + "-" + str.Substring(3, 2) + "-" + str.Substring(0, 2);
            return Result;
        }
        /// <summary>
        /// Returns the input unchanged when ValidateTime accepts it, otherwise the literal text
        /// NULL. The SQL builders test for that exact text and then write an unquoted NULL instead
        /// of a quoted value.
        /// </summary>
        public string ConvertToMySqlTime(string str)
        {
            string Result = "NULL";
            if (ValidateTime(str))
                Result = str;
            return Result;
        }
        /// <summary>
        /// Returns true when Prv is set, or when SDate falls on or after today's network date. Both
        /// dates are turned into yyyy-MM-dd, whose text order matches date order, so a plain string
        /// compare works. Today comes from NtpClient before Prv is tested, so a network or timeout
        /// exception propagates even when Prv is true. An unparseable date on either side gives
        /// false.
        /// </summary>
        public bool CheckPastDate(string SDate, bool Prv)
        {
            string Today = ConvertToMySqlDate(NtpClient.GetNetworkTime().ToString());
            string Cdate = ConvertToMySqlDate(SDate);
            if (Prv)
                return true;
            if ((Today == null) || (Cdate == null))
                return false;
            if (string.Compare(Cdate, Today) >= 0)
                return true;
            return false;
        }
        /// <summary>
        /// Turns a comma decimal mark into a dot for SQL numeric text and trims surrounding spaces,
        /// so " 12,5 " becomes "12.5". Every comma is replaced, and the text gets no other check.
        /// </summary>
        public string sqlfloatcheck(string FloatText)
        {
            return FloatText.Replace(',', '.').Trim();
        }
        public double StrToDoubleDef(string str, double Def)
        {
            double r = Def;
            try
            {
                if ((str != null) && (str.Length > 0))
                    r = Convert.ToDouble(str);
            }
            catch
            {
            }
            return r;
        }
        /// <summary>
        /// Same rules as StrToDoubleDef but for decimal: current-culture parsing, and Def for null,
        /// empty, unparseable or out-of-range text.
        /// </summary>
        public decimal StrToDecimalDef(string str, decimal Def)
        {
            decimal r = Def;
            try
            {
                if ((str != null) && (str.Length > 0))
                    r = Convert.ToDecimal(str);
            }
            catch
            {
            }
            return r;
        }
        /// <summary>
        /// Parses only the leading run of ASCII digits. "12ab" gives 12, while "-5", " 7" or "ab12"
        /// give Def because their first character stops the scan. A run too large for int makes
        /// Convert throw, and the catch turns that into Def, so "99999999999" also gives Def. str
        /// must not be null, because its Length is read outside the try.
        /// </summary>
        public int StrToIntDef(string str, int Def)
        {
            int a = Def;
            string x = string.Empty;
            for (int i = 0; i < str.Length; i++)
                if (IsBetweenNumbers(str[i]))
                    x += str[i].ToString();
                else break;
            try
            {
                if (!string.IsNullOrEmpty(x))
                    a = Convert.ToInt32(x);
            }
            catch
            {
            }
            return a;
        }
        /// <summary>
        /// Parsing follows the current culture, and any parse failure leaves Def.
        /// </summary>
        public DateTime StrToDateTimeDef(string str, DateTime Def)
        {
            DateTime a = Def;
            try
            {
                a = Convert.ToDateTime(str);
            }
            catch
            {
            }
            return a;
        }
        /// <summary>
        /// Keeps the first ten characters of the parsed value's current-culture text, which matches
        /// a dd.MM.yyyy date part. A parse failure, or text shorter than ten characters, gives an
        /// empty string.
        /// </summary>
        public string StrToDateStr(string str)
        {
            string a = string.Empty;
            try
            {
                a = Convert.ToDateTime(str).ToString().Substring(0, 10);
            }
            catch
            {
            }
            return a;
        }
        /// <summary>
        /// Decides yes or no from the first character: text starting with an upper-case E counts as
        /// yes, and anything else, including empty text and a lower-case e, counts as no.
        /// One-character input gets the short form and longer input the long word, so "E" gives
        /// "E", "X" gives "H", and "" gives "Hayır".
        /// </summary>
        public string GetEvetHayir(string str)
        {
            if ((str.Length == 0) || (str.Substring(0, 1) != "E"))
                if (str.Length == 1)
                    return "H";
                else return "Hayır";
            else if (str.Length == 1)
                return "E";
            else return "Evet";
        }
        /// <summary>
        /// Wraps Value in single quotes and does not escape quotes inside it.
        /// </summary>
        public string QuotedStr(string Value)
        {
            return "'" + Value + "'";
        }
        /// <summary>
        /// Null and empty text both become an empty string. Other text goes through
        /// MySqlHelper.EscapeString, which backslash-escapes quote and backslash characters so the
        /// result can sit inside a quoted literal. The SQL builders call this after the date, time,
        /// float or CheckSqlTextForIllegals step and before DoubleQuotedStr.
        /// </summary>
        private string EscapeSqlValue(string Value)
        {
            return string.IsNullOrEmpty(Value) ? string.Empty : MySqlHelper.EscapeString(Value);
        }
        public string DoubleQuotedStr(string Value)
        {
            return "\"" + Value + "\"";
        }
        /// <summary>
        /// Removes at most one double quote from each end, so "\"ab\"" and "\"ab" both give "ab".
        /// Buffer must hold at least one character, because the first character is read without a
        /// length check.
        /// </summary>
        public string RemoveQuotation(string Buffer)
        {
            string Result = Buffer;
            if (Result.Substring(0, 1) == "\"")
                Result = Result.Substring(1);
            if (Result.Substring(Result.Length - 1, 1) == "\"")
            {
                Result = Result.Substring(0, Result.Length - 1);
            }
            return Result;
        }
        /// <summary>
        /// Scans from Bgn for the closing character that balances the openings, starting with rx
        /// openings already counted. For Scr "(a(b)c)d" with Bgn 1 and rx 1, the '(' at index 2
        /// makes 2 openings, the ')' at 4 is the first close and the ')' at 6 the second, so it
        /// returns 6. Returns -1 when the closes never catch up, and also when Bc equals Ec,
        /// because the opening test is checked first.
        /// </summary>
        public int GetBorderOfComment(string Scr, char Bc, char Ec, int Bgn, int rx)
        {
            int p = -1;
            int Opr = rx;
            int Clr = 0;
            for (int i = Bgn; i < Scr.Length; i++)
                if (Scr[i] == Bc)
                    Opr++;
                else
                    if (Scr[i] == Ec)
                {
                    Clr++;
                    if (Clr == Opr)
                    {
                        p = i;
                        break;
                    }
                }
            return p;
        }
        /// <summary>
        /// Takes the first ten characters and returns them only if ValidateDate accepts them. Text
        /// shorter than ten characters, or a date not after the base date, gives an empty string.
        /// </summary>
        public string GetDatePartOfDateTime(string Buffer)
        {
            string r = string.Empty;
            if (Buffer.Length >= 10)
            {
                string x = Buffer.Substring(0, 10);
                if (ValidateDate(x))
                    r = x;
            }
            return r;
        }
        /// <summary>
        /// Uses the text after the first space, unless that space is at position 0, and returns its
        /// first Digit characters if the third character is a colon. With "dd.MM.yyyy 14:30:15",
        /// Digit 5 gives "14:30" and Digit 8 gives "14:30:15". Without a space, the whole Buffer is
        /// treated as the time.
        /// </summary>
        public string GetTimePartOfDateTime(string Buffer, int Digit)
        {
            string r = string.Empty;
            string x = Buffer;
            int b = x.IndexOf(" ");
            if (b > 0)
                x = Buffer.Substring(b + 1, Buffer.Length - b - 1);
            if (x.Length >= Digit)
                if (x[2] == ':')
                    r = x.Substring(0, Digit);
            return r;
        }
        /// <summary>
        /// Accepts text that the current culture parses into a moment strictly later than
        /// GetBaseDate. The base moment itself and anything earlier fail, and a parse failure gives
        /// false.
        /// </summary>
        public bool ValidateDate(string Value)
        {
            bool r = false;
            try
            {
                DateTime dt = Convert.ToDateTime(Value);
                if (dt > GetBaseDate())
                    r = true;
            }
            catch
            {
            }
            return r;
        }
        /// <summary>
        /// Swaps dots for slashes and keeps the first ten characters. Shorter text gives an empty
        /// string.
        /// </summary>
        public string ChangeToSlantDate(string Text)
        {
            if (Text.Length >= 10)
                return Text.Replace('.', '/').Substring(0, 10);
            else
                return string.Empty;
        }
        /// <summary>
        /// Checks the first five characters as HH:mm: a colon at index 2, an hour from 0 to 23 and
        /// a minute from 0 to 59, read through StrToIntDef with -1 as the failure value. "9:30"
        /// fails because its colon is at index 1, and "24:00" fails the hour range.
        /// </summary>
        public bool ValidateTime(string Text)
        {
            if (Text.Length >= 5)
                if (Text[2] == ':')
                {
                    int saat = StrToIntDef(Text.Substring(0, 2), -1);
                    int dakika = StrToIntDef(Text.Substring(3, 2), -1);
                    if ((saat >= 0) && (saat <= 23) && (dakika >= 0) && (dakika <= 59))
                        return true;
                }
            return false;
        }
        /// <summary>
        /// Same check for HH:mm:ss over the first eight characters, with colons at indexes 2 and 5
        /// and seconds from 0 to 59.
        /// </summary>
        public bool ValidateLongTime(string Text)
        {
            if (Text.Length >= 8)
                if ((Text[2] == ':') && (Text[5] == ':'))
                {
                    int saat = StrToIntDef(Text.Substring(0, 2), -1);
                    int dakika = StrToIntDef(Text.Substring(3, 2), -1);
                    int saniye = StrToIntDef(Text.Substring(6, 2), -1);
                    if ((saat >= 0) && (saat <= 23) && (dakika >= 0) && (dakika <= 59) && (saniye >= 0) && (saniye <= 59))
                        return true;
                }
            return false;
        }
        public string ChangeDateFormat(string Value, char Old, char Byc)
        {
            return Value.Replace(Old, Byc);
        }
        /// <summary>
        /// Lower bound for ValidateDate. The literal is parsed with the current culture on every
        /// call.
        /// </summary>
        public DateTime GetBaseDate()
        {
            return Convert.ToDateTime("01.01.1900");
        }
        /// <summary>
        /// Returns the text between the first strStart and the first strEnd that follows it, and
        /// sets EndPos to the index just past that strEnd. For "a[x]b[y]" with "[" and "]", Start
        /// is 2 and End is 3, so EndPos becomes 4 and "x" is returned. When a marker is missing, or
        /// strEnd appears only before strStart, it returns an empty string and leaves EndPos as it
        /// was.
        /// </summary>
        public string getBetween(string strSource, string strStart, string strEnd, ref int EndPos)
        {
            if (strSource.Contains(strStart) && strSource.Contains(strEnd))
            {
                int Start = (strSource.IndexOf(strStart, 0) + strStart.Length);
                int End = strSource.IndexOf(strEnd, Start);
                if (End < 0)
                    return "";
                EndPos = End + strEnd.Length;
                return strSource.Substring(Start, End - Start);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Consumes Buffer piece by piece: each call returns the next value between prefix and
        /// suffix and cuts Buffer up to the end of that suffix. With "a[x]b[y]", the first call
        /// returns "x" and leaves "b[y]", and the next returns "y" and leaves "". Eps starts at -1,
        /// so a failed match leaves Buffer untouched.
        /// </summary>
        public string ParseLine(ref string Buffer, string prefix, string suffix)
        {
            string Result = string.Empty;
            int Eps = -1;
            Result = getBetween(Buffer, prefix, suffix, ref Eps);
            if (Eps >= 0)
                Buffer = Buffer.Remove(0, Eps);
            return Result;
        }
        /// <summary>
        /// Joins every word except the last with single spaces: "A B C" gives "A B", and a one-word
        /// name gives an empty string. GetSoyadFromIsim returns the word left out here.
        /// </summary>
        public string GetAdFromIsim(string Str)
        {
            string Result = string.Empty;
            string[] St = Str.Split(new Char[] { ' ' });
            for (int i = 0; i < St.Length - 1; i++)
            {
                if (Result.Length > 0)
                    Result += " ";
                Result += St[i];
            }
            return Result;
        }
        /// <summary>
        /// Returns the last space-separated word. Split returns at least one element for any
        /// non-null input, and a trailing space gives an empty result.
        /// </summary>
        public string GetSoyadFromIsim(string Str)
        {
            string Result = string.Empty;
            string[] St = Str.Split(new Char[] { ' ' });
            if (St.Length > 0)
                Result = St[St.Length - 1];
            return Result;
        }
        /// <summary>
        /// Counts whole years: the year difference, reduced by one when the birthday has not yet
        /// come in the Hesap year. With a difference of 30, if Dogum is later than Hesap moved back
        /// 30 years, the result is 29. The birthday itself counts as reached.
        /// </summary>
        public int YasHesapla(DateTime Hesap, DateTime Dogum)
        {
            int Result = Hesap.Year - Dogum.Year;
            if (Dogum > Hesap.AddYears(-Result))
                Result--;
            return Result;
        }
        /// <summary>
        /// Returns 0 when either text fails ValidateDate; otherwise the result comes from
        /// YasHesapla.
        /// </summary>
        public int YasHesaplaStr(string HesapStr, string DogumStr)
        {
            int Result = 0;
            if (ValidateDate(HesapStr) && ValidateDate(DogumStr))
            {
                Result = YasHesapla(Convert.ToDateTime(HesapStr), Convert.ToDateTime(DogumStr));
            }
            return Result;
        }
        /// <summary>
        /// Builds a .jpg path in the executable's folder with Prefix placed straight after
        /// "webtools" and no separator, so Prefix "A" gives "&lt;folder&gt;\webtoolsA.jpg".
        /// CheckPicture writes picture bytes to this path.
        /// </summary>
        public string GetDocumentFileName(string Prefix)
        {
            return GetCurrentDirectory()+"\\webtools" + Prefix+".jpg";
        }
        /// <summary>
        /// A missing subkey makes OpenSubKey return null, and a missing value makes GetValue return
        /// null. The exception that follows is caught, so both cases return Default, as do access
        /// errors.
        /// </summary>
        public string ReadFromRegistry(string Key, string Default)
        {
            string Result = Default;
            try
            {
                Result = Registry.CurrentUser.OpenSubKey(RegPath).GetValue(Key).ToString();
            }
            catch
            {
            }
            return Result;
        }
        /// <summary>
        /// CreateSubKey opens the subkey or creates it when it is absent, so writing needs no prior
        /// setup.
        /// </summary>
        public void WriteToRegistry(string Key, string Value)
        {
            Registry.CurrentUser.CreateSubKey(RegPath).SetValue(Key, Value);
        }
        /// <summary>
        /// Reads a value stored as two parts joined by '&amp;' and returns the part chosen by Keyno
        /// 0 or 1, so "120&amp;300" with Keyno 1 gives "300". Any other Keyno, a missing value, or
        /// a value that does not split into exactly two parts gives an empty string.
        /// </summary>
        public string GetGridRegistryRecord(string RegName, int Keyno)
        {
            string Result = string.Empty;
            if ((Keyno >= 0) && (Keyno <= 1))
            {
                string[] A = ReadFromRegistry(RegName, string.Empty).Split(new char[] { '&' });
                if (A.Count() == 2)
                    Result = A[Keyno];
            }
            return Result;
        }
        /// <summary>
        /// Returns the folder of the executing assembly file, not the process working directory, so
        /// the result does not change when the working directory changes.
        /// </summary>
        public string GetCurrentDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// Keeps ASCII letters and digits and drops everything else, including spaces, punctuation
        /// and Turkish letters, so "A-1 b" gives "A1b".
        /// </summary>
        public string FullTrim(string Str)
        {
            string ln = string.Empty;

            for (int i = 0; i < Str.Length; i++)
            {
                if ((Str[i] >= '0' && Str[i] <= '9') || (Str[i] >= 'A' && Str[i] <= 'Z') || (Str[i] >= 'a' && Str[i] <= 'z') || IsBetweenNumbers(Str[i]))
                   ln += Str[i].ToString();
            }

            return ln;
        }
        /// <summary>
        /// Removes characters below 0x20, such as tabs, carriage returns and line feeds, and every
        /// space outside single-quoted stretches. SQZ flips on each quote, so spaces between a pair
        /// of quotes survive: "a b 'c d'\r\n" gives "ab'c d'".
        /// </summary>
        public string TrimMemoFormattedText(string Str)
        {
            string ln = string.Empty;
            bool SQZ = false;

            for (int i = 0; i < Str.Length; i++)
            {
                if (Str[i] < 0x20) continue;
                if ((Str[i] == ' ') && (!SQZ)) continue;
                if (Str[i] == '\'') SQZ = !SQZ;
                ln += Str[i].ToString();
            }

            return ln;
        }

        /// <summary>
        /// Shows an open dialog with one filter entry, Izah as the label and Filter as the pattern,
        /// so "Text" and "*.txt" give "Text|*.txt". FileName changes only when the user confirms,
        /// so a default passed in is kept on cancel. CheckFileExists is off, so a typed name that
        /// does not exist is still returned.
        /// </summary>
        public bool GetFileName(string Izah, string Filter, string InitialDir, ref string FileName)
        {
            bool Result = false;
            OpenFileDialog ofd = new OpenFileDialog();

            if (InitialDir.Length > 0)
                ofd.InitialDirectory = InitialDir;

            ofd.Filter = Izah + "|" + Filter;
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = false;
            ofd.Title = Izah + " seçiniz";
            ofd.Multiselect = false;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                FileName = ofd.FileName;
                Result = true;
            }

            return Result;
        }

        /// <summary>
        /// Save-dialog counterpart of GetFileName, with the same filter layout and the same rule
        /// that FileName changes only on OK.
        /// </summary>
        public bool GetSaveFileName(string Izah, string Filter, string InitialDir, ref string FileName)
        {
            bool Result = false;
            SaveFileDialog sfd = new SaveFileDialog();

            if (InitialDir.Length > 0)
                sfd.InitialDirectory = InitialDir;

            sfd.Filter = Izah + "|" + Filter;
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            sfd.CheckFileExists = false;
            sfd.Title = Izah + " seçiniz";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                FileName = sfd.FileName;
                Result = true;
            }

            return Result;
        }
        /// <summary>
        /// Starts the folder browser at DefaultPath and returns the chosen folder, or an empty
        /// string on cancel. The using block disposes the dialog afterwards.
        /// </summary>
        public string GetDirectoryName(string Izah, string DefaultPath)
        {
            string Result = "";

            using (var fbd = new FolderBrowserDialog())
            {
                fbd.Description = Izah;
                fbd.SelectedPath = DefaultPath;

                if (fbd.ShowDialog() == DialogResult.OK)
                    Result = fbd.SelectedPath;
            }
            return Result;
        }

        /// <summary>
        /// Fills the rectangle from the origin to FWidth by FHeight with a two-colour gradient at a
        /// 65 degree angle, then disposes the brush.
        /// </summary>
        public void GradientForm(Graphics Grp, int FWidth, int FHeight, Color FColor, Color TColor)
        {
            Rectangle rc = new Rectangle(0, 0, FWidth, FHeight);
            using (Brush br = new System.Drawing.Drawing2D.LinearGradientBrush(rc, FColor, TColor, 65f))
                Grp.FillRectangle(br, rc);
        }
        /// <summary>
        /// The size check is needed because LinearGradientBrush rejects a rectangle with zero width
        /// or height, which a collapsed panel can have while painting.
        /// </summary>
        public void GradientPanel(Graphics Grp, Panel panel, Color FColor, Color TColor)
        {
            if (panel.Width > 0 && panel.Height > 0)
            {
                Rectangle rc = new Rectangle(0, 0, panel.Width, panel.Height);
                using (Brush br = new System.Drawing.Drawing2D.LinearGradientBrush(rc, FColor, TColor, 65f))
                    Grp.FillRectangle(br, rc);
            }
        }
        public void SetGridColumsAutoSize(DataGridView grd, string FillField)
        {
        }
        /// <summary>
        /// Matches on the column Name, not the header text, and returns the first matching index or
        /// -1.
        /// </summary>
        public int IsColumnExist(DataGridView Dgv, string Name)
        {
            int r = -1;
            for (int i = 0; i < Dgv.ColumnCount; i++)
                if (Dgv.Columns[i].Name == Name)
                {
                    r = i;
                    break;
                }
            return r;
        }
        /// <summary>
        /// Does nothing when the named column is absent. Otherwise it sets the format, left
        /// alignment and colour, plus a bold copy of Fnt when Bold is set. Exceptions while styling
        /// are swallowed.
        /// </summary>
        public void SetGridColumnFormat(DataGridView grd, string Field, string Format, Font Fnt, Color Clr, bool Bold)
        {
            if (grd.Columns[Field] != null)
            {
                try
                {
                    grd.Columns[Field].DefaultCellStyle.Format = Format;
                    grd.Columns[Field].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    grd.Columns[Field].DefaultCellStyle.ForeColor = Clr;
                    if (Bold)
                        grd.Columns[Field].DefaultCellStyle.Font = new Font(Fnt, FontStyle.Bold);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Money-style variant using ParaFormat and right alignment. There is no existence check,
        /// so the column must exist: the name indexer returns null for an unknown column, and the
        /// first property access then throws.
        /// </summary>
        public void SetGridColumnFloatFormatx(DataGridView grd, string FloatField, Font Fnt, Color Clr, bool Bold)
        {
            grd.Columns[FloatField].DefaultCellStyle.Format = ParaFormat;
            grd.Columns[FloatField].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grd.Columns[FloatField].DefaultCellStyle.ForeColor = Clr;
            if (Bold)
                grd.Columns[FloatField].DefaultCellStyle.Font = new Font(Fnt, FontStyle.Bold);
        }
        /// <summary>
        /// Styles the column only when it is visible. An unknown name gives null from the indexer,
        /// and the exception that follows is swallowed, so missing columns are skipped.
        /// </summary>
        public void SetGridColumnFloatFormat(DataGridView grd, string FloatField)
        {
            try
            {
                if (grd.Columns[FloatField].Visible)
                {
                    grd.Columns[FloatField].DefaultCellStyle.Format = ParaFormat;
                    grd.Columns[FloatField].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Date variant using DateFormat. Errors, including an unknown column name, are swallowed.
        /// </summary>
        public void SetGridColumnDateFormatx(DataGridView grd, string DateField, Font Fnt, Color Clr, bool Bold)
        {
            try
            {
                grd.Columns[DateField].DefaultCellStyle.Format = DateFormat;
                grd.Columns[DateField].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                grd.Columns[DateField].DefaultCellStyle.ForeColor = Clr;
                if (Bold)
                    grd.Columns[DateField].DefaultCellStyle.Font = new Font(Fnt, FontStyle.Bold);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Unlike SetGridColumnDateFormatx, this has no try, so an unknown column name throws.
        /// </summary>
        public void SetGridColumnDateFormat(DataGridView grd, string DateField)
        {
            grd.Columns[DateField].DefaultCellStyle.Format = DateFormat;
            grd.Columns[DateField].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }
        /// <summary>
        /// Searches direct children only and returns the first one with that Name, or null.
        /// Controls inside nested panels or group boxes are not found.
        /// </summary>
        public Control GetControlByNameInControl(Control Ctrl, string Name)
        {
            foreach (Control C in Ctrl.Controls)
                if (C.Name == Name)
                    return C;
            return null;
        }
        /// <summary>
        /// Makes the first visible cell of row i the current cell, because DataGridView refuses to
        /// make a hidden cell current. An out-of-range i, or a row with no visible cells, leaves
        /// the current cell unchanged.
        /// </summary>
        public void SetGridViewIndex(DataGridView Dgv, int i)
        {
            if ((i >= 0) && (Dgv.Rows.Count > i))
            {
                for (int y = 0; y < Dgv.Rows[i].Cells.Count; y++)
                    if (Dgv.Rows[i].Cells[y].Visible)
                    {
                        Dgv.CurrentCell = Dgv.Rows[i].Cells[y];
                        break;
                    }
            }
        }
        /// <summary>
        /// Compares each row's cell text with Value. On the first match it moves to that row
        /// through SetGridViewIndex and returns its index; with no match it returns -1. Cells in
        /// FieldName must be non-null up to the match, because ToString is called on Value
        /// directly.
        /// </summary>
        public int FindGridViewRecord(DataGridView Dgv, string FieldName, string Value)
        {
            int R = -1;
            for (int i = 0; i < Dgv.RowCount; i++)
            {
                if (Dgv.Rows[i].Cells[FieldName].Value.ToString() == Value)
                {
                    SetGridViewIndex(Dgv, i);
                    R = i;
                    break;
                }
            }
            return R;
        }
        /// <summary>
        /// The else belongs to the inner if. A current row with a negative index therefore falls
        /// back to 0 when rows exist, while no current row at all gives -1 even if the grid has
        /// rows.
        /// </summary>
        public int GetDataGridViewCurrentRowIndex(DataGridView Dgv)
        {
            if (Dgv.CurrentRow != null)
                if (Dgv.CurrentRow.Index >= 0)
                    return Dgv.CurrentRow.Index;
                else
                    if (Dgv.RowCount > 0)
                    return 0;
            return -1;
        }
        /// <summary>
        /// Clamps Index into the row range: with 3 rows, -2 gives 0, 1 stays 1 and 5 gives 2. An
        /// empty grid gives -1.
        /// </summary>
        public int CheckGridRowIndex(DataGridView Dgv, int Index)
        {
            if (Dgv.Rows.Count > 0)
            {
                if (Index < 0)
                    return 0;
                else
                    if (Index < Dgv.Rows.Count)
                    return Index;
                else
                    return Dgv.Rows.Count - 1;
            }
            else
                return -1;
        }
        /// <summary>
        /// Binary search for where Value belongs in rows sorted ascending by Field text, using
        /// culture-aware comparison. Halving stops when the Gx-Gy gap is under 2; an exact hit sets
        /// both bounds together. Gx then moves up one if its row still sorts before Value. For rows
        /// "b", "d", "f" and Value "e": "d" is smaller, so Gx becomes 1, and "f" is larger, so Gy
        /// becomes 2. The gap closes, and "d" &lt; "e" gives 2. The grid needs at least one row,
        /// because row Gx is read after the loop.
        /// </summary>
        public int FindDataGridViewSortedPlace(DataGridView Dgv, string Field, string Value)
        {
            int Gx = 0;
            int Gy = Dgv.Rows.Count;
            while (true)
            {
                string CurFld = string.Empty;
                int Ln = (Gy - Gx) / 2;
                if (Ln == 0)
                    break;
                CurFld = Dgv.Rows[Gx + Ln].Cells[Field].Value.ToString();
                if (CurFld == Value)
                    Gx = Gy = Gx + Ln;
                else
                    if (string.Compare(CurFld, Value) > 0)
                    Gy = Gx + Ln;
                else
                    Gx = Gx + Ln;
            }
            if (string.Compare(Dgv.Rows[Gx].Cells[Field].Value.ToString(), Value) < 0)
                Gx++;
            return Gx;
        }

        /// <summary>
        /// Returns the first row whose FieldName value, as text, equals Value, or -1. DBNull
        /// compares as an empty string.
        /// </summary>
        public int FindDataTableRecord(DataTable dt, string FieldName, string Value)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][FieldName].ToString() == Value)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Multi-key form: FieldName and Value are parallel lists separated by ';', and a row
        /// matches when every listed field equals its paired value. "F1;F2" with "a;b" needs F1 =
        /// "a" and F2 = "b". Lists of different lengths give -1 without any scan.
        /// </summary>
        public int FindDataTableRecordx(DataTable dt, string FieldName, string Value)
        {
            string[] Fn = FieldName.Split(new char[] { ';' });
            string[] Vn = Value.Split(new char[] { ';' });
            if (Fn.Length == Vn.Length)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    bool b = true;
                    for (int y = 0; y < Fn.Length; y++)
                        if (dt.Rows[i][Fn[y]].ToString() != Vn[y])
                        {
                            b = false;
                            break;
                        }
                    if (b)
                        return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Embeds a form inside P as a borderless child. TopLevel must be false before the form is
        /// added to Controls, which refuses top-level forms. Fill docks the form. The other Loc
        /// values set Top and Left once from the current sizes and clamp negative values to 0. The
        /// AllHeight and AllWidth cases also stretch the form to P's height or width. An unknown
        /// Loc keeps the form's own position. FormText becomes the form's Text, which
        /// CheckControlForForm later matches.
        /// </summary>
        public void FillFormPanel(Control P, Form f, string Loc, string FormText)
        {
            if (f != null)
            {
                f.Text = FormText;
                f.TopLevel = false;
                f.ControlBox = false;
                f.FormBorderStyle = FormBorderStyle.None;
                P.Controls.Add(f);
                switch (Loc)
                {
                    case "Fill":
                        f.Dock = DockStyle.Fill;
                        break;
                    case "Center":
                        // A 600-high panel and a 200-high form give Top 200. A form taller than
                        // the panel is pinned to 0 instead of going negative.
                        f.Top = (P.Height - f.Height) / 2;
                        if (f.Top < 0)
                            f.Top = 0;
                        f.Left = (P.Width - f.Width) / 2;
                        if (f.Left < 0)
                            f.Left = 0;
                        break;
                    case "LeftUp":
                        f.Top = 0;
                        f.Left = 0;
                        break;
                    case "LeftDown":
                        f.Top = P.Height - f.Height;
                        if (f.Top < 0)
                            f.Top = 0;
                        f.Left = 0;
                        break;
                    case "CenterUp":
                        f.Top = 0;
                        f.Left = (P.Width - f.Width) / 2;
                        if (f.Left < 0)
                            f.Left = 0;
                        break;
                    case "CenterDown":
                        f.Top = P.Height - f.Height;
                        if (f.Top < 0)
                            f.Top = 0;
                        f.Left = (P.Width - f.Width) / 2;
                        if (f.Left < 0)
                            f.Left = 0;
                        break;
                    case "RightUp":
                        f.Top = 0;
                        f.Left = P.Width - f.Width;
                        if (f.Left < 0)
                            f.Left = 0;
                        break;
                    case "RightDown":
                        f.Top = P.Height - f.Height;
                        if (f.Top < 0)
                            f.Top = 0;
                        f.Left = P.Width - f.Width;
                        if (f.Left < 0)
                            f.Left = 0;
                        break;
                    case "LeftAllHeight":
                        f.Top = 0;
                        f.Left = 0;
                        f.Height = P.Height;
                        break;
                    case "CenterAllHeight":
                        f.Top = 0;
                        f.Left = (P.Width - f.Width) / 2;
                        if (f.Left < 0)
                            f.Left = 0;
                        f.Height = P.Height;
                        break;
                    case "RightAllHeight":
                        f.Top = 0;
                        f.Left = P.Width - f.Width;
                        if (f.Left < 0)
                            f.Left = 0;
                        f.Height = P.Height;
                        break;
                    case "UpAllWidth":
                        f.Top = 0;
                        f.Left = 0;
                        f.Width = P.Width;
                        break;
                    case "CenterAllWidth":
                        f.Top = (P.Height - f.Height) / 2;
                        if (f.Top < 0)
                            f.Top = 0;
                        f.Left = 0;
                        f.Width = P.Width;
                        break;
                    case "CenterAllDown":
                        f.Top = P.Height - f.Height;
                        if (f.Top < 0)
                            f.Top = 0;
                        f.Left = 0;
                        f.Width = P.Width;
                        break;
                }
                // Show and BringToFront run after positioning, so the form appears in place above
                // controls already in P.
                f.Show();
                f.BringToFront();
            }
        }
        /// <summary>
        /// Checks only that the grid has rows, not that a row is selected. On an empty grid it
        /// shows a prompt and returns false.
        /// </summary>
        public bool CheckSelectedRecord(DataGridView dgv)
        {
            bool R = true;
            if (dgv.RowCount == 0)
            {
                MessageBox.Show("Önce Kayıtları listeleyin sonra işlem yapacağınız kaydı seçin.");
                R = false;
            }
            return R;

        }
        /// <summary>
        /// Hides every column, then shows the listed ones and sets each DisplayIndex to the name's
        /// position in the list, so "C;A" puts C first and A second. Unknown names are skipped but
        /// still use up a position. A null grid or an empty list returns before anything changes.
        /// </summary>
        public void SetVisibleColumns(DataGridView DG, string Fields)
        {
            if (DG == null || Fields.Length == 0) return;
            string[] A = Fields.Split(new char[] { ';' });
            for (int y = 0; y < DG.Columns.Count; y++)
                DG.Columns[y].Visible = false;
            for (int x = 0; x < A.Length; x++)
            {
                for (int y = 0; y < DG.Columns.Count; y++)
                {
                    if (DG.Columns[y].Name == A[x])
                    {
                        DG.Columns[y].Visible = true;
                        DG.Columns[A[x]].DisplayIndex = x;
                        break;
                    }
                }
            }
        }// ALANLAR X;Y;Z biçiminde sıraya bakmadan girilir
        /// <summary>
        /// Reverse of SetVisibleColumns: shows every column, then hides the listed ones. The order
        /// of the list has no effect, and unknown names are skipped.
        /// </summary>
        public void SetHiddenColumns(DataGridView DG, string Fields)
        {
            string[] A = Fields.Split(new char[] { ';' });
            for (int y = 0; y < DG.Columns.Count; y++)
                DG.Columns[y].Visible = true;
            for (int x = 0; x < A.Length; x++)
            {
                for (int y = 0; y < DG.Columns.Count; y++)
                {
                    if (DG.Columns[y].Name == A[x])
                    {
                        DG.Columns[y].Visible = false;
                        break;
                    }
                }
            }
        }// ALANLAR X;Y;Z biçiminde sıraya bakmadan girilir
        /// <summary>
        /// Assigns titles by column position from a list separated by ';'. The list needs at least
        /// one entry per column, or indexing past its end throws; extra entries are ignored.
        /// </summary>
        public void SetColumnTitles(DataGridView DG, string Titles)
        {
            string[] A = Titles.Split(new char[] { ';' });
            for (int y = 0; y < DG.Columns.Count; y++)
                DG.Columns[y].HeaderText = A[y];
        }

        /// <summary>
        /// Appends column names and quoted values for an INSERT. A control takes part when its
        /// exact type is TextBox, ComboBox or DateTimePicker and its Name contains an underscore.
        /// The text before the underscore is the column. The part after the first underscore is the
        /// type code: D for date, S for time, F for float, anything else for text. GroupBox
        /// children are visited recursively. Names and Values grow in step, so positions stay
        /// paired.
        /// </summary>
        public void InsertSqlText(Control Ctrl, ref string Names, ref string Values)
        {
            for (int i = 0; i < Ctrl.Controls.Count; i++)
            {
                // Types are matched by exact class name, so subclasses of these controls are not
                // matched, and containers other than GroupBox, such as Panel, are not visited.
                if (Ctrl.Controls[i].GetType().Name == "GroupBox")
                    InsertSqlText(Ctrl.Controls[i], ref Names, ref Values);
                if ((Ctrl.Controls[i].GetType().Name == "TextBox") ||
                    (Ctrl.Controls[i].GetType().Name == "ComboBox") || (Ctrl.Controls[i].GetType().Name == "DateTimePicker") )
                {
                    string[] A = Ctrl.Controls[i].Name.Split(new char[] { '_' });
                    if (A.Count() > 1)
                    {
                        if (Names.Length > 0) Names = Names + ",";
                        Names = Names + A[0];
                        if (Values.Length > 0) Values = Values + ",";
                        string L = string.Empty;
                        // A control named Saat_S with empty text yields NULL from
                        // ConvertToMySqlTime, which is appended bare, while Ad_T with text x
                        // yields "x". An invalid date gives null from ConvertToMySqlDate;
                        // EscapeSqlValue turns that into an empty string, so it is written as ""
                        // rather than NULL.
                        if (A[1] == "D")
                            L = ConvertToMySqlDate(Ctrl.Controls[i].Text);
                        else if (A[1] == "S")
                            L = ConvertToMySqlTime(Ctrl.Controls[i].Text);
                        else if (A[1] == "F")
                            L = sqlfloatcheck(Ctrl.Controls[i].Text);
                        else
                            L = CheckSqlTextForIllegals(Ctrl.Controls[i].Text);
                        if (L == "NULL")
                            Values = Values + L;
                        else
                            Values = Values + DoubleQuotedStr(EscapeSqlValue(L));
                    }
                }
            }
        }
        /// <summary>
        /// Closes an INSERT fragment. With UserControl, the audit columns Ekleyen and EklemeTarihi
        /// get the user and today's date as yyyy-MM-dd. The result starts with a space and has no
        /// table name, for example " (a,b) VALUES ("1","2");". Empty names or values give an empty
        /// string. Today's text comes from DateTime.Now.ToString, which must follow the dd.MM.yyyy
        /// positions that ConvertToMySqlDate slices.
        /// </summary>
        public string AddInsertFinalSql(string Names, string Values, string User, bool UserControl)
        {
            string R = "";
            if (UserControl)
            {
                Names += ",Ekleyen,EklemeTarihi";
                Values += ",'" + EscapeSqlValue(User) + "','" + ConvertToMySqlDate(DateTime.Now.ToString()) + "'";
            }
            if (Names.Length > 0 && Values.Length > 0)
            {
                R = " (" + Names + ") VALUES (" + Values + ");";
            }
            return R;
        }
        /// <summary>
        /// Single-container entry point: gathers pairs from Ctrl and its group boxes, then adds the
        /// closing part.
        /// </summary>
        public string GetInsertSqlTextFromControls(Control Ctrl, string User, bool UserControl)
        {
            string R = "";
            string n = "";
            string v = "";
            InsertSqlText(Ctrl, ref n, ref v);
            R = AddInsertFinalSql(n, v, User, UserControl);
            return R;
        }
        /// <summary>
        /// Collects pairs across every tab page into one statement, so a record spread over several
        /// tabs is inserted at once.
        /// </summary>
        public string GetInsertSqlTextFromTabs(TabControl Ctrl, string User, bool UserControl)
        {
            string R = "";
            string n = "";
            string v = "";
            for (int i = 0; i < Ctrl.TabPages.Count; i++)
                InsertSqlText(Ctrl.TabPages[i], ref n, ref v);
            R = AddInsertFinalSql(n, v, User, UserControl);
            return R;
        }

        /// <summary>
        /// UPDATE counterpart of InsertSqlText: builds Column="value" pairs joined by commas for a
        /// SET clause. It also requires a non-empty type code after the underscore, so a control
        /// named "Ad_" is skipped here while InsertSqlText would include it.
        /// </summary>
        public void UpdateSqlText(Control Ctrl, ref string Result)
        {
            for (int i = 0; i < Ctrl.Controls.Count; i++)
            {
                if (Ctrl.Controls[i].GetType().Name == "GroupBox")
                    UpdateSqlText(Ctrl.Controls[i], ref Result);
                if ((Ctrl.Controls[i].GetType().Name == "TextBox") ||
                    (Ctrl.Controls[i].GetType().Name == "ComboBox") || (Ctrl.Controls[i].GetType().Name == "DateTimePicker"))
                {
                    string[] A = Ctrl.Controls[i].Name.Split(new char[] { '_' });
                    if ((A.Count() > 1) && ((A[1].Length>0)))
                    {
                        if (Result.Length > 0) Result = Result + ",";
                        Result = Result + A[0] + "=";
                        string L = string.Empty;
                        if (A[1] == "D")
                            L = ConvertToMySqlDate(Ctrl.Controls[i].Text);
                        else if (A[1] == "S")
                            L = ConvertToMySqlTime(Ctrl.Controls[i].Text);
                        else if (A[1] == "F")
                            L = sqlfloatcheck(Ctrl.Controls[i].Text);
                        else
                            L = CheckSqlTextForIllegals(Ctrl.Controls[i].Text);
                        if (L == "NULL")
                            Result = Result + L;
                        else
                            Result = Result + DoubleQuotedStr(EscapeSqlValue(L));
                    }
                }
            }
        }
        /// <summary>
        /// Adds the Duzelten and DuzeltmeTarihi audit pairs with a leading comma, which assumes
        /// SqlT already holds at least one pair.
        /// </summary>
        public string AddUpdateFinalSql(string SqlT, string User, bool UserControl)
        {
            if (UserControl)
                SqlT += ",Duzelten='" + EscapeSqlValue(User) + "',DuzeltmeTarihi='" + ConvertToMySqlDate(DateTime.Now.ToString()) + "'";
            return SqlT;
        }
        public string GetUpdateSqlTextFromControls(Control Ctrl, string User, bool UserControl)
        {
            string R = "";
            UpdateSqlText(Ctrl, ref R);
            return AddUpdateFinalSql(R, User, UserControl);
        }
        public string GetUpdateSqlTextFromTabs(TabControl Ctrl, string User, bool UserControl)
        {
            string R = "";
            for (int i = 0; i < Ctrl.TabPages.Count; i++)
                UpdateSqlText(Ctrl.TabPages[i], ref R);
            return AddUpdateFinalSql(R, User, UserControl);
        }
        /// <summary>
        /// SET fragment for a soft delete: the row stays in the table, and Silen and SilmeTarihi
        /// are filled. GetDeletedFilter keeps only rows whose Silen is empty or NULL, so rows
        /// marked here drop out of those queries.
        /// </summary>
        public string AddDeleteFinalSql(string User)
        {
            return " Silen='" + EscapeSqlValue(User) + "',SilmeTarihi='" + ConvertToMySqlDate(DateTime.Now.ToString()) + "'";
        }

        /// <summary>
        /// Writes the picked day as dd.MM.yyyy into the box stored by TextBox_DoubleClick, then
        /// disposes the calendar so the popup closes.
        /// </summary>
        private void MonthCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (Selected != null && MC != null)
                Selected.Text = MC.SelectionRange.Start.ToString("dd.MM.yyyy");
            MC.Dispose();
        }
        /// <summary>
        /// Accepts any text the current culture parses as a date. Unlike ValidateDate, it has no
        /// lower bound.
        /// </summary>
        public bool ValidateDateText(string txt)
        {
            bool b = false;
            try
            {
                DateTime tm = Convert.ToDateTime(txt);
                b = true;
            }
            catch
            {
            }
            return b;
        }
        /// <summary>
        /// Closes the popup as soon as the mouse pointer leaves it.
        /// </summary>
        public void MonthCalendar_MouseLeave(object sender, EventArgs e)
        {
            if (MC != null)
                MC.Dispose();
        }
        /// <summary>
        /// Opens a single-date calendar inside Ctrl just under TB, after disposing any popup still
        /// open. If the calendar would pass Ctrl's right or bottom edge, it is shifted back inside:
        /// with Ctrl 400 wide, TB.Left 300 and a calendar 230 wide, Left becomes 170. Valid text in
        /// TB preselects that date, and invalid text is cleared.
        /// </summary>
        public void DatePicker(Control Ctrl, TextBox TB)
        {
            if (MC != null) MC.Dispose();
            MonthCalendar mc = new MonthCalendar();
            MC = mc;
            mc.Parent = Ctrl;
            int px = TB.Left;
            int py = TB.Top + TB.Height;
            if (px + mc.Width > Ctrl.Width)
                px = Ctrl.Width - mc.Width;
            if (py + mc.Height > Ctrl.Height)
                py = Ctrl.Height - mc.Height;
            mc.Left = px;
            mc.Top = py;
            mc.MaxSelectionCount = 1;
            if (ValidateDateText(TB.Text))
                MC.SelectionStart = Convert.ToDateTime(TB.Text);
            else
                TB.Text = "";
            mc.BringToFront();
            mc.DateSelected += new DateRangeEventHandler(this.MonthCalendar_DateSelected);
            mc.MouseLeave += new EventHandler(this.MonthCalendar_MouseLeave);
        }// Return selected datetime picker value in TB
        /// <summary>
        /// Remembers the double-clicked box for MonthCalendar_DateSelected and opens the popup in
        /// the box's parent, so the sender must be a TextBox with a parent.
        /// </summary>
        public void TextBox_DoubleClick(object sender, EventArgs e)
        {
            TextBox A = sender as TextBox;
            Selected = A;
            DatePicker(A.Parent, A);
        }
        /// <summary>
        /// When eight characters remain after removing dots, they are reshaped into dd.MM.yyyy, so
        /// a date typed as ddMMyyyy is accepted. Text that still does not parse is cleared.
        /// </summary>
        public void TextBox_Leave(object sender, EventArgs e)
        {
            TextBox A = sender as TextBox;
            string T = A.Text.Replace(".", "");
            if (T.Length == 8)
                A.Text = T.Substring(0, 2) + "." + T.Substring(2, 2) + "." + T.Substring(4, 4);
            if (!ValidateDateText(A.Text))
                A.Text = "";
        }
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Attaches the date popup and the reformatting on leave to direct children whose Name ends
        /// in _D. Each such control is cast to TextBox, so a control of another type with that
        /// suffix throws. Boxes inside group boxes are not reached, and calling this twice
        /// subscribes the handlers twice.
        /// </summary>
        public void AttachCalendarToTextBoxes(Control Ctrl)
        {
            TextBox TB = new TextBox();
            for (int i = 0; i < Ctrl.Controls.Count; i++)
            {
                string[] S = Ctrl.Controls[i].Name.Split(new char[] { '_' });
                if (S.Count() > 1)
                    if (S[S.Count() - 1] == "D")
                    {
                        TB = (TextBox)Ctrl.Controls[i];
                        TB.DoubleClick += new EventHandler(this.TextBox_DoubleClick);
                        TB.Leave += new EventHandler(this.TextBox_Leave);
                        TB.KeyDown += new KeyEventHandler(this.TextBox_KeyDown);
                    }
            }
        }
        public void AttachTabsCalendarToTextBoxes(TabControl Ctrl)
        {
            for (int i = 0; i < Ctrl.TabPages.Count; i++)
                AttachCalendarToTextBoxes(Ctrl.TabPages[i]);
        }
        /// <summary>
        /// Puts the caret at the clicked character, with nothing selected.
        /// </summary>
        public void TextBox_MouseDown(object sender, MouseEventArgs e)
        {
            TextBox A = sender as TextBox;
            A.SelectionStart = A.GetCharIndexFromPosition(e.Location);
            A.SelectionLength = 0;
        }
        /// <summary>
        /// Direct children only; nested containers are not visited.
        /// </summary>
        public void AttachToTextBoxesMouseDown(Control Ctrl)
        {
            TextBox TB = new TextBox();
            for (int i = 0; i < Ctrl.Controls.Count; i++)
            {
                if (Ctrl.Controls[i].GetType().Name == "TextBox")
                {
                    TB = (TextBox)Ctrl.Controls[i];
                    TB.MouseDown += new MouseEventHandler(this.TextBox_MouseDown);
                }
            }
        }
        public void AttachToTabsTextBoxesMouseDown(TabControl Ctrl)
        {
            for (int i = 0; i < Ctrl.TabPages.Count; i++)
                AttachToTextBoxesMouseDown(Ctrl.TabPages[i]);
        }
        /// <summary>
        /// Formatting a string with {0:d} returns it unchanged, because the format applies only to
        /// formattable values, so this keeps the first ten characters of DT. Those characters must
        /// parse as a date, and a value before the base date, such as a zero date, gives an empty
        /// string. DT shorter than ten characters, or unparseable, throws.
        /// </summary>
        public string GetFormattedDate(string DT)
        {
            string R = "";
            if (!string.IsNullOrEmpty(DT))
            {
                R = String.Format("{0:d}", DT).Substring(0, 10);
                if ((R.Length == 10)&&(Convert.ToDateTime(R)<Convert.ToDateTime("01.01.1900")))
                    R = "";
            }
            return R;
        }
        /// <summary>
        /// A DateTime value is formatted with the current culture's short date pattern and kept
        /// only if ValidateDate accepts it. DBNull is not null, but it formats to an empty string
        /// and so also yields an empty result.
        /// </summary>
        public string GetGridCellDate(DataGridViewCell DT)
        {
            string R = "";
            if (DT.Value != null)
            {
                R = String.Format("{0:d}", DT.Value);
                if (!ValidateDate(R))
                    R = string.Empty;
            }
            return R;
        }
        /// <summary>
        /// Copies tagged control text into row Dtx, matching the part before the underscore to a
        /// column name and choosing the conversion by the last underscore part. D and S values that
        /// fail validation become DBNull. F and N values go through StrToDoubleDef and StrToIntDef
        /// with 0 as the default, so "12ab" in an N box stores "12". Each field's error is shown
        /// and the loop goes on. Only direct children are read.
        /// </summary>
        public void SetDataTableRowFromControlBoxes(ref DataTable Grv, int Dtx, Control Ctrl)
        {
            for (int i = 0; i < Ctrl.Controls.Count; i++)
            {
                if ((Ctrl.Controls[i].GetType().Name == "TextBox") ||
                    (Ctrl.Controls[i].GetType().Name == "ComboBox") || (Ctrl.Controls[i].GetType().Name == "DateTimePicker"))
                {
                    string[] A = Ctrl.Controls[i].Name.Split(new char[] { '_' });
                    if (A.Count() > 1)
                    {
                        for (int j = 0; j < Grv.Columns.Count; j++)
                            if (Grv.Columns[j].ColumnName == A[0])
                            {
                                try
                                {
                                    if (A[A.Count() - 1] == "D")
                                    {
                                        if (ValidateDate(Ctrl.Controls[i].Text))
                                            Grv.Rows[Dtx][j] = Ctrl.Controls[i].Text;
                                        else
                                            Grv.Rows[Dtx][j] = DBNull.Value;
                                    }
                                    else if (A[A.Count() - 1] == "S")
                                    {
                                        if (ValidateTime(Ctrl.Controls[i].Text))
                                            Grv.Rows[Dtx][j] = Ctrl.Controls[i].Text;
                                        else
                                            Grv.Rows[Dtx][j] = DBNull.Value;
                                    }
                                    else if (A[A.Count() - 1] == "F")
                                        Grv.Rows[Dtx][j] = StrToDoubleDef(Ctrl.Controls[i].Text, 0).ToString();
                                    else if (A[A.Count() - 1] == "N")
                                        Grv.Rows[Dtx][j] = StrToIntDef(Ctrl.Controls[i].Text, 0).ToString();
                                    else
                                        Grv.Rows[Dtx][j] = Ctrl.Controls[i].Text;
                                }
                                catch (Exception x)
                                {
                                    MessageBox.Show(x.Message);
                                }

                            }
                    }
                }
            }
        }

        /// <summary>
        /// Grid-row version of SetDataTableRowFromControlBoxes with the same conversions, matching
        /// grid column Names. Errors, including those from a null Nr, are swallowed field by field.
        /// </summary>
        public void SetDataRowFromControlBoxes(DataGridView Grv, DataGridViewRow Nr, Control Ctrl)
        {
            for (int i = 0; i < Ctrl.Controls.Count; i++)
            {
                if ((Ctrl.Controls[i].GetType().Name == "TextBox") ||
                    (Ctrl.Controls[i].GetType().Name == "ComboBox") || (Ctrl.Controls[i].GetType().Name == "DateTimePicker"))
                {
                    string[] A = Ctrl.Controls[i].Name.Split(new char[] { '_' });
                    if (A.Count() > 1)
                    {
                        for (int j = 0; j < Grv.Columns.Count; j++)
                            if (Grv.Columns[j].Name == A[0])
                            {
                                try
                                {
                                    if (A[A.Count() - 1] == "D")
                                    {
                                        if (ValidateDate(Ctrl.Controls[i].Text))
                                            Nr.Cells[j].Value = Ctrl.Controls[i].Text;
                                        else
                                            Nr.Cells[j].Value = DBNull.Value;
                                    }
                                    else if (A[A.Count() - 1] == "S")
                                    {
                                        if (ValidateTime(Ctrl.Controls[i].Text))
                                            Nr.Cells[j].Value = Ctrl.Controls[i].Text;
                                        else
                                            Nr.Cells[j].Value = DBNull.Value;
                                    }
                                    else if (A[A.Count() - 1] == "F")
                                        Nr.Cells[j].Value = StrToDoubleDef(Ctrl.Controls[i].Text, 0).ToString();
                                    else if (A[A.Count() - 1] == "N")
                                        Nr.Cells[j].Value = StrToIntDef(Ctrl.Controls[i].Text, 0).ToString();
                                    else
                                        Nr.Cells[j].Value = Ctrl.Controls[i].Text;
                                }
                                catch
                                {
                                }
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Writes into the current row. With no current row, the field exceptions are swallowed and
        /// nothing changes.
        /// </summary>
        public void SetDataGridFromControlBoxes(DataGridView Grv, Control Ctrl)
        {
            SetDataRowFromControlBoxes(Grv, Grv.CurrentRow, Ctrl);
        }
        /// <summary>
        /// Clears every tagged box first, then fills it from the current row when the grid has that
        /// column, has rows and has a current row. A missing source therefore leaves the box empty
        /// rather than stale. Date boxes go through GetGridCellDate; other boxes call ToString on
        /// the cell Value, which must not be null. Untagged boxes keep their text.
        /// </summary>
        public void SetControlBoxesFromDataGrid(DataGridView Grv, Control Ctrl)
        {
            for (int i = 0; i < Ctrl.Controls.Count; i++)
            {
                if ((Ctrl.Controls[i].GetType().Name == "TextBox") ||
                    (Ctrl.Controls[i].GetType().Name == "ComboBox") || (Ctrl.Controls[i].GetType().Name == "DateTimePicker"))
                {
                    string[] A = Ctrl.Controls[i].Name.Split(new char[] { '_' });
                    if (A.Length > 1)
                        Ctrl.Controls[i].Text = "";
                    if (A.Count() > 1)
                        if (Grv.Columns.Contains(A[0]))
                            if (Grv.Rows.Count > 0)
                                if (Grv.CurrentRow != null)
                                {
                                    if (A[A.Count() - 1] == "D")
                                    {
                                        Ctrl.Controls[i].Text = GetGridCellDate(Grv.CurrentRow.Cells[A[0]]);
                                    }
                                    else Ctrl.Controls[i].Text = Grv.CurrentRow.Cells[A[0]].Value.ToString();
                                }
                }
            }
        }
        public void SetTabBoxesFromDataGrid(DataGridView Grv, TabControl Ctrl)
        {
            for (int i = 0; i < Ctrl.TabPages.Count; i++)
                SetControlBoxesFromDataGrid(Grv, Ctrl.TabPages[i]);
        }
        /// <summary>
        /// DataTable version: clears every box of the three types, tagged or not, then fills the
        /// tagged ones from row AIndex, which must exist. Date columns go through GetFormattedDate,
        /// where the empty text of DBNull gives an empty box.
        /// </summary>
        public void SetControlBoxesFromDataTable(DataTable Grv, int AIndex, Control Ctrl)
        {
            for (int i = 0; i < Ctrl.Controls.Count; i++)
            {
                if ((Ctrl.Controls[i].GetType().Name == "TextBox") ||
                    (Ctrl.Controls[i].GetType().Name == "ComboBox") || (Ctrl.Controls[i].GetType().Name == "DateTimePicker"))
                {
                    string[] A = Ctrl.Controls[i].Name.Split(new char[] { '_' });
                    Ctrl.Controls[i].Text = "";
                    if (A.Count() > 1)
                        if (Grv.Columns.Contains(A[0]))
                        {
                            if (A[A.Count() - 1] == "D")
                            {
                                Ctrl.Controls[i].Text = GetFormattedDate(Grv.Rows[AIndex][A[0]].ToString());
                            }
                            else Ctrl.Controls[i].Text = Grv.Rows[AIndex][A[0]].ToString();
                        }
                }
            }
        }
        public void SetTabBoxesFromDataTable(DataTable Grv, int AIndex, TabControl Ctrl)
        {
            for (int i = 0; i < Ctrl.TabPages.Count; i++)
                SetControlBoxesFromDataTable(Grv, AIndex, Ctrl.TabPages[i]);
        }
        /// <summary>
        /// Direct children only; boxes inside group boxes keep their text.
        /// </summary>
        public void ClearBoxesInAControl(Control Ctrl)
        {
            for (int i = 0; i < Ctrl.Controls.Count; i++)
            {
                if ((Ctrl.Controls[i].GetType().Name == "TextBox") ||
                    (Ctrl.Controls[i].GetType().Name == "ComboBox") || (Ctrl.Controls[i].GetType().Name == "DateTimePicker"))
                    Ctrl.Controls[i].Text = "";
            }
        }
        public void ClearTabBoxesInAControl(TabControl Ctrl)
        {
            for (int i = 0; i < Ctrl.TabPages.Count; i++)
                ClearBoxesInAControl(Ctrl.TabPages[i]);
        }
        /// <summary>
        /// Reads the largest FieldName value in TableName as text, optionally leaving out
        /// soft-deleted rows through GetDeletedFilter. An empty table gives DBNull, whose text is
        /// empty. An error passed to ShowErrorMessage also leaves t empty. Both cases return "0".
        /// Table and field names go into the SQL as given.
        /// </summary>
        public string GetMaxValue(string DBName, string USName, string TableName, string FieldName, bool GetDelFil = false)
        {
            dbConnection dba = new dbConnection();
            string t = "";
            string cmd = "SELECT Max(" + FieldName + ") FROM " + TableName;
            if (GetDelFil)
                cmd = cmd + " WHERE " + GetDeletedFilter("");
            using (MySqlCommand objSelectCommand = new MySqlCommand(cmd, dba.GetConnection(DBName, USName)))
            {
                using (MySqlDataAdapter mySqlData = new MySqlDataAdapter(objSelectCommand))
                {
                    try
                    {
                        DataTable G = new DataTable();
                        mySqlData.Fill(G);
                        if (G.Rows.Count > 0)
                            t = G.Rows[0][0].ToString();
                    }
                    catch (Exception x)
                    {
                        dba.ShowErrorMessage(x);
                    }
                }
            }
            if (t.Length == 0)
                t = "0";
            return t;
        }
        public string AddComma()
        {
            return ",";
        }
        /// <summary>
        /// Appends one condition, joined with AND; Value "*" adds nothing. For a Type other than N,
        /// an "=" test on a non-empty value without % becomes a contains test: Ad, "Al", "=", "T"
        /// gives Ad LIKE '%Al%'. A value that already holds % uses LIKE. Otherwise Condition is
        /// used as given, so Type N, "&gt;=" and "5" give Ad&gt;='5'. When LIKE appears after
        /// Condition's first character, as in " LIKE ", a trailing % makes a prefix match: Ad LIKE
        /// 'Al%'. Wildcards are added before escaping.
        /// </summary>
        public void AddSqlAnd(ref string Filter, string FieldName, string Value, string Condition, string Type)
        {
            string L = "'";
            string s = Value;
            if (s != "*")
            {
                int i = s.IndexOf("%");
                if (Type != "N")
                {
                    if ((i < 0) && (Value.Length > 0) && (Condition == "="))
                    {
                        s = "%" + Value + "%";
                        i = 0;
                    }
                }
                s = EscapeSqlValue(s);
                if (Filter.Length > 0)
                    Filter = Filter + " AND ";
                Filter = Filter + FieldName;
                if (i >= 0)
                    Filter = Filter + " LIKE ";
                else
                    Filter = Filter + Condition;
                Filter = Filter + L + s;
                if ((Condition.IndexOf("LIKE") > 0) && (i < 0))
                    Filter = Filter + "%";
                Filter = Filter + L;
            }
        }
        /// <summary>
        /// Adds a date bound only for ten-character values, converted to yyyy-MM-dd. When '&lt;'
        /// comes after Condition's first character, as in " &lt;=", rows with a NULL date also
        /// pass: (Tarih IS NULL OR Tarih &lt;='...'). A plain "&lt;=" has '&lt;' at index 0, so it
        /// gets no NULL group. A date that ConvertToMySqlDate rejects is written as ''.
        /// </summary>
        public void AddSqlDate(ref string Filter, string FieldName, string Value, string Condition)
        {
            int j = Condition.IndexOf("<");
            string L = "'";
            string s = Value;
            if (s.Length == 10)
            {
                if (Filter.Length > 0)
                    Filter = Filter + " AND ";
                if (j > 0)
                    Filter = Filter + "(" + FieldName + " IS NULL OR ";
                Filter = Filter + FieldName + Condition;
                Filter = Filter + L + ConvertToMySqlDate(s) + L;
                if (j > 0)
                    Filter = Filter + ")";
            }
        }
        /// <summary>
        /// True for ASCII 0-9 only; other Unicode digits return false.
        /// </summary>
        public bool IsBetweenNumbers(Char S)
        {
            bool R = false;
            if (S >= '0' && S <= '9')
                R = true;
            return R;
        }
        /// <summary>
        /// Requires ten characters, a first character of '5' and ASCII digits throughout. A 5
        /// followed by nine digits passes, while a number with a leading 0 or a country code fails.
        /// </summary>
        public bool IsGsmNumber(string Value)
        {
            bool R = false;
            if (Value.Length == 10)
                if (Value.Substring(0, 1) == "5")
                {
                    R = true;
                    for (int y = 0; y < Value.Length; y++)
                    {
                        StringComparer comparer = StringComparer.OrdinalIgnoreCase;
                        if ((comparer.Compare(Value.Substring(y, 1), "0") < 0) || (comparer.Compare(Value.Substring(y, 1), "9") > 0))
                        {
                            R = false;
                            break;
                        }
                    }
                }
            return R;
        }
        /// <summary>
        /// Skips everything before the first '5', then collects digits, ignoring other characters,
        /// until it has ten. "0 (5" followed by nine digits with spaces gives the 5 and those nine
        /// digits. Fewer than ten digits from the first 5 onward give an empty string.
        /// </summary>
        public string TryToMakeAValidGsmNumber(string Value)
        {
            string R = string.Empty;
            bool b = false;
            for (int i = 0; i < Value.Length; i++)
            {
                if (!b && Value[i] == '5')
                    b = true;
                if (b && IsBetweenNumbers(Value[i]))
                {
                    R += Value.Substring(i, 1);
                    if (R.Length == 10)
                        break;
                }
            }
            if (R.Length != 10)
                R = string.Empty;
            return R;
        }
        /// <summary>
        /// Spells an amount in upper-case Turkish words. The value is parsed with the current
        /// culture, printed with two decimals, and split into the integer part and a two-digit
        /// fraction.
        /// </summary>
        public string ParayiYaziyaCevir(string gelentutar, bool IsMoney)
        {
            decimal TUTAR = Convert.ToDecimal(gelentutar);
            // The Replace makes ',' the decimal mark whichever character the culture printed, so
            // IndexOf(',') finds it. F2 prints no group separators.
            string VALUE = TUTAR.ToString("F2").Replace('.', ',');
            string TAMKISIM = VALUE.Substring(0, VALUE.IndexOf(','));
            string KURUS = VALUE.Substring(VALUE.IndexOf(',') + 1, 2);
            string YAZI = "";
            string[] birler = new string[] { "", " BİR", " İKİ", " ÜÇ", " DÖRT", " BEŞ", " ALTI", " YEDİ", " SEKİZ", " DOKUZ" };
            string[] onlar = new string[] { "", " ON", " YİRMİ", " OTUZ", " KIRK", " ELLİ", " ALTMIŞ", " YETMİŞ", " SEKSEN", " DOKSAN" };
            string[] Yer_Degis = new string[] { " KATİRİLYON", " TRİLYON", " MİLYAR", " MİLYON", " BİN", "" };
            int k = 6;
            // Padding to 18 digits gives six three-digit groups that line up with Yer_Degis, so
            // h/3 picks the scale word for each group, from the largest down to the units group.
            TAMKISIM = TAMKISIM.PadLeft(k * 3, '0');
            for (int h = 0; h < k * 3; h += 3)
            {
                string LTUTAR = "";
                if (TAMKISIM.Substring(h, 1) != "0")
                    LTUTAR = LTUTAR + birler[Convert.ToInt32(TAMKISIM.Substring(h, 1))] + " YÜZ";
                // Hundreds read as plain "YÜZ" when the digit is one, and a thousands group equal
                // to one reads as plain "BİN".
                if (LTUTAR == " BİR YÜZ")
                    LTUTAR = " YÜZ";
                LTUTAR += onlar[Convert.ToInt32(TAMKISIM.Substring(h + 1, 1))];
                LTUTAR += birler[Convert.ToInt32(TAMKISIM.Substring(h + 2, 1))];
                if (LTUTAR != "")
                    LTUTAR += Yer_Degis[h / 3];
                if (LTUTAR == " BİR BİN")
                    LTUTAR = " BİN";
                YAZI += LTUTAR;
            }
            // With IsMoney, LİRA follows the integer words, and KURUŞ follows any fraction words.
            // Otherwise NOKTA separates the two parts when the fraction is not zero. For 1250.50
            // with IsMoney, the thousands group gives " BİN" and the units group " İKİ YÜZ ELLİ",
            // followed by " LİRA ", " ELLİ" and " KURUŞ". The result is " BİN İKİ YÜZ ELLİ LİRA
            // ELLİ KURUŞ", with a leading space and a double space. A zero integer part adds no
            // LİRA.
            if (YAZI != "")
                if (IsMoney)
                    YAZI += " LİRA ";
                else
                    if (KURUS != "00")
                    YAZI += " NOKTA ";
            int L = YAZI.Length;
            if (KURUS.Substring(0, 1) != "0")
                YAZI += onlar[Convert.ToInt32(KURUS.Substring(0, 1))];

            if (KURUS.Substring(1, 1) != "0")
                YAZI += birler[Convert.ToInt32(KURUS.Substring(1, 1))];
            if (YAZI.Length > L)
                if (IsMoney)
                    YAZI += " KURUŞ";
            return YAZI;
        }
        /// <summary>
        /// Turns a period name of the form year - month name - group - branch into yyyyMM. The
        /// month is looked up in the current culture's month names, so a name in another language
        /// gets index -1 and month "00". Text that does not split into exactly four parts on '-'
        /// gives "999999".
        /// </summary>
        public string GetYearMonthNoFromGrup(string Grup)
        {
            string[] A = Grup.Split(new char[] { '-' });
            if (A.Length == 4)
            {
                int I = (DateTimeFormatInfo.CurrentInfo.MonthNames.ToList().IndexOf(A[1].Trim()) + 1);
                return A[0].Trim() + I.ToString("D2");
            }
            else return "999999";
        } // 2019 - Eylül - 1 - BRANS1
        /// <summary>
        /// Splits the same four-part form. Donem rejoins the first two parts with '-' and keeps
        /// their inner spaces, while Grup and Sube come back untrimmed. The outputs are cleared
        /// first, so a false result leaves them empty.
        /// </summary>
        public bool ParseDonemIsmi(string Source, ref string Donem, ref string Grup, ref string Sube)
        {
            bool R = false;
            Donem = string.Empty;
            Grup = string.Empty;
            Sube = string.Empty;
            string[] A = Source.Split(new char[] { '-' });
            if (A.Count() == 4)
            {
                Donem = A[0] + "-" + A[1];
                Grup = A[2];
                Sube = A[3];
                R = true;
            }
            return R;
        } // 2019 - Eylül - 1 - BRANS1
        /// <summary>
        /// Builds the four-part form that ParseDonemIsmi and GetYearMonthNoFromGrup read. The first
        /// separator is " - " and the rest are plain "-"; splitting on '-' handles both.
        /// </summary>
        public string SetDonemIsmi(string DonemYil, string DonemAy, string Grup, string Sube)
        {
            return DonemYil + " - " + DonemAy + "-" + Grup + "-" + Sube;
        }
        public string SetDonemIsmiByDonem(string Donem, string Grup, string Sube)
        {
            return Donem + "-" + Grup + "-" + Sube;
        }
        /// <summary>
        /// Builds the year and month name of a valid date with the current culture. An empty Grup
        /// or Sube is left out, so the result can have two, three or four parts, and
        /// GetYearMonthNoFromGrup accepts only four.
        /// </summary>
        public string SetDonemIsmiByDate(string Tarih, string Grup, string Sube)
        {
            string R = string.Empty;
            if (ValidateDate(Tarih))
            {
                DateTime dt = Convert.ToDateTime(Tarih);
                R = dt.Year.ToString() + " - " + dt.ToString("MMMM");
                if (Grup.Length > 0) R += "-" + Grup;
                if (Sube.Length > 0) R += "-" + Sube;
            }
            return R;
        }
        /// <summary>
        /// Lists Period labels, going back month by month from MFuture months after Dtm. With Dtm
        /// in month M, MFuture 1 and Period 3 give M+1, M and M-1. A Period of 0 or less gives an
        /// empty list.
        /// </summary>
        public List<string> GetLastDonems(DateTime Dtm, int MFuture, int Period)
        {
            List<string> R = new List<string>();
            Dtm = Dtm.AddMonths(MFuture);
            for (int i = 0; i < Period; i++)
            {
                R.Add(Dtm.AddMonths(-i).Year.ToString() + " - " + Dtm.AddMonths(-i).ToString("MMMM"));
            }
            return R;
        }
        /// <summary>
        /// Lists the years from the current year down to BaseYear inclusive, newest first, so a
        /// BaseYear two years back gives three entries. A BaseYear after the current year gives an
        /// empty list.
        /// </summary>
        public List<string> GetYearsDownOrder(int BaseYear)
        {
            List<string> R = new List<string>();
            int BASEYEAR = DateTime.Now.Year;
            for (int i = 0; i <= BASEYEAR - BaseYear; i++)
                R.Add((BASEYEAR - i).ToString());
            return R;
        }
        /// <summary>
        /// Only the month of the built DateTime matters; the fixed year and day are ignored. The tr
        /// culture is used explicitly here, while the other period helpers use the current culture.
        /// An Index outside 1-12 gives an empty string.
        /// </summary>
        public string GetMonthName(int Index)
        {
            string R = string.Empty;
            if (Index > 0 && Index <= 12)
                R = new DateTime(2015, Index, 1).ToString("MMMM", CultureInfo.CreateSpecificCulture("tr"));
            return R;
        }
        /// <summary>
        /// Puts the Defs entries, separated by ';', first and then the twelve month names. An empty
        /// Defs still adds one empty entry, because splitting an empty string yields one element; a
        /// null Defs adds none.
        /// </summary>
        public List<string> GetMonthNames(string Defs)
        {
            List<string> R = new List<string>();
            if (Defs != null)
            {
                string[] A = Defs.Split(new char[] { ';' });
                for (int i = 0; i < A.Count(); i++)
                    R.Add(A[i]);
            }
            for (int i = 1; i <= 12; i++)
                R.Add(GetMonthName(i));
            return R;
        }
        public void FillComboItemsWithList(ComboBox CB, List<string> Items)
        {
            CB.Items.Clear();
            for (int i = 0; i < Items.Count; i++)
                CB.Items.Add(Items[i]);
        }
        /// <summary>
        /// Maps the twelve listed Turkish letters to their ASCII counterparts and spaces to '_',
        /// keeping every other character. "Öğrenci Adı" gives "Ogrenci_Adi".
        /// </summary>
        public string GetLegalFieldNameFromText(string Text)
        {
            char[] TRS = { 'Ğ', 'Ü', 'Ş', 'İ', 'Ö', 'Ç', 'ğ', 'ü', 'ş', 'ı', 'ö', 'ç' };
            char[] ENG = { 'G', 'U', 'S', 'I', 'O', 'C', 'g', 'u', 's', 'i', 'o', 'c' };
            string R = string.Empty;
            for (int i = 0; i < Text.Length; i++)
            {
                bool b = false;
                for (int j = 0; j < TRS.Length; j++)
                    if (Text[i] == TRS[j])
                    {
                        R += ENG[j].ToString();
                        b = true;
                        break;
                    }
                if (!b)
                {
                    if (Text[i] == ' ')
                        R += "_";
                    else R += Text[i].ToString();
                }
            }
            return R;
        }
        /// <summary>
        /// Appends the condition that keeps rows without a soft-delete mark, joined with AND when
        /// Fltr already holds a condition. An empty Fltr returns the condition alone.
        /// </summary>
        public string GetDeletedFilter(string Fltr)
        {
            string R = Fltr;
            if (R.Length > 0) R = R + " AND ";
            R = R + "(Silen = '' OR Silen IS NULL)";
            return R;
        }
        /// <summary>
        /// Fills the combo with an optional first item, then one entry per row that joins the
        /// ';'-listed fields with '-'. Fields "Kod;Ad" and a row holding 7 and "X" give "7-X", and
        /// Maxl 2 cuts that to "7-". Maxl 0 means no limit.
        /// </summary>
        public void FillComboFromDataTable(DataTable dt, ComboBox cb, string FirstItem, string FieldName, int Maxl = 0)
        {
            cb.Items.Clear();
            if (FirstItem != null)
                cb.Items.Add(FirstItem);
            string[] FN = FieldName.Split(new char[] { ';' });
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string fln = string.Empty;
                for (int j = 0; j < FN.Length; j++)
                {
                    if (j > 0)
                        fln += "-";
                    fln += dt.Rows[i][FN[j]].ToString();
                }
                if ((Maxl > 0) && (fln.Length > Maxl)) fln = fln.Substring(0, Maxl);
                cb.Items.Add(fln);
            }
        }
        /// <summary>
        /// Finds the first direct child whose Text equals Title and casts it to Form; this pairs
        /// with FillFormPanel, which sets that Text. A child of another type with the same Text
        /// makes the cast throw, and no match gives null.
        /// </summary>
        public Form CheckControlForForm(Control Ctrl, string Title)
        {
            Form R = null;
            for (int i = 0; i < Ctrl.Controls.Count; i++)
            {
                if (Ctrl.Controls[i].Text == Title)
                {
                    R = (Form)Ctrl.Controls[i];
                    break;
                }
            }
            return R;
        }
        /// <summary>
        /// ADMIN status grants every item. Otherwise PassText holds key names, each followed by a
        /// one-character flag, and the flag after the first occurrence of KeyText must be '1'. In
        /// "AB1CD0", "AB" gives true and "CD" gives false. A key at the very end of PassText, with
        /// no flag after it, throws.
        /// </summary>
        public bool GetItemPrivilage(string PassText, string KeyText, string Statu)
        {
            bool b = false;
            if (Statu == "ADMIN")
                b = true;
            else
            {
                int n = PassText.IndexOf(KeyText);
                if (n >= 0)
                {
                    string vs = PassText.Substring(n + KeyText.Length, 1);
                    if (vs == "1")
                        b = true;
                }
            }
            return b;
        }
        /// <summary>
        /// Takes each timestamp's date part through GetDatePartOfDateTime, which turns an invalid
        /// or short timestamp into an empty date.
        /// </summary>
        public string GetEkleyenDuzenleyenText(string Edt, string Ekl, string Ddt, string Dzl)
        {
            return "Ekleyen [" + GetDatePartOfDateTime(Edt) + " " + Ekl + "]     Düzenleyen [" + GetDatePartOfDateTime(Ddt) + " " + Dzl + "]";
        }
        /// <summary>
        /// The separator is "\n\r", a line feed followed by a carriage return. It is added only
        /// between messages, so nothing comes before the first one.
        /// </summary>
        public void AddToMesajBuffer(ref string Buffer, string Mesaj)
        {
            if (Buffer.Length > 0)
                Buffer += "\n\r";
            Buffer += Mesaj;
        }
        /// <summary>
        /// Deletes the previous picture file for Prefix, then writes the byte array in ResimField
        /// of the first row to it. A missing table, row or field, or a value that is not a byte
        /// array such as DBNull, lands in the catch and adds Mesaj to Buffer. After the call, the
        /// file exists only when a picture was stored.
        /// </summary>
        public void CheckPicture(DataSet ds, ref string Buffer, string Mesaj, string ResimTable, string ResimField, string Prefix)
        {
            string fn = GetDocumentFileName(Prefix);
            File.Delete(fn);
            int fx = 0;
            try
            {
                fx = Convert.ToInt32(ds.Tables[ResimTable].Rows[0][Prefix]);
            }
            catch
            {
            }
            try
            {
                byte[] img = (byte[])ds.Tables[ResimTable].Rows[0][ResimField];
                File.WriteAllBytes(fn, img);
            }
            catch
            {
                AddToMesajBuffer(ref Buffer, Mesaj);
            }
        }
        /// <summary>
        /// Kills every running process whose name matches Prc without its folder or extension, so
        /// "dir\app.exe" targets all processes named "app".
        /// </summary>
        public void KillProcess(string Prc)
        {
            string procName = Path.GetFileNameWithoutExtension(Prc);
            foreach (var process in System.Diagnostics.Process.GetProcessesByName(procName))
            {
                process.Kill();
            }
        }
        /// <summary>
        /// Encrypts the UTF-16 bytes of clearText with AES and returns Base64. The 32-byte key and
        /// then the 16-byte IV are drawn from one Rfc2898DeriveBytes stream built from
        /// EncryptionKey and the fixed salt. Each GetBytes call continues that stream, so Decrypt
        /// must draw them in the same order to get the same pair. Closing the CryptoStream before
        /// ToArray flushes the final padded block.
        /// </summary>
        public string Encrypt(string clearText)
        {
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            using (Aes encryptor = Aes.Create())
            {
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(EncryptionKey, Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(clearBytes, 0, clearBytes.Length);
                        cs.Close();
                    }
                    clearText = Convert.ToBase64String(ms.ToArray());
                }
            }
            return clearText;
        }

        /// <summary>
        /// Reverses Encrypt with the same derivation and UTF-16 decoding. Spaces are turned back
        /// into '+', a character Base64 uses and that URL form decoding turns into spaces. Text
        /// that is not valid Base64 throws FormatException, and a wrong key or damaged data fails
        /// when the stream is closed.
        /// </summary>
        public string Decrypt(string cipherText)
        {
            cipherText = cipherText.Replace(" ", "+");
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            using (Aes encryptor = Aes.Create())
            {
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(EncryptionKey, Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(cipherBytes, 0, cipherBytes.Length);
                        cs.Close();
                    }
                    cipherText = Encoding.Unicode.GetString(ms.ToArray());
                }
            }
            return cipherText;
        }

        /// <summary>
        /// Shared by Encrypt and Decrypt. Changing it makes strings encrypted earlier
        /// undecryptable.
        /// </summary>
        private static string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// Replaces spaces with '~' and turns empty text into a single '~', so the result is never
        /// empty.
        /// </summary>
        public string TidyUpText(string Text)
        {
            if (Text.Length == 0)
                Text = "~";
            return Text.Replace(' ', '~');
        }

        /// <summary>
        /// SQL select-list fragment, starting with a comma, that shows a lesson slot as "HH:MM -
        /// HH:MM". ADDTIME adds SaatIndex hours to 07:00 and to 07:50, and each result is cut to
        /// five characters, so SaatIndex 2 gives "09:00 - 09:50". It uses the alias dp and names
        /// the column Saat, which GetRandevuWhereScript orders by.
        /// </summary>
        public string GetRandevuSaatScript() {
            string stx;
            stx = ",CONCAT_WS(' - ', SUBSTRING(ADDTIME('07:00', CONCAT_WS(':',dp.SaatIndex,'00')), 1, 5), SUBSTRING(ADDTIME('07:50', CONCAT_WS(':',dp.SaatIndex,'00')), 1, 5)) as Saat";
            return stx;
        }

        /// <summary>
        /// Opens the appointment query with the date and the Saat column.
        /// </summary>
        public string GetRandevuTarihScript(){
            string stx;
            stx = "SELECT dp.Tarih";
            stx = stx + GetRandevuSaatScript();
            return stx;
        }

        /// <summary>
        /// Select-list fragment that turns PrgType 1-5 into status labels and other values into an
        /// empty string, in a column named Durumu. PrgType has no table prefix, so it must be
        /// unambiguous in the FROM part.
        /// </summary>
        public string GetPsikoTurScript(){
            string stx;
            stx = ",CASE";
            stx = stx + " WHEN PrgType = 1 THEN 'Beklemede'";
            stx = stx + " WHEN PrgType = 2 THEN 'Gelmedi'";
            stx = stx + " WHEN PrgType = 3 THEN 'İptal'";
            stx = stx + " WHEN PrgType = 4 THEN 'Olumsuz'";
            stx = stx + " WHEN PrgType = 5 THEN 'Olumlu'";
            stx = stx + " ELSE ''";
            stx = stx + " END as Durumu";
            return stx;
        }

        /// <summary>
        /// Select list for the dp columns; GetPsikoDurumScript supplies the matching FROM dirpro
        /// dp.
        /// </summary>
        public string GetPsikoTarihScript(){
            string stx;
            stx = "SELECT dp.Tarih";
            stx = stx + GetRandevuSaatScript();
            stx = stx + ",dp.ProtokolNo,dp.BelgeBitis,dp.BasvuruNedeni,dp.BelgeTeslimedildi,dp.FirmaKodu,dp.Aciklama";
            return stx;
        }

        /// <summary>
        /// Ends the select list with the status column and adds the FROM part. It includes no WHERE
        /// keyword, and GetRandevuWhereScript does not add one either.
        /// </summary>
        public string GetPsikoDurumScript(){
            string stx;
            stx = GetPsikoTurScript();
            stx = stx + " FROM dirpro dp";
            return stx;
        }

        /// <summary>
        /// Maps PrgType values to training-type labels, with 3 and 9 giving the same label. With
        /// DersYeri set, a constant single-space column named DersYeri is added.
        /// </summary>
        public string GetRandevuEgitimTuruScript(bool DersYeri)
        {
            string stx;
            stx = ",CASE";
            stx = stx + " WHEN PrgType = 1 THEN 'Normal Eğitim'";
            stx = stx + " WHEN PrgType = 2 THEN 'Telafi Eğitim'";
            stx = stx + " WHEN PrgType = 3 THEN 'Özel Ders'";
            stx = stx + " WHEN PrgType = 4 THEN 'Başarısız Aday Eğitimi'";
            stx = stx + " WHEN PrgType = 5 THEN '2.Direksiyon Eğitimi'";
            stx = stx + " WHEN PrgType = 9 THEN 'Özel Ders'";
            stx = stx + " ELSE ''";
            stx = stx + " END as EgitimTuru";
            if (DersYeri)
                stx = stx + ",' ' as DersYeri";
            return stx;
        }

        /// <summary>
        /// Training-type column, the DersYeri column and the FROM part, meant to follow
        /// GetRandevuTarihScript.
        /// </summary>
        public string GetRandevuDersScript()
        {
            string stx;
            stx = GetRandevuEgitimTuruScript(true);
            stx = stx + " FROM dirpro dp";
            return stx;
        }

        /// <summary>
        /// Builds condition text without the WHERE keyword: the id test, optional date bounds,
        /// ordering by date and the Saat alias, and a 400-row limit. IDName "X", ID 5, a
        /// ten-character D1 and an empty D2 give "X=5 AND Tarih&gt;='yyyy-MM-dd' ORDER BY
        /// Tarih,Saat LIMIT 400". Neither condition has '&lt;' after its first character, so
        /// AddSqlDate adds no NULL group.
        /// </summary>
        public string GetRandevuWhereScript(string IDName, int ID, string D1, string D2)
        {
            string stx = IDName + "=" + ID.ToString();
            AddSqlDate(ref stx, "Tarih", D1, ">=");
            AddSqlDate(ref stx, "Tarih", D2, "<=");
            stx = stx + " ORDER BY Tarih,Saat";
            stx = stx + " LIMIT 400";
            return stx;
        }

        /// <summary>
        /// Same conditions without ORDER BY and LIMIT, so the caller can append more clauses.
        /// </summary>
        public string GetRandevuWhereScriptForPA(string IDName, int ID, string D1, string D2)
        {
            string stx = IDName + "=" + ID.ToString();
            AddSqlDate(ref stx, "Tarih", D1, ">=");
            AddSqlDate(ref stx, "Tarih", D2, "<=");
            return stx;
        }

        /// <summary>
        /// Names for the same PrgType codes the SQL CASE fragments use. Unknown codes give an empty
        /// string.
        /// </summary>
        public string GetProgramName(int Pty)
        {
            string stx = string.Empty;
            switch (Pty)
            {
                case 1: stx = "Normal Çalışma"; break;
                case 2: stx = "Telafi Eğitimi"; break;
                case 3: stx = "Özel Ders"; break;
                case 4: stx = "Başarısız Aday"; break;
                case 5: stx = "2.Direksiyon"; break;
                case 9: stx = "Özel Ders"; break;
            }
            return stx;
        }

        /// <summary>
        /// Shows one line per row: column 0 read as a program code and turned into its name, then
        /// two tabs and column 1. Codes that do not parse become 0 and show no name.
        /// </summary>
        public void ShowDersToplam(DataTable At, string Isim)
        {
            string yz = Isim + "\n\r\n\r";
            for (int i = 0; i < At.Rows.Count; i++)
                yz = yz + GetProgramName(StrToIntDef(At.Rows[i][0].ToString(), 0)) + "\t\t" + At.Rows[i][1].ToString() + "\n\r";
            MessageBox.Show(yz);
        }

        /// <summary>
        /// Asks for confirmation and returns true only for Yes.
        /// </summary>
        public bool ListeBosaltOnay()
        {
            DialogResult d;
            d = MessageBox.Show("Kayıtlar Silinsinmi ?", "Kayıt Silme", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (d == DialogResult.Yes)
                return true;
            else return false;
        }

        /// <summary>
        /// Minimal SNTP client used by CheckPastDate. The host overloads resolve a name, and the
        /// endpoint overload sends one request and turns the reply into local time.
        /// </summary>
        public class NtpClient
        {
            public static DateTime GetNetworkTime()
            {
                return GetNetworkTime("time.windows.com");
            }
            public static DateTime GetNetworkTime(string ntpServer)
            {
                // Uses the first resolved address with port 123.
                var addresses = Dns.GetHostEntry(ntpServer).AddressList;

                if (addresses == null || addresses.Length == 0)
                    throw new ArgumentException("Could not resolve ip address from '" + ntpServer + "'.", "ntpServer");

                var endPoint = new IPEndPoint(addresses[0], 123);
                return GetNetworkTime(endPoint);
            }
            public static DateTime GetNetworkTime(IPEndPoint ep)
            {
                // A server that does not answer in 3 seconds ends the wait with a SocketException,
                // and the socket is closed on every way out.
                using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    s.ReceiveTimeout = 3000;
                    s.Connect(ep);

                    // The request is 48 bytes: a fixed first byte and zeros after it. The reply
                    // overwrites the same buffer.
                    byte[] ntpData = new byte[48];
                    ntpData[0] = 0x1B;
                    for (int i = 1; i < 48; i++)
                        ntpData[i] = 0;
                    s.Send(ntpData);
                    s.Receive(ntpData);

                    // Bytes 40-47 of the reply hold the server's transmit timestamp: four
                    // big-endian bytes of whole seconds, then four of binary fraction. Each loop
                    // step shifts the running value left by 8 bits and adds the next byte.
                    byte offsetTransmitTime = 40;
                    ulong intPart = 0;
                    ulong fractPart = 0;

                    for (int i = 0; i <= 3; i++)
                        intPart = 256 * intPart + ntpData[offsetTransmitTime + i];

                    for (int i = 4; i <= 7; i++)
                        fractPart = 256 * fractPart + ntpData[offsetTransmitTime + i];

                    // The fraction is in units of 1/2^32 second, so 0x80000000 adds 500 ms. With
                    // ulong, seconds*1000 and fraction*1000 both fit without overflow.
                    ulong milliseconds = (intPart * 1000 + (fractPart * 1000) / 0x100000000L);

                    TimeSpan timeSpan = TimeSpan.FromTicks((long)milliseconds * TimeSpan.TicksPerMillisecond);
                    // The span is added to the NTP epoch, which is in UTC, and the result is then
                    // shifted by the local zone's UTC offset for that moment to give local clock
                    // time.
                    DateTime dateTime = new DateTime(1900, 1, 1);
                    dateTime += timeSpan;

                    TimeSpan offsetAmount = TimeZone.CurrentTimeZone.GetUtcOffset(dateTime);
                    DateTime networkDateTime = (dateTime + offsetAmount);

                    return networkDateTime;
                }
            }
        }
        /// <summary>
        /// Sends sStr as a plain-text mail. A missing sender name, recipient name or recipient
        /// address is collected into one warning, joined with no separator, and nothing is sent;
        /// the warning is shown only when Message is set. The SMTP host, account and password come
        /// from dbConnection.GetEmailParameters, and if that returns false the method returns false
        /// with no message. The connection uses port 587 with STARTTLS. Connect, login and send
        /// errors are not caught here, so they reach the caller. Result becomes true only after
        /// Send returns.
        /// </summary>
        public bool SendEmail(string DBName, string USName, bool Message)
        {
            bool Result = false;
            string warn = string.Empty;
            if (sStr.SenderName.Length == 0)
                warn += "Gönderenin İsmi Eksik";
            if (sStr.ReceivName.Length == 0)
                warn += "Alıcının İsmi Eksik";
            if (sStr.ReceivMail.Length == 0)
                warn += "Alıcının Posta Adresi Eksik";
            if (warn.Length == 0)
            {
                string SMTPServer, UserName, UserPass;
                SMTPServer = string.Empty; UserName = string.Empty; UserPass = string.Empty;
                dbConnection db = new dbConnection();
                if (db.GetEmailParameters(DBName, USName, ref UserName, ref UserPass, ref SMTPServer))
                {
                    // Message object
                    var message = new MimeKit.MimeMessage();
                    // The From address is the SMTP account name; only the display name comes from
                    // sStr.
                    message.From.Add(new MimeKit.MailboxAddress(sStr.SenderName, UserName));
                    message.To.Add(new MimeKit.MailboxAddress(sStr.ReceivName, sStr.ReceivMail));

                    // Message subject
                    message.Subject = sStr.Subject;

                    // Message body
                    var builder = new MimeKit.BodyBuilder();
                    builder.TextBody = sStr.BodyText;
                    // Attachments.Add with a path reads the file from disk, so a non-empty
                    // AttachFName must name a readable file.
                    if (sStr.AttachFName.Length > 0)
                        builder.Attachments.Add(sStr.AttachFName);

                    // Set message body
                    message.Body = builder.ToMessageBody();

                    // Connect to SMTP server
                    using (var client = new MailKit.Net.Smtp.SmtpClient())
                    {
                        client.Connect(SMTPServer, 587, MailKit.Security.SecureSocketOptions.StartTls);

                        // Authenticate to login SMTP server
                        client.Authenticate(UserName, UserPass);

                        // Email send
                        client.Send(message);

                        // Disconnect to SMTP server
                        client.Disconnect(true);

                        Result = true;
                    }
                }
            }
            else
                if (Message)
                    MessageBox.Show(warn);
            return Result;
        }

        /// <summary>
        /// Checks that Program is not empty and that Gsmno passes IsGsmNumber. It then runs Program
        /// through smsedit.ParseComment with Dgv attached. When GetSmsParameters succeeds, it hands
        /// the result and the single number to SmsForm.SendDifferentMessage. When either check
        /// fails, a message appears only if ShwMsg is set.
        /// </summary>
        public void SendAnEmailFromDataGrid(DataGridView Dgv, string Program, string Gsmno, bool ShwMsg)
        {
            if (Program.Length > 0)
            {
                if (IsGsmNumber(Gsmno))
                {
                    smsedit se = new smsedit();
                    se.Dgv = Dgv;
                    se.FillCommands();
                    string Result = se.ParseComment(Program);
                    se.Dispose();

                    string FLA, FTA, FRS, YPT;
                    FLA = string.Empty;
                    FTA = string.Empty;
                    FRS = string.Empty;
                    YPT = string.Empty;
                    SmsForm sf = new SmsForm();
                    if (sf.GetSmsParameters(ref FLA, ref FTA, ref FRS, ref YPT))
                    {
                        string[] Phnm = new string[] { Gsmno };
                        string[] Msg = new string[] { Result };
                        sf.SendDifferentMessage(FLA, FTA, FRS, YPT, true, "", Phnm, Msg, ShwMsg);
                    }
                    sf.Dispose();
                }
                else
                {
                    if (ShwMsg)
                        MessageBox.Show(Gsmno + " Geçerli bir Gsm numarası değil.");
                }
            }
            else
            {
                if (ShwMsg)
                    MessageBox.Show("SMS Mesajı tanımlı değil.");
            }
        }
        /// <summary>
        /// Builds a detached two-column grid so that one text and one number can go through
        /// SendAnEmailFromDataGrid. While AllowUserToAddRows is true the grid holds its new-row
        /// entry, which gives a row 0 for the text and the number. Mesaj also serves as the program
        /// text, and messages are suppressed.
        /// </summary>
        public void CreateSmsGridAndSend(string Mesaj, string Gsmno)
        {
            DataGridView dgv = new DataGridView();
            dgv.AllowUserToAddRows = true;
            dgv.Columns.Add("Mesaj", "Msg");
            dgv.Columns.Add("Gsm", "Cep");
            dgv.Rows[0].Cells[0].Value = Mesaj;
            dgv.Rows[0].Cells[1].Value = Gsmno;
            dgv.AllowUserToAddRows = false;
            SetGridViewIndex(dgv, 0);
            SendAnEmailFromDataGrid(dgv, Mesaj, Gsmno, false);
        }
        /// <summary>
        /// Appends LS + Cnd + RS, joined with AND, and skips the option when either side is empty:
        /// "Yil", "5" and "&gt;=" give Yil&gt;=5. Both sides are used as given, so RS must already
        /// carry any quotes it needs.
        /// </summary>
        public void AddOptionToFilter(ref string Filter, string LS, string RS, string Cnd)
        {
            if ((LS.Length > 0) && (RS.Length > 0))
            {
                if (Filter.Length > 0)
                    Filter += " AND ";
                Filter += LS + Cnd + RS;
            }
        }
        /// <summary>
        /// Same as AddOptionToFilter but joins with OR. SQL evaluates AND before OR, so a filter
        /// that mixes both follows that precedence unless parentheses are added.
        /// </summary>
        public void AddOptionToFilterOR(ref string Filter, string LS, string RS, string Cnd)
        {
            if ((LS.Length > 0) && (RS.Length > 0))
            {
                if (Filter.Length > 0)
                    Filter += " OR ";
                Filter += LS + Cnd + RS;
            }
        }

        // Encoding
        public string Base64Encode(string plainText)
        {
            // Uses UTF-8 bytes, whereas Encrypt works on UTF-16 bytes, so the two encodings'
            // results cannot be swapped for each other.
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        // Decoding
        public string Base64Decode(string base64EncodedData)
        {
            // Invalid Base64 throws FormatException. Bytes that are not valid UTF-8 decode to
            // replacement characters instead of throwing.
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

        /// <summary>
        /// Encodes a file to Base64 string.
        /// </summary>
        /// <param name="filename">Full path of the file to be encoded.</param>
        /// <returns>The Base64 string.</returns>
        public string Base64EncodeFromFile(string filename)
        {
            if (File.Exists(filename))
            {
                // Reads the whole file into memory. Base64 produces four characters for every
                // three bytes, so a 3 MB file becomes about 4 MB of text.
                byte[] fileBytes = File.ReadAllBytes(filename);
                return System.Convert.ToBase64String(fileBytes);
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Pulls the message id out of the raw JSON reply by locating the text between the markers
        /// around the id field, without parsing the JSON. When Message is set, it shows that id, or
        /// the whole reply when the end marker is missing. With Message false it shows nothing.
        /// </summary>
        private void AnalyseResponse(string Text, bool Message)
        {
            string s1, s2;
            s1 = "message\":{\"id\":\"";
            s2 = "\",\"from_me";
            int d1 = Text.IndexOf(s1) + s1.Length;
            int d2 = Text.IndexOf(s2);
            if (Message)
                if ((d1 >= 0) && (d2 >= 0))
                    MessageBox.Show("Gönderim ID : " + Text.Substring(d1, d2 - d1));
                else
                    MessageBox.Show(Text);
        }
        /// <summary>
        /// Declared async void, so callers cannot await it or see its failures; request errors are
        /// caught here and shown in a message box. The JSON body is assembled by hand: the number
        /// gets the prefix 90, and the file goes in as a data URI labelled application/pdf with the
        /// file's name and its Base64 content. A missing file gives empty content rather than an
        /// error.
        /// </summary>
        public async void SendDocumentToWhatsapp(string Bearer, string Gsm, string FileName, bool Message)
        {
            var options = new RestClientOptions("https://gate.whapi.cloud/messages/document");
            var client = new RestClient(options);
            var request = new RestRequest("");
            string BodyText = "{\"to\":\"90" + Gsm + "\",\"media\":\"data:application/pdf;name="+Path.GetFileName(FileName)+";base64,"+Base64EncodeFromFile(FileName) + "\"}";
            request.AddHeader("accept", "application/json");
            request.AddHeader("authorization", "Bearer " + Bearer);
            request.AddJsonBody(BodyText);
            try
            {
                var response = await client.PostAsync(request);
                AnalyseResponse(response.Content, Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow for text. RestSharp serialises the anonymous object into a JSON body with to
        /// and body fields, and the number gets the same 90 prefix.
        /// </summary>
        public async void SendTextToWhatsapp(string Bearer, string Gsm, string Text, bool Message)
        {
            var options = new RestClientOptions("https://gate.whapi.cloud/messages/text");
            var client = new RestClient(options);
            var request = new RestRequest("");
            request.AddHeader("accept", "application/json");
            request.AddHeader("authorization", "Bearer " + Bearer);
            request.AddJsonBody(new { to = "90" + Gsm, body = Text });
            try
            {
                var response = await client.PostAsync(request);
                AnalyseResponse(response.Content,Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Marks every wheel event on the control as handled, so scrolling over a combo box does
        /// not change its selection. The cast relies on WinForms raising MouseWheel with
        /// HandledMouseEventArgs.
        /// </summary>
        public void MouseWheelStopOnControl(Control CItem)
        {
            CItem.MouseWheel += (o, e) => ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Applies MouseWheelStopOnControl to combo boxes at every depth reachable through Panel,
        /// GroupBox and the pages of a TabControl. Types are matched by exact class name, so
        /// derived containers such as FlowLayoutPanel, and other container types, are not walked.
        /// </summary>
        public void DisableAllComboWheelInControl(Control Cnt)
        {
            for (int i = 0; i < Cnt.Controls.Count; i++)
            {
                if (Cnt.Controls[i].GetType().Name == "ComboBox")
                    MouseWheelStopOnControl(Cnt.Controls[i]);
                if ((Cnt.Controls[i].GetType().Name == "Panel") || (Cnt.Controls[i].GetType().Name == "GroupBox"))
                    DisableAllComboWheelInControl(Cnt.Controls[i]);
                if (Cnt.Controls[i].GetType().Name == "TabControl")
                {
                    for (int j = 0; j < Cnt.Controls[i].Controls.Count; j++)
                        if (Cnt.Controls[i].Controls[j].GetType().Name == "TabPage")
                            DisableAllComboWheelInControl(Cnt.Controls[i].Controls[j]);
                }
            }
        }
    }
}
