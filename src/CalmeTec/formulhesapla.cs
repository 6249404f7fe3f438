/*
 * Evaluates an arithmetic formula given as text and returns a double. A hand-written lexer turns
 * the text into coded tokens. A recursive-descent parser builds a flat array of nodes: GetTree
 * handles + and -, GetOp handles * and / and a leading sign, and GetSingleOp handles numbers,
 * names, functions, brackets and ^. Each node's children are appended before the node itself, so
 * SonucHesapla can evaluate the array in one forward pass. FormulHesapla resets the shared lexer
 * and parser fields, runs the parse, checks bracket balance and the error flag, and only then
 * evaluates.
 */
using System;
using System.Linq;

namespace talleto.CalmeTec
{
    /// <summary>
    /// All lexer and parser state lives in instance fields that FormulHesapla resets, so one
    /// instance works on one formula at a time.
    /// </summary>
    class formulhesapla
    {
        // Lexer constants
        // lex.num=0; end of lex flow
        // lex.num=1; "("
        // lex.num=2; ")"
        // lex.num=3; "+"
        // lex.num=4; "-"
        // lex.num=5; "*"
        // lex.num=6; "/"
        // lex.num=7; number
        // lex.num=8; id

        // Tree
        public struct TTree
        {
            /// <summary>
            /// Node code: 3 to 6 are the binary operators, 7 a number, 8 a name, 9 negation, 10 to
            /// 26 one-argument functions, and 31 power.
            /// </summary>
            public int num;
            /// <summary>
            /// Holds the number text for code 7; operator nodes start null and SonucHesapla
            /// overwrites them with their computed value as a string.
            /// </summary>
            public string con;
            /// <summary>
            /// l and r are indexes into the tree array, with -1 for no child; a child's index is
            /// always lower than its parent's.
            /// </summary>
            public int l;
            public int r;
            /// <summary>
            /// Tag naming the parser step that made the node; only the debug listing shows it.
            /// </summary>
            public string where;
        }

        /// <summary>
        /// Set by any lexer, parser or evaluation error; FormulHesapla checks it before evaluating.
        /// It is private, so outside code sees failures through ErrorText.
        /// </summary>
        private bool Err = false;

        public string ErrorText = string.Empty;
        /// <summary>
        /// Filled only in Debug mode: TreeText before evaluation, TreeTextFull after it, with
        /// computed values.
        /// </summary>
        public string  TreeText = string.Empty;
        public string TreeTextFull = string.Empty;

        /// <summary>
        /// Open-bracket balance: +1 on entering a bracket or function argument, -1 when GetTree
        /// stops at ")". "(1+2" leaves 1 and "1+2)" leaves -1, and FormulHesapla rejects both.
        /// </summary>
        private int Bc = 0;
        /// <summary>
        /// Curlex is the code of the last token read and Prevlex the one before it; both start at
        /// 0, like the end code, so a sign at the very start is treated as being after an opening
        /// bracket.
        /// </summary>
        private int Prevlex = 0;
        private int Curlex = 0;
        /// <summary>
        /// Read position in the formula, shared by GetLex and GetNumber; each lexer step leaves it
        /// on the first character not yet consumed.
        /// </summary>
        private int Pos = 0;

        // Calculator formula
        public string Formula = "";

        /// <summary>
        /// One-token lookahead: n is the current token code, c its text, and neg marks a leading
        /// minus.
        /// </summary>
        public struct gettreeVars
        {
            public bool neg;
            public int n;
            public string c;
        };

        /// <summary>
        /// Every parse method reads the current token from Tv and leaves the token that follows its
        /// own part in Tv for the caller.
        /// </summary>
        private gettreeVars Tv = new gettreeVars();
        TTree[] tree = new TTree[] { };

        /// <summary>
        /// Index of the argument subtree of the function being parsed.
        /// </summary>
        private int Save;

