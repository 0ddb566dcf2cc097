/*
 * Spells a numeric string in English words using hundred, thousand, million and billion.
 * amnt_To_Million_WordFormat cleans the text and splits off the fraction. f_number cuts each part
 * into digit groups from the right and adds scale words. f_num_to_word spells each group below one
 * thousand, and strRight supports splitting very long values. Round is a separate half-up rounding
 * helper.
 */
using System;
using System.Linq.Expressions;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace Print.R3
{
	public class NumToMillion
	{
		public string amnt_To_Million_WordFormat(string amount)
		{
            // Commas are removed and the fraction is padded to two digits, so "1,234.5" becomes
            // 1234 and 50 and reads ONE THOUSAND TWO HUNDRED THIRTY FOUR AND FIFTY; padding never
            // shortens, so ".125" is spelled as one hundred twenty five.
            if (amount.Contains(","))
                amount = amount.Replace(",", "");

			string m_amt_wt;
			string m_rupee;
			if (amount.Contains("."))
			{
                m_rupee = amount.Split('.')[0].Trim();
                string decimal_ = amount.Split('.')[1].Trim().PadRight(2, '0');
				// A fraction that parses to zero, such as ".00", is dropped, so no AND clause is
				// written.
				if (double.Parse(decimal_) == 0)
				{
					m_amt_wt = f_number(m_rupee);
				}
				else
				{
					m_amt_wt = f_number(m_rupee) + " AND " + f_number(decimal_);
				}
			}
			else
			{
				m_rupee = amount;
				m_amt_wt = f_number(m_rupee);
			}
			return m_amt_wt;


		}

        private string f_number(string number)
        {
            int I;
            long K;
            long RMd;
            string amt_in_word;

            string[] M_in_word = new string[5];
            int[] M_pow_of = new int[5];

            amt_in_word = "";

            M_in_word[0] = "";
            M_in_word[1] = "HUNDRED";
            M_in_word[2] = "THOUSAND";
            M_in_word[3] = "MILLION";
            M_in_word[4] = "BILLION";

            M_pow_of[0] = 100;
            M_pow_of[1] = 10;
            M_pow_of[2] = 1000;
            M_pow_of[3] = 1000;
            M_pow_of[4] = 1000;

            K = Convert.ToInt64(number);

            I = 0;

            if (K.ToString().Length <= 11)
            {
                // For 1234567 the loop yields 67, then 5 HUNDRED, then 234 THOUSAND, then 1
                // MILLION, giving ONE MILLION TWO HUNDRED THIRTY FOUR THOUSAND FIVE HUNDRED SIXTY
                // SEVEN; zero groups add nothing.
                while (K > 0)
                {
                    RMd = Convert.ToInt64(K % M_pow_of[I]);
                    K = Convert.ToInt64(Convert.ToInt64(K / M_pow_of[I]));
                    if (RMd != 0)
                    {
                        amt_in_word = f_num_to_word(RMd) + " " + M_in_word[I] + amt_in_word;

                        // A leading space is added only while higher groups remain, so the next
                        // group prepended to the left stays separated.
                        if (K > 0)
                        {
                            amt_in_word = " " + amt_in_word;
                        }
                    }

                    I = I + 1;
                }
            }
            else
            {
                // Ln keeps the last 9 digits and SK everything except the last 9, so the two parts
                // do not overlap.
                long Ln = long.Parse(strRight(K.ToString(), 9));
                long SK = long.Parse(K.ToString().Substring(0, K.ToString().Length - 9));
                I = 0;
                while (Ln > 0)
                {
                    RMd = Convert.ToInt64(Ln % M_pow_of[I]);
                    Ln = Convert.ToInt64(Ln / M_pow_of[I]);
                    // Every group of Ln is spelled; SK supplies the billions.
                    if (RMd != 0)
                    {
                        amt_in_word = f_num_to_word(RMd) + " " + M_in_word[I] + amt_in_word;

                        if (Ln > 0 || SK > 0)
                        {
                            amt_in_word = " " + amt_in_word;
                        }
                    }

                    I = I + 1;
                }

                if (SK.ToString().Length < 0)
                {
                    I = 4;
                }
                else
                {
                    I = 0;
                }

                // SK is spelled with the same tables, but its lowest two digits take BILLION in
                // place of an empty scale word, so SK 123 gives ONE HUNDRED TWENTY THREE BILLION
                // before Ln's words.
                while (SK > 0)
                {
                    RMd = Convert.ToInt64(SK % M_pow_of[I]);
                    SK = Convert.ToInt64(SK / M_pow_of[I]);
                    if (RMd != 0)
                    {
                        if (I == 0)
                        {
                            amt_in_word = f_num_to_word(RMd) + " " + M_in_word[4] + amt_in_word;
                        }
                        else
                        {
                            amt_in_word = f_num_to_word(RMd) + " " + M_in_word[I] + amt_in_word;
                        }

                        if (SK > 0)
                        {
                            amt_in_word = " " + amt_in_word;
                        }
                    }
                    else if (I == 0)
                    {
                        amt_in_word = " " + M_in_word[4] + amt_in_word;
                    }

                    I = I + 1;
                }
            }
            return amt_in_word;
        }

		private string f_num_to_word(long num)
		{
			string[] m_ones;
			string[] m_tens;
			string[] m_hds;
			long q;
			long r;
			long c;
			long y;
			long z;
			string UETMONE = "";
            m_ones = new string[] { "ONE", "TWO", "THREE", "FOUR", "FIVE", "SIX", "SEVEN", "EIGHT", "NINE", "TEN", "ELEVEN", "TWELVE", "THIRTEEN ", "FOURTEEN ", "FIFTEEN ", "SIXTEEN ", "SEVENTEEN ", "EIGHTEEN ", "NINTEEN " };

            m_tens = new string[] { "", "TWENTY ", "THIRTY ", "FOURTY ", "FIFTY ", "SIXTY ", "SEVENTY ", "EIGHTY ", "NINTY " };
            m_hds = new string[] { "", "ONE HUNDRED ", "TWO HUNDRED ", "THREE HUNDRED ", "FOUR HUNDRED ", "FIVE HUNDRED ", "SIX HUNDRED ", "SEVEN HUNDRED ", "EIGHT HUNDRED ", "NINE HUNDRED " };
            q = num;
            // A three-digit value takes its hundreds word from m_hds and spells its last two
            // digits through y, parsed from the string.
            if (q.ToString().Length == 3)
            {
                r = Convert.ToInt64(q / 100);
                c = Convert.ToInt64(q / 10);

                z = q % 10;

                y = Convert.ToInt64(q.ToString().Substring(1, 2));
                if (r != 0)
                {
                    UETMONE = m_hds[r];

                }

                if (y >= 20)
                {
                    // m_tens is offset by one, so tens digit r maps to index r - 1: for 34, r is 3
                    // (THIRTY) and c is 4 (FOUR).
                    r = Convert.ToInt64(y / 10);
                    c = y % 10;

                    UETMONE = UETMONE + m_tens[r - 1];
                    if (c == 0)
                    {
                        return UETMONE;
                    }
                    UETMONE = UETMONE + m_ones[c - 1];
                }
                else
                {
                    if (y > 0)
                    {
                        UETMONE = UETMONE + m_ones[y - 1];
                    }
                }
            }
            else
            {
                // Zero and values above 99 that are not three digits give a single space; f_number
                // only passes non-zero groups below 1000.
                if (q <= 0 || q > 99)
                {
                    return " ";
                }
                else
                {
                    if (q >= 20)
                    {
                        r = Convert.ToInt64(q / 10);
                        c = q % 10;

                        UETMONE = m_tens[r - 1];
                        if (c == 0)
                        {
                            return UETMONE;
                        }
                        UETMONE = UETMONE + m_ones[c - 1];
                    }
                    else
                    {
                        UETMONE = m_ones[q - 1];
                    }

                }
            }
            return UETMONE;
        }

		/// <summary>
		/// Returns the last i characters, or the whole string if it is no longer than i.
		/// </summary>
		private string strRight(string s, int i)
		{
			if (i < s.Length)
			{
				if (s.Length >= 1)
				{
					s = s.Substring(s.Length - i, i);
				}
			}
			return s;
		}

        /// <summary>
        /// Halves round upward: Round(1.25, 1) computes Floor(12.5 + 0.5) / 10 = 1.3, and -1.25
        /// becomes -1.2.
        /// </summary>
        public double Round(double nValue, int nDigits)
        {
            return Math.Floor(nValue * Math.Pow(10, nDigits) + 0.5) / Math.Pow(10, nDigits);
        }
	}
}
