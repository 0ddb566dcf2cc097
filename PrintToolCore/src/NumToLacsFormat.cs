/*
 * Spells an amount in words using the Indian grouping of hundred, thousand, lacs and crore.
 * f_amount_to_word strips commas, splits the whole and fractional parts, and wraps each part's
 * words with the currency texts. f_number breaks an integer into place-value groups by repeated
 * division and hands each group, always below 100, to f_num_to_word for its words. Numbers of nine
 * or more digits are split so that the crore count is itself spelled with the same grouping. Round
 * is a separate half-up rounding helper.
 */
using System;
namespace PrintToolCore
{
    class NumToLacsFormat
    {
        public string f_amount_to_word(string num, string CurrencyCode = "", string CurrencyFracDescription = "")
        {
            if (num.Contains(","))
                num = num.Replace(",", "");
            string retVal;
            string intpart, decpart;
            if (num.Contains("."))
            {
                intpart = num.Split('.')[0].Trim();
                // The fraction is right-padded to two digits so .5 reads as fifty; longer
                // fractions are kept whole, and a zero fraction drops the AND part. Example:
                // 1,23,456.05 gives intpart 123456 and decpart 05, which is spelled FIVE.
                decpart = num.Split('.')[1].Trim().PadRight(2, '0');
                if (double.Parse(decpart) == 0)
                {
                    retVal = CurrencyCode + " " + f_number(intpart) + " ONLY";
                }
                else
                {
                    retVal = " " + CurrencyCode + "  " + f_number(intpart) + " AND " + f_number(decpart) + " " + CurrencyFracDescription + " ONLY";
                }
            }
            else
            {
                intpart = num;
                retVal = CurrencyCode + " " + f_number(intpart) + " ONLY";
            }
            return retVal;
        }

        public string f_number(string number)
        {
            int i;
            long num, modval;
            string strword;
            string[] unit = new string[5];
            int[] divval = new int[5];
            strword = "";
            unit[0] = "";
            unit[1] = "HUNDRED";
            unit[2] = "THOUSAND";
            unit[3] = "LACS";
            unit[4] = "CRORE";
            // Divisors pair with unit by index: peel two digits for units, one for hundreds, then
            // two each for thousand, lacs and crore.
            divval[0] = 100;
            divval[1] = 10;
            divval[2] = 100;
            divval[3] = 100;
            divval[4] = 100;

            num = long.Parse(number);
            i = 0;

            // Up to eight digits fit these five slots. Trace 123456: 56 gives FIFTY SIX, then 4
            // HUNDRED, then 23 THOUSAND, then 1 LACS, producing ONE LACS TWENTY THREE THOUSAND
            // FOUR HUNDRED FIFTY SIX.
            if (num.ToString().Length < 9)
            {
                while (num > 0)
                {
                    modval = Convert.ToInt64(num % divval[i]);
                    num = Convert.ToInt64(Convert.ToInt64(num / divval[i]));
                    if (modval != 0)
                    {
                        strword = f_num_to_word(modval) + " " + unit[i] + strword;
                        if (num > 0)
                        {
                            // The leading space separates this group from the higher group that
                            // will be prepended next.
                            strword = " " + strword;
                        }
                    }
                    i++;
                }
            }
            else
            {
                // a holds the last eight digits and b everything except the last seven, so the
                // crore digit appears in both. The a loop skips slot 4 and leaves that digit to b.
                long a = long.Parse(strRight(num.ToString(), 8));
                long b = long.Parse(num.ToString().Substring(0, num.ToString().Length - 7));
                i = 0;
                while (a > 0)
                {
                    modval = Convert.ToInt64(a % divval[i]);
                    a = Convert.ToInt64(a / divval[i]);
                    if (i == 4)
                    { }
                    else if (modval != 0)
                    {
                        strword = f_num_to_word(modval) + " " + unit[i] + strword;
                        if (b > 0)
                        {
                            strword = " " + strword;
                        }
                    }

                    i++;
                }

                if (b.ToString().Length < 0)
                {
                    i = 4;
                }
                else
                {
                    i = 0;
                }

                while (b > 0)
                {
                    modval = Convert.ToInt64(b % divval[i]);
                    b = Convert.ToInt64(b / divval[i]);
                    // Slot 0 of b is the last two digits of the crore count and always carries
                    // CRORE, even when they are zero, so 1000000000 reads ONE HUNDRED CRORE;
                    // higher slots give hundreds, thousands and lacs of crores. Trace 1234567890:
                    // a=34567890 spells FOURTY FIVE LACS SIXTY SEVEN THOUSAND EIGHT HUNDRED NINTY,
                    // and b=123 prepends ONE HUNDRED TWENTY THREE CRORE.
                    if (modval != 0 || i == 0)
                    {
                        if (i == 0)
                        {
                            strword = (modval != 0 ? f_num_to_word(modval) + " " : "") + unit[4] + strword;
                        }
                        else
                        {
                            strword = f_num_to_word(modval) + " " + unit[i] + strword;
                        }
                        if (b > 0)
                        {
                            strword = " " + strword;
                        }
                    }

                    i++;
                }
            }
            return strword;
        }

