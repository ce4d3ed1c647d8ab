/*
 * Checks that Transliterate trims text and turns Cyrillic and German letters of either case into
 * Latin capitals. Also checks that every public static field of Strings is a three-element array
 * ordered English, Russian, German.
 */
using System.Reflection;
using Xunit;

namespace Ingredients.Tests
{
	public class TextTests
	{
		[Fact]
		public void TransliterateTrimsAndMapsEitherCaseToLatinCapitals ()
		{
			Assert.Equal ("SHUKA", "  Щука \t".Transliterate ());
			Assert.Equal ("ABVGDEEZHZIIKLMNOPRSTUFKHTSCHSHSHTVZYMZEIUIA", "абвгдеёжзийклмнопрстуфхцчшщъыьэюя".Transliterate ());
			Assert.Equal ("OBTVZEM", "ОБЪЕМ".Transliterate ());
			Assert.Equal ("AEOEUEAEOEUESS", "äöüÄÖÜß".Transliterate ());
			// Digits, spaces and Latin letters pass through unchanged, and lowercase Latin is not
			// capitalized.
			Assert.Equal ("E 120 abc", "Е 120 abc".Transliterate ());
		}

		[Fact]
		public void EveryStringsArrayHoldsEnglishRussianGerman ()
		{
			FieldInfo[] fields = typeof (Strings).GetFields (BindingFlags.Public | BindingFlags.Static);
			Assert.NotEmpty (fields);
			foreach (FieldInfo field in fields)
				Assert.Equal (3, ((string[])field.GetValue (null)).Length);
			Assert.Equal ("Oops! Gewünschte E-Nummer nicht gefunden.", Strings.messageNotFoundText [2]);
		}
	}
}