        /// <summary>
        /// Any exception stops the pass, sets the error flag and text, and returns 0.
        /// </summary>
        private double SonucHesapla(TTree[] t)
        {
            // Holds the value of the node handled last, which is the root because the root is
            // appended last.
            double res = 0;
            try
            {
                // Children sit at lower indexes than their parents, so every operand's con already
                // holds a value when its parent is reached. For "2*(3+4)" the nodes are 2, 3, 4,
                // +(1,2), *(0,3); node 3 becomes "7" and node 4 gives 14.
                for (int i = 0; i < t.Count(); i++)
                    switch (t[i].num)
                    {
                        case 3: res = Convert.ToDouble(t[t[i].l].con) + Convert.ToDouble(t[t[i].r].con); t[i].con = res.ToString(); break;
                        case 4: res = Convert.ToDouble(t[t[i].l].con) - Convert.ToDouble(t[t[i].r].con); t[i].con = res.ToString(); break;
                        case 5: res = Convert.ToDouble(t[t[i].l].con) * Convert.ToDouble(t[t[i].r].con); t[i].con = res.ToString(); break;
                        case 6: res = Convert.ToDouble(t[t[i].l].con) / Convert.ToDouble(t[t[i].r].con); t[i].con = res.ToString(); break;
                        // A number leaf keeps its text, and res takes its value in case it is the
                        // root.
                        case 7: res = Convert.ToDouble(t[i].con); break;
                        // Negation node built by GetOp for a leading minus before a bracket, a
                        // name or a function.
                        case 9: res = -Convert.ToDouble(t[t[i].l].con); t[i].con = res.ToString(); break;
                        case 10: res = Math.Cos(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        case 11: res = Math.Sin(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        case 12: res = Math.Tan(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        // Cotangent as 1/tan; at 0 the double division gives infinity rather than
                        // an exception.
                        case 13: res = (1 / Math.Tan(Convert.ToDouble(t[t[i].l].con))); t[i].con = res.ToString(); break;
                        case 14: res = Math.Abs(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        // Sign function: -1, 0 or 1.
                        case 15: res = Convert.ToDouble(t[t[i].l].con); if (res < 0) res = -1; else if (res > 0) res = 1; else res = 0; t[i].con = res.ToString(); break;
                        // Math.Sqrt, Math.Log, Math.Asin and Math.Acos return NaN for arguments
                        // out of their range instead of throwing.
                        case 16: res = Math.Sqrt(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        case 17: res = Math.Log(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        case 18: res = Math.Exp(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        case 19: res = Math.Asin(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        case 20: res = Math.Acos(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        case 21: res = Math.Atan(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        // Arccotangent as pi/2 - arctan(x).
                        case 22: res = (Math.PI / 2) - Math.Atan(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        case 23: res = Math.Sinh(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        case 24: res = Math.Cosh(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        case 25: res = Math.Tanh(Convert.ToDouble(t[t[i].l].con)); t[i].con = res.ToString(); break;
                        // Hyperbolic cotangent from its exponential form.
                        case 26: res = Convert.ToDouble(t[t[i].l].con); res = (Math.Exp(res) + Math.Exp(-res)) / (Math.Exp(res) - Math.Exp(-res)); t[i].con = res.ToString(); break;
                        // Power; GetSingleOp chains ^ to the left, so 2^3^2 is (2^3)^2 = 64.
                        case 31: res = Math.Pow(Convert.ToDouble(t[t[i].l].con), Convert.ToDouble(t[t[i].r].con)); t[i].con = res.ToString(); break;
                    }
            }
            catch
            {
                // A con that does not parse as a number, such as the empty text an unknown name
                // gets, ends up here.
                this.ErrorText = "Geçersiz Sayı/Parametre";
                Err = true;
                res = 0;
            }

            // When no exception occurred, this is the root's value.
            return res;
        }

        // Lexer
        private bool IsDigit(char c)
        {
            if ((c >= '0') && (c <= '9')) return true;
            else return false;
        }

        private bool IsChar(char c)
        {
            // Only ASCII letters count.
            if (((c >= 'a') && (c <= 'z')) || ((c >= 'A') && (c <= 'Z'))) return true;
            else return false;
        }

        /// <summary>
        /// Reads a number at Pos: digits, then optionally the current culture's decimal separator
        /// with at least one digit, then optionally e with an optional sign and at least one digit.
        /// With "." as the separator, "1.5e-3" is read whole. "3.", "3e" and "3e+" set an error and
        /// return empty text.
        /// </summary>
        public string GetNumber(string s)
        {
            string number = String.Empty;
            char DecimalSeparator = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            try
            {
                while ((Pos < s.Length) && (IsDigit(s[Pos])))
                {
                    number += s[Pos];
                    Pos++;
                }
                // Input ended right after the integer digits.
                if (Pos >= s.Length) return number;

                if (s[Pos] == DecimalSeparator)
                {
                    number += DecimalSeparator;
                    Pos++;
                    // A separator must be followed by a digit.
                    if ((Pos >= s.Length) || (!IsDigit(s[Pos])))
                    {
                        this.ErrorText = "GetNum1->Hatalı sayı.";
                        Err = true;
                        return String.Empty;
                    }
                    while ((Pos < s.Length) && (IsDigit(s[Pos])))
                    {
                        number += s[Pos];
                        Pos++;
                    }
                }
                if (Pos >= s.Length) return number;
                // Anything other than an exponent mark ends the number here, leaving Pos on that
                // character.
                if ((s[Pos] != 'e') && (s[Pos] != 'E')) return number;
                number += s[Pos];
                Pos++;
                if (Pos >= s.Length)
                {
                    this.ErrorText = "GetNum2->Hatalı sayı.";
                    Err = true;
                    return String.Empty;
                }
                // The sign of the exponent is optional.
                if ((s[Pos] == '-') || (s[Pos] == '+'))
                {
                    number += s[Pos];
                    Pos++;
                }
                if ((Pos >= s.Length) || (!IsDigit(s[Pos])))
                {
                    this.ErrorText = "GetNum3->Hatalı sayı.";
                    Err = true;
                    return String.Empty;
                }
                while ((Pos < s.Length) && (IsDigit(s[Pos])))
                {
                    number += s[Pos];
                    Pos++;
                }
            }
            catch { }

            // Pos now points past the number; GetLex steps back one because it always advances at
            // its end.
            return number;
        }

        /// <summary>
        /// Reads one token from Pos into num (its code) and con (its text), and updates Curlex and
        /// Prevlex. At the end of input it returns code 0.
        /// </summary>
        public void GetLex(string s, ref int num, ref string con)
        {
            con = String.Empty;
            while ((Pos < s.Length) && (s[Pos] == ' ')) Pos++;
            if (Pos >= s.Length)
            { num = 0; }
            else
            {
                char c = s[Pos];
                // Letters and underscores are folded into "_" and digits into "0" so that one case
                // label covers each class.
                if (IsChar(c) || (c == '_')) c = '_';
                if (IsDigit(c)) c = '0';
                switch (c)
                {
                    case '(': num = 1; break;
                    case ')': num = 2; break;
                    case '+': num = 3; break;
                    case '-': num = 4;
                        // A minus right after the start or after "(" that is followed by a digit
                        // becomes part of a negative number literal. So "(-3" gives the number
                        // "-3", while in "2-3" the minus is an operator because Curlex is 7.
                        if ((Pos < s.Length - 1) && IsDigit(s[Pos + 1]) && ((Curlex == 0) || (Curlex == 1)))
                        {
                            Pos++;
                            // Skips the minus, reads the digits, then steps back so the final
                            // Pos++ lands just after the number.
                            con = "-" + GetNumber(s);
                            Pos--;
                            num = 7;
                        }
                        break;
                    case '*': num = 5; break;
                    case '/': num = 6; break;
                    // ^ gets code 31, outside the range of the other operator codes.
                    case '^': num = 31; break; // ^
                    case '_':
                        // A name runs over letters, digits and underscores; function names match
                        // only in lower case, which FormulHesapla guarantees by lowering the
                        // input.
                        while ((Pos < s.Length) && ((IsDigit(s[Pos])) || (IsChar(s[Pos])) || (s[Pos] == '_')))
                        {
                            con = con + s[Pos];
                            Pos++;
                        }
                        // Undoes the overshoot so that the shared Pos++ below lands right after
                        // the name.
                        Pos--;
                        num = 8;
                        if (con == "cos") num = 10;
                        if (con == "sin") num = 11;
                        if (con == "tg") num = 12;
                        if (con == "ctg") num = 13;
                        if (con == "abs") num = 14;
                        if ((con == "sgn") || (con == "sign")) num = 15;
                        if (con == "sqrt") num = 16;
                        if (con == "ln") num = 17;
                        if (con == "exp") num = 18;
                        if (con == "arcsin") num = 19;
                        if (con == "arccos") num = 20;
                        if ((con == "arctg") || (con == "arctan")) num = 21;
                        if (con == "arcctg") num = 22;
                        if ((con == "sh") || (con == "sinh")) num = 23;
                        if ((con == "ch") || (con == "cosh")) num = 24;
                        if ((con == "th") || (con == "tanh")) num = 25;
                        if ((con == "cth") || (con == "coth")) num = 26;
                        // An unknown name gets code 8 with empty text, so it later fails to
                        // convert as a number and the evaluation ends with an error.
                        if (num == 8) con = String.Empty;
                        break;
                    // Pos-- for the same reason as after a name.
                    case '0': con = GetNumber(s); Pos--; num = 7; break;
                    case ',': break;
                    case '.': break;
                }
                // Every token path ends here, so each branch must leave Pos on the token's last
                // character.
                Pos++;
                Prevlex = Curlex;
                Curlex = num;
            }
        }

        // Returns index of the next subtree, else -1
        private int GetSingleOp(string s)
        {
            // Parses one operand starting at the current token in Tv: a bracketed expression, a
            // number, a name, or a function with a bracketed argument, followed by any ^ chain. Tv
            // then holds the token after the operand.
            int SingleOp = -1;
            int f = 0;
            string con = String.Empty;

            int Tsr = -1;
            int nop = -1;
            int xop = -1;

            try
            {
                // "(": the inner GetTree runs up to the matching ")" and consumes it.
                if (Tv.n == 1)
                {
                    Bc++;
                    Tsr = GetTree(s);
                }
                else
                {
                    // Only codes 7, 8 and 10 to 30 can start an operand here. For example, "2*+3"
                    // reaches this point with "+", and "()" with ")", and both fail.
                    if ((Tv.n > 30) || ((Tv.n < 10) && ((Tv.n != 7) && (Tv.n != 8))))
                    {
                        this.ErrorText = "Geçersiz İşlem";
                        Err = true;
                        return -1;
                    }

                    SingleOp = Tv.n;
                    con = Tv.c;
                    // Numbers and names become leaves with no children.
                    if ((Tv.n >= 7) && (Tv.n <= 8))
                    {
                        Array.Resize(ref tree, tree.Count() + 1);
                        Tsr = tree.Count() - 1;
                        tree[Tsr].num = SingleOp;
                        tree[Tsr].con = con;
                        tree[Tsr].l = -1;
                        tree[Tsr].r = -1;
                        tree[Tsr].where = "SOP1_7,8";
                    }
                    else
                    {
                        GetLex(s, ref Tv.n, ref Tv.c);
                        // A function name must be directly followed by "(", so "sin 2" fails.
                        if (Tv.n != 1)
                        {
                            this.ErrorText = " Geçersiz fonksiyon";
                            Err = true;
                            return -1;
                        }

                        // The argument is built before the function node, which keeps the function
                        // node's index above its child's.
                        Bc++;
                        Save = GetTree(s);
                        Array.Resize(ref tree, tree.Count() + 1);
                        Tsr = tree.Count() - 1;

                        tree[Tsr].l = Save;
                        tree[Tsr].r = -1;
                        tree[Tsr].num = SingleOp;
                        tree[Tsr].con = con;
                        tree[Tsr].where = "SOP2_!7,8";
                    }
                }

                // Reads the token after the operand, which may start a ^ chain.
                GetLex(s, ref Tv.n, ref Tv.c);

                // The right side of ^ must be a number or a name, either bare or inside one pair
                // of brackets. "2^(-1)" works because the minus after "(" is lexed as part of the
                // number, while "2^(1+1)" fails at the bracket check.
                while (Tv.n == 31) //^
                {
                    GetLex(s, ref Tv.n, ref Tv.c);
                    f = 0;
                    // f remembers that a "(" was opened here; this bracket is checked directly and
                    // never counted in Bc.
                    if (Tv.n == 1)
                    {
                        f = 1;
                        GetLex(s, ref Tv.n, ref Tv.c);
                    }

                    if ((Tv.n != 7) && (Tv.n != 8))
                    {
                        this.ErrorText = "Geçersiz Sayı/Parametre";
                        Err = true;
                        return -1;
                    }


                    // The exponent leaf is appended before its ^ node, which keeps the
                    // children-first order SonucHesapla relies on.
                    Array.Resize(ref tree, tree.Count() + 1);
                    nop = tree.Count() - 1;
                    tree[nop].num = Tv.n;
                    tree[nop].con = Tv.c;
                    tree[nop].where = "SOP311_!7,8";

                    Array.Resize(ref tree, tree.Count() + 1);
                    xop = tree.Count() - 1;
                    tree[xop].l = Tsr;
                    tree[xop].r = nop;
                    tree[xop].num = 31;     //^
                    tree[xop].where = "SOP312_!7,8";

                    Tsr = xop;
                    // The ")" closing the exponent must come immediately.
                    if (f == 1)
                    {
                        GetLex(s, ref Tv.n, ref Tv.c);
                        if (Tv.n != 2)
                        {
                            this.ErrorText = "Geçersiz Parantez işlemi";
                            Err = true;
                            return -1;
                        }
                    }
                    GetLex(s, ref Tv.n, ref Tv.c);
                }
            }
            catch { return -1; }

            return Tsr;
        }

        // Returns index of the next subtree, else -1
        private int GetOp(string s)
        {
            // Parses a product: an optional leading sign, an operand, then any chain of * and /,
            // left-associated so that 8/4/2 is (8/4)/2 = 1.
            int mop = -1;
            int nop = -1;
            int xop = -1;
            int Tsr = -1;

            Tv.neg = false;

            GetLex(s, ref Tv.n, ref Tv.c);
            // A sign counts as a sign only at the start or right after "(". A minus sets neg, and
            // a plus is skipped.
            if ((Prevlex >= 0) && (Prevlex <= 1))
            {
                if (Tv.n == 4)
                {
                    Tv.neg = true;
                    GetLex(s, ref Tv.n, ref Tv.c);
                }
                if (Tv.n == 3) GetLex(s, ref Tv.n, ref Tv.c);
            }

            // Tv is shared with the bracketed term GetSingleOp parses, which resets its neg.
            bool neg = Tv.neg;
            nop = GetSingleOp(s);

            // Each * or / joins the product so far with the next operand, and the new node becomes
            // the left side for the next round.
            while ((Tv.n >= 5) && (Tv.n <= 6))
            {
                mop = Tv.n;
                GetLex(s, ref Tv.n, ref Tv.c);
                xop = GetSingleOp(s);

                Array.Resize(ref tree, tree.Count() + 1);
                Tsr = tree.Count() - 1;
                tree[Tsr].l = nop;
                tree[Tsr].r = xop;
                tree[Tsr].num = mop;
                tree[Tsr].where = "GOP1_5,6";
                nop = Tsr;
            }

            // The minus wraps the whole product, so "-x*y" becomes -(x*y).
            if (neg)
            {
                Array.Resize(ref tree, tree.Count() + 1);
                Tsr = tree.Count() - 1;
                tree[Tsr].l = nop;
                tree[Tsr].r = -1;
                tree[Tsr].num = 9;
                tree[Tsr].where = "GOP2_NEG";
                nop = Tsr;
            }
            return nop;
        }

        private void ResetTreeParams()
        {
            // Clears the lookahead before each expression or bracket is parsed.
            Tv.c = String.Empty;
            Tv.n = -1;
        }

        private int GetTree(string s)
        {
            ResetTreeParams();

            int l = -1;
            int r = -1;
            int Tsr = -1;
            int n = 0;

            try
            {
                // Parses a sum: products joined left-associatively by + and -, so 1-2-3 is
                // (1-2)-3. It stops at the end of input or at ")".
                l = GetOp(s);

                while (true)
                {
                    // Only a ")" ends a bracketed part, so it is the only case that lowers Bc; a
                    // missing ")" shows up as Bc above 0.
                    if ((Tv.n == 0) || (Tv.n == 2))
                    {
                        if (Tv.n == 2) Bc--;
                        return l;
                    }

                    // After a product, only +, -, ")" or the end may follow; for example "2 3"
                    // fails here.
                    if ((Tv.n < 3) || (Tv.n > 4))
                    {
                        this.ErrorText = "Geçersiz Operatör (+ veya -)";
                        Err = true;
                        return -1;
                    }

                    n = Tv.n;

                    r = GetOp(s);

                    // The new node becomes the left operand of the next + or -.
                    Array.Resize(ref tree, tree.Count() + 1);
                    Tsr = tree.Count() - 1;
                    tree[Tsr].l = l;
                    tree[Tsr].r = r;
                    tree[Tsr].num = n;
                    tree[Tsr].where = "GETT_n3,4";

                    l = Tsr;
                }
            }
            catch { return -1; }
        }

        /// <summary>
        /// Lists one line per node: index, where tag, code, content, and the left and right
        /// children. A non-empty Format is applied to con when it holds a number; any other con is
        /// listed as it is.
        /// </summary>
        private string FillTreeText(string Format)
        {
            string tt = String.Empty;
            for (int i = 0; i < tree.Count(); i++)
            {
                string l = String.Empty;
                if (tree[i].l >= 0) l = tree[i].l.ToString();

                string r = String.Empty;
                if (tree[i].r >= 0) r = tree[i].r.ToString();

                string tc = tree[i].con;
                if ((Format.Length > 0) && double.TryParse(tree[i].con, out double d))
                    tc = string.Format(Format, d);

                // Fields are separated by tabs, and each line ends with "\n\r".
                tt = tt + i.ToString() + "- " + tree[i].where + "\t" + tree[i].num.ToString() + "\t" + tc + "\t" + l + "\t" + r + "\n\r";
            }
            return tt;
        }

        // Calculation function
        public double FormulHesapla(string Formul, bool Debug)
        {
            // Clears the tree and every lexer and parser field so that nothing carries over from
            // an earlier call.
            tree = new TTree[] { };
            Err = false;
            ErrorText = String.Empty;
            Prevlex = 0;
            Curlex = 0;
            Pos = 0;

            Bc = 0;

            // Lowering the text makes function names case-insensitive and turns an exponent mark
            // "E" into "e".
            GetTree(Formul.ToLower());

            // An unbalanced bracket count without any other error gets its own message. Both cases
            // return 0, so ErrorText tells an error apart from a real zero.
            if ((Bc != 0) || (Err))
            {
                if (!Err) this.ErrorText = "Geçersiz Parantez işlemi";
                return 0;
            }
            else
            {

                // Listed before evaluation, so operator nodes still have empty con here.
                if (Debug) TreeText = FillTreeText("");
                double r = SonucHesapla(tree);
                // SonucHesapla writes results into the tree's elements, so this listing shows each
                // node's value in fixed-point format.
                if (Debug) TreeTextFull = FillTreeText("{0:f}");
                return r;
            }
        }
    }

    /*
     * Result:
     * tree.Last() - root of the tree
     * tree - result trees, array of structs on form
     * Struct Ttree
     * {
     *  num; // node number
     *  con; // AST node content
     *  l;   // index of the left subtree; -1 if no left subtree
     *  r;   // index of the right subtree; -1 if no right subtree
     * };
     * 
     * Algorithm:
     * lex.num=0; end of lex flow
     * lex.num=1; "("
     * lex.num=2; ")"
     * lex.num=3; "+"
     * lex.num=4; "-"
     * lex.num=5; "*"
     * lex.num=6; "/"
     * lex.num=7; number
     * lex.num=8; id
     *  
     *  */

}