        public string f_num_to_word(long num)
        {
            string[] unit = { "ONE", "TWO", "THREE", "FOUR", "FIVE", "SIX", "SEVEN", "EIGHT", "NINE", "TEN", "ELEVEN", "TWELVE", "THIRTEEN ", "FOURTEEN ", "FIFTEEN ", "SIXTEEN ", "SEVENTEEN ", "EIGHTEEN ", "NINTEEN " };
            string[] tens = { "", "TWENTY ", "THIRTY ", "FOURTY ", "FIFTY ", "SIXTY ", "SEVENTY ", "EIGHTY ", "NINTY " };
            string[] hundred = { "", "ONE HUNDRED ", "TWO HUNDRED ", "THREE HUNDRED", "FOUR HUNDRED ", "FIVE HUNDRED ", "SIX HUNDRED ", "SEVEN HUNDRED ", "EIGHT HUNDRED ", "NINE HUNDRED " };
            long Qum, Qun;
            long Quh, Rem;
            string Num, Thr;
            string str = "";
            Qum = num;
            if ((Qum.ToString()).Length == 3)
            {
                Qun = Convert.ToInt64(Qum / 100);
                Quh = Convert.ToInt64(Qum / 10);
                Rem = Qum % 10;

                Thr = Quh.ToString().Substring(1, Quh.ToString().Length);
                Num = Quh.ToString().Substring(0, Quh.ToString().Length);
                if (Qun != 0)
                {
                    str = hundred[Qun];
                }

                if (long.Parse(Thr) != 0)
                {
                    str = str + tens[long.Parse(Thr) - 1];
                }
                if (Rem != 0)
                {
                    str = str + unit[Rem - 1];
                }

            }
            else
            {
                // Zero or values above 99 return a single space. Values 1 to 19 index unit
                // directly; 20 to 99 take tens at the tens digit minus one plus the unit word, so
                // the blank first entry of tens is never used and 47 gives FOURTY SEVEN.
                if (Qum <= 0 || Qum > 99)
                {
                    return " ";
                }
                if (Qum >= 20)
                {
                    Qun = Convert.ToInt64(Qum / 10);
                    Quh = Qum % 10;
                    str = tens[Qun - 1];
                    if (Quh == 0)
                    {
                        return str;
                    }
                    str = str + unit[Quh - 1];
                }
                else
                {
                    str = unit[Qum - 1];
                }
            }
            return str;
        }

        private string strRight(string s, int i)
        {
            // Returns the last i characters, or the whole string when it is not longer than i.
            if (i < s.Length && s.Length >= 1)
            {
                s = s.Substring(s.Length - i, i);
            }
            return s;
        }

        /// <summary>
        /// Adds 0.5 before flooring, so halves round toward positive infinity: 2.5 to zero digits
        /// becomes 3, and -2.5 becomes -2.
        /// </summary>
        public Double Round(double nValue, int nDigits)
        {
            //Round 1234.5678 to 1234.57
            return (Convert.ToInt64(Math.Floor(nValue * Math.Pow(10, nDigits) + 0.5))) / Math.Pow(10, nDigits);
        }
    }
}
