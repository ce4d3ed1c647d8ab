/*
 * Converts text to Latin letters by replacing each Cyrillic letter, plus the German letters Ä, Ö,
 * Ü and ß, with an uppercase Latin letter or letter group, and copies every other character
 * unchanged. Transliterate trims the input, then walks it one character at a time, testing the
 * character against upper/lower letter pairs through the Contains helper. The first pair that
 * matches appends its replacement and moves on to the next character. Mapped letters always come
 * out uppercase, whatever their input case, while unmapped characters keep their case.
 */
using System;
namespace Ingredients
{
	public static class Transliterator
	{
		/// <summary>
		/// Extension method on string. Trimmed example: " Щи " becomes "Щи", then "SH" + "I" gives
		/// "SHI".
		/// </summary>
		public static string Transliterate(this string inputRusStr)
		{
			// Only leading and trailing whitespace is removed; inner spaces fall through to the
			// copy step.
			inputRusStr = inputRusStr.Trim();
			string outputLatStr="";
			for (int i=0;i<inputRusStr.Length;++i)
			{
				if (("Аа").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"A";
					continue;
				}
				if (("Бб").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"B";
					continue;
				}
				if (("Вв").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"V";
					continue;
				}
				if (("Гг").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"G";
					continue;
				}
				if (("Дд").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"D";
					continue;
				}
				if (("Ее").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"E";
					continue;
				}
				// Ё yields the same E as Е and Э, so the output cannot tell these letters apart.
				if (("Ёё").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"E";
					continue;
				}
				if (("Жж").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"ZH";
					continue;
				}
				if (("Зз").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"Z";
					continue;
				}
				if (("Ии").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"I";
					continue;
				}
				if (("Йй").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"I";
					continue;
				}
				if (("Кк").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"K";
					continue;
				}
				if (("Лл").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"L";
					continue;
				}
				if (("Мм").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"M";
					continue;
				}
				if (("Нн").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"N";
					continue;
				}
				if (("Оо").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"O";
					continue;
				}
				if (("Пп").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"P";
					continue;
				}
				if (("Рр").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"R";
					continue;
				}
				if (("Сс").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"S";
					continue;
				}
				if (("Тт").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"T";
					continue;
				}
				if (("Уу").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"U";
					continue;
				}
				if (("Фф").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"F";
					continue;
				}
				if (("Хх").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"KH";
					continue;
				}
				if (("Цц").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"TS";
					continue;
				}
				if (("Чч").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"CH";
					continue;
				}
				if (("Шш").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"SH";
					continue;
				}
				// Щ shares SH with Ш.
				if (("Щщ").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"SH";
					continue;
				}
				// The hard and soft signs are not dropped: Ъ adds three letters and Ь adds two.
				if (("Ъъ").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"TVZ";
					continue;
				}
				if (("Ыы").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"Y";
					continue;
				}
				if (("Ьь").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"MZ";
					continue;
				}
				if (("Ээ").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"E";
					continue;
				}
				if (("Юю").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"IU";
					continue;
				}
				if (("Яя").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"IA";
					continue;
				}
				// These German letters are checked after the Cyrillic ones and expand to two
				// letters each; ß has only one form in its key string.
				if (("Ää").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"AE";
					continue;
				}
				if (("Öö").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"OE";
					continue;
				}
				if (("Üü").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"UE";
					continue;
				}
				if (("ß").Contains(inputRusStr[i]))
				{
					outputLatStr=outputLatStr+"SS";
					continue;
				}
				// Anything unmatched, such as digits, punctuation or Latin letters, is appended as
				// is and keeps its case.
				outputLatStr=outputLatStr+inputRusStr[i];
			}
			return outputLatStr;
		}
		/// <summary>
		/// Returns true when c occurs anywhere in keyString, which is how each two-letter pair
		/// matches either case.
		/// </summary>
		static bool Contains(this string keyString, char c)
		{
			return keyString.IndexOf(c)>=0;
		}
	}
}
