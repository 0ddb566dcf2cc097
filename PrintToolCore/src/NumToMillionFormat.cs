/*
 * Spells an amount in words using the international grouping of thousand, million and billion.
 * amnt_To_Million_WordFormat cleans and splits the amount and adds the currency texts. f_number
 * peels place-value groups off the integer by repeated division, and f_num_to_word turns each
 * group, now up to three digits, into words. Amounts over eleven digits are split so the digits
 * above the billions place are spelled as a count of billions with the same grouping. Round is the
 * same half-up helper.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace PrintToolCore
{
    public class NumToMillionFormat
    {
        public string amnt_To_Million_WordFormat(string amount, string CurrencyCode = "",string CurrencyFracDescription = "")
        {
            if (amount.Contains(","))
                amount = amount.Replace(",", "");
            string retVal;
            string fp, dp;
            if (amount.Contains("."))
            {
                fp = amount.Split('.')[0].Trim();
                dp = amount.Split('.')[1].Trim().PadRight(2, '0');
                if (double.Parse(dp) == 0)
                {
                    retVal = CurrencyCode + " " + f_number(fp) + " ONLY";
                }
                else
                {
                    retVal = CurrencyCode + " " + f_number(fp) + "  AND " + f_number(dp) + " " + CurrencyFracDescription + " ONLY";
                }
            }
            else
            {
                fp = amount;
                retVal = CurrencyCode + " " + f_number(fp) + " ONLY";
            }
            return retVal;
        }

        string f_number(string number)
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
            unit[3] = "MILLION";
            unit[4] = "BILLION";
            // Two digits for units, one for hundreds, then three each for thousand, million and
            // billion.
            divval[0] = 100;
            divval[1] = 10;
            divval[2] = 1000;
            divval[3] = 1000;
            divval[4] = 1000;
            num = Convert.ToInt64(number);
            i = 0;

            // Up to eleven digits fit the five slots. Trace 12345678: 78 SEVENTY EIGHT, 6 HUNDRED,
            // 345 THOUSAND, 12 MILLION, giving TWELVE MILLION THREE HUNDRED FOURTY FIVE THOUSAND
            // SIX HUNDRED SEVENTY EIGHT.
            if (num.ToString().Length <= 11)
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
                            strword = " " + strword;
                        }
                    }
                    i++;
                }
            }
            else
            {
                // a is the last nine digits, spelled up to millions, and b is the digits above
                // them, spelled as a count of billions. Unlike the lacs version, the two ranges do
                // not overlap.
                long a = long.Parse(strRight(num.ToString(), 9));
                long b = long.Parse(num.ToString().Substring(0, num.ToString().Length - 9));
                i = 0;
                while (a > 0)
                {
                    modval = Convert.ToInt64(a % divval[i]);
                    a = Convert.ToInt64(a / divval[i]);
                    if (modval == 0)
                    { }
                    else if (modval != 0)
                    {
                        strword = f_num_to_word(modval) + " " + unit[i] + strword;
                        if (a > 0)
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


                if (b > 0)
                {
                    // BILLION is placed before the b loop runs, so each word group of b lands in
                    // front of it and slot 0 gets no unit of its own. Trace 123456789012: a spells
                    // FOUR HUNDRED FIFTY SIX MILLION SEVEN HUNDRED EIGHTY NINE THOUSAND TWELVE,
                    // then b=123 puts ONE HUNDRED TWENTY THREE BILLION in front.
                    strword = " " + unit[4] + (strword.Length > 0 ? " " : "") + strword;
                }
                while (b > 0)
                {
                    modval = Convert.ToInt64(b % divval[i]);
                    b = Convert.ToInt64(b / divval[i]);
                    if (modval != 0)
                    {
                        if (i == 0)
                        {
                            strword = f_num_to_word(modval) + strword;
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

         string f_num_to_word(long num)
        {
            string[] unit = { "ONE", "TWO", "THREE", "FOUR", "FIVE", "SIX", "SEVEN", "EIGHT", "NINE", "TEN", "ELEVEN", "TWELVE", "THIRTEEN ", "FOURTEEN ", "FIFTEEN ", "SIXTEEN ", "SEVENTEEN ", "EIGHTEEN ", "NINTEEN " };
            string[] tens = { "", "TWENTY ", "THIRTY ", "FOURTY ", "FIFTY ", "SIXTY ", "SEVENTY ", "EIGHTY ", "NINTY " };
            string[] hundred = { "", "ONE HUNDRED ", "TWO HUNDRED ", "THREE HUNDRED ", "FOUR HUNDRED ", "FIVE HUNDRED ", "SIX HUNDRED ", "SEVEN HUNDRED ", "EIGHT HUNDRED ", "NINE HUNDRED " };
            long Qum, Qun, Rum;
            long Quh, Rem;
            string str = "";
            Qum = num;
            if ((Qum.ToString()).Length == 3)
            {
                Qun = Convert.ToInt64(Qum / 100);
                Quh = Convert.ToInt64(Qum / 10);
                Rem = Qum % 10;
                // Rum is the last two digits, so teens after a hundred read correctly: 112 gives
                // ONE HUNDRED TWELVE, and 100 gives ONE HUNDRED alone.
                Rum = Convert.ToInt64(Qum.ToString().Substring(1, 2));
                if (Qun != 0)
                    str = hundred[Qun];
                if (Rum >= 20)
                {
                    Qun = Convert.ToInt64(Rum / 10);
                    Quh = Rum % 10;
                    str = str + tens[Qun - 1];
                    if (Quh == 0)
                    {
                        return str;
                    }
                    str = str + unit[Quh - 1];
                }
                else
                {
                    if (Rum > 0)
                        str = str + unit[Rum - 1];
                }

            }
            else
            {
                // Below three digits, zero or a negative value returns a single space. Values 1 to
                // 19 index unit, and 20 to 99 combine tens and unit, so 60 returns SIXTY alone.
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

        string strRight(string s, int i)
        {
            // Returns the last i characters, or the whole string when it is not longer than i.
            if (i < s.Length && s.Length >= 1)
            {
                s = s.Substring(s.Length - i, i);
            }
            return s;
        }


        /// <summary>
        /// Half-up via floor: 0.125 to two digits becomes floor(12.5 + 0.5) / 100 = 0.13, within
        /// the limits of double precision.
        /// </summary>
        public Double Round(double nValue, int nDigits)
        {
            //Round 1234.5678 to 1234.57
            return (Convert.ToInt64(Math.Floor(nValue * Math.Pow(10, nDigits) + 0.5))) / Math.Pow(10, nDigits);
        }


    }
}
