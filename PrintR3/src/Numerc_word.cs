/*
 * Spells a numeric string in words using the Indian scale of hundred, thousand, lacs and crore.
 * f_amount_to_word splits off the fraction. f_number cuts each part into digit groups from the
 * right and adds scale words. f_num_to_word spells each group, and strRight supports splitting
 * values of nine or more digits. Round is a separate half-up rounding helper.
 */
using System;

namespace Print.R3
{
	internal class Numerc_word
	{
		/// <summary>
		/// converts a numeric value to words suitable for cheque printing, and the same is
		/// returned to the calling function.
		/// </summary>
		public string f_amount_to_word(string num)
		{
			// Commas are removed and the fraction is padded to two digits and dropped if zero; a
			// non-zero fraction adds a leading space and an AND clause.
			if (num.Contains(","))
				num = num.Replace(",", "");

			string m_amt_wt;
			string m_rupee;
			if (num.Contains("."))
			{
                m_rupee = num.Split('.')[0].Trim();
                string decimal_ = num.Split('.')[1].Trim().PadRight(2, '0');
				if (double.Parse(decimal_) == 0)
				{
					m_amt_wt = f_number(m_rupee) + "";
				}
				else
				{
					m_amt_wt = " " + f_number(m_rupee) + " AND " + f_number(decimal_);
				}
			}
			else
			{
				m_rupee = num;
				m_amt_wt = f_number(m_rupee) + "";
			}
			return m_amt_wt;
		}
		/// <summary>
		/// Processes a numeric break-up and returns its converted value.
		/// </summary>
		public string f_number(string number)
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
			M_in_word[3] = "LACS";
			M_in_word[4] = "CRORE";

			// Groups are two unit digits, one hundreds digit, then two digits each for thousand,
			// lacs and crore, so 1234567 reads TWELVE LACS THIRTY FOUR THOUSAND FIVE HUNDRED SIXTY
			// SEVEN.
			M_pow_of[0] = 100;
			M_pow_of[1] = 10;
			M_pow_of[2] = 100;
			M_pow_of[3] = 100;
			M_pow_of[4] = 100;

			K = long.Parse(number);

			I = 0;

			if (K.ToString().Length < 9)
			{
				while (K > 0)
				{
					RMd = Convert.ToInt64(K % M_pow_of[I]);
					K = Convert.ToInt64(Convert.ToInt64(K / M_pow_of[I]));
					if (RMd != 0)
					{
						amt_in_word = f_num_to_word(RMd) + " " + M_in_word[I] + amt_in_word;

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
				// Ln takes the last eight digits but SK keeps all except the last seven, so the
				// first crore digit is in both; the Ln loop skips I == 4 so that digit is spelled
				// only from SK.
				long Ln = long.Parse(strRight(K.ToString(), 8));
				long SK = long.Parse(K.ToString().Substring(0, K.ToString().Length - 7));
				I = 0;
				while (Ln > 0)
				{
					RMd = Convert.ToInt64(Ln % M_pow_of[I]);
					Ln = Convert.ToInt64(Ln / M_pow_of[I]);
					if (I == 4)
					{
					}
					else if (RMd != 0)
					{
						amt_in_word = f_num_to_word(RMd) + " " + M_in_word[I] + amt_in_word;

						if (SK > 0)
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

				while (SK > 0)
				{
					RMd = Convert.ToInt64(SK % M_pow_of[I]);
					SK = Convert.ToInt64(SK / M_pow_of[I]);
					// SK's lowest two digits always end in CRORE, even when zero. For 123456789,
					// SK is 12 and Ln is 23456789, giving TWELVE CRORE THIRTY FOUR LACS FIFTY SIX
					// THOUSAND SEVEN HUNDRED EIGHTY NINE.
					if (RMd != 0 || I == 0)
					{
						if (I == 0)
						{
							amt_in_word = (RMd != 0 ? f_num_to_word(RMd) + " " : "") + M_in_word[4] + amt_in_word;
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

					I = I + 1;
				}
			}
			return amt_in_word;
		}


		/// <summary>
		/// Ölements number in single digit,double digit and treble digit as required for processing.
		/// </summary>
		public string f_num_to_word(long num)
		{
			string[] m_ones;
			string[] m_tens;
			string[] m_hds;
			long q;
			long r;
			long c;
			string x;
			string y;
			long z;

			string UETMONE = "";
			m_ones = new string[] { "ONE", "TWO", "THREE", "FOUR", "FIVE", "SIX", "SEVEN", "EIGHT", "NINE", "TEN", "ELEVEN", "TWELVE", "THIRTEEN ", "FOURTEEN ", "FIFTEEN ", "SIXTEEN ", "SEVENTEEN ", "EIGHTEEN ", "NINTEEN " };

			m_tens = new string[] { "", "TWENTY ", "THIRTY ", "FOURTY ", "FIFTY ", "SIXTY ", "SEVENTY ", "EIGHTY ", "NINTY " };

			m_hds = new string[] { "", "ONE HUNDRED ", "TWO HUNDRED ", "THREE HUNDRED", "FOUR HUNDRED ", "FIVE HUNDRED ", "SIX HUNDRED ", "SEVEN HUNDRED ", "EIGHT HUNDRED ", "NINE HUNDRED " };
			q = num;
			if (q.ToString().Length == 3)
			{
				r = Convert.ToInt64(q / 100);
				c = Convert.ToInt64(q / 10);

				z = q % 10;

				y = c.ToString().Substring(1, c.ToString().Length);
				x = c.ToString().Substring(0, c.ToString().Length);
				if (r != 0)
				{
					UETMONE = m_hds[r];

				}

				if (long.Parse(y) != 0)
				{
					UETMONE = UETMONE + m_tens[long.Parse(y) - 1];
				}

				if (z != 0)
				{
					UETMONE = UETMONE + m_ones[z - 1];
				}
			}
			else
			{
				if (q <= 0 || q > 99)
				{
					return " ";
				}
				else
				{
					// Below twenty m_ones is indexed directly; otherwise the tens digit r selects
					// m_tens[r - 1] and the ones word is appended.
					if (q >= 20)
					{
						r = Convert.ToInt64(q / 10);
                        c = q % 10;

						UETMONE = m_tens[r - 1];
						if (c != 0)
						{
							UETMONE = UETMONE + m_ones[c - 1];
							return UETMONE;
						}
						else
						{
							return UETMONE;
						}
					}
					else
					{
						return m_ones[q - 1];
					}

				}
			}
			return UETMONE;
		}
		/// <summary>
		/// Excerpts character/digits from right of a number and returns the same.
		/// </summary>  
		private string strRight(string s, int i)
		{
			// Returns the last i characters, or the whole string if it is no longer than i.
			if (i < s.Length)
			{
				if (s.Length >= 1)
				{
					s = s.Substring(s.Length - i, i);
				}
			}
			return s;
		}
        public double Round(double nValue, int nDigits)
        {
            // Adds 0.5 after scaling and floors, so halves round upward: Round(1.25, 1) gives 1.3.
            return Math.Floor(nValue * Math.Pow(10, nDigits) + 0.5) / Math.Pow(10, nDigits);
        }
	}
}
